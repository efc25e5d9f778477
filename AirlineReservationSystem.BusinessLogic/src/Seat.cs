/*
 * Represents one seat as a location string, a price that is never below zero and a booking status;
 * the constructor sets all three through the public properties.
 */
namespace AirlineReservationSystem.BusinessLogic
{
    public class Seat
    {
        public enum BookingStatus
        {
            Available,
            Occupied,
            Selected,
            Reserved
        };

        private string _location;
        public string Location
        {
            get
            {
                return _location;
            }
            set
            {
                _location = value;
            }
        }

        private decimal _price = 0;
        public decimal Price
        {
            get
            {
                return _price;
            }
            set
            {
                // Any negative input is stored as 0 rather than rejected, so setting -25 leaves
                // Price at 0, while 0 and positive values are kept as given.
                if (value >= 0) 
                { 
                    _price = value;
                }
                else
                {
                    _price = 0;
                }
            }
        }

        private BookingStatus _status;
        public BookingStatus Status
        {
            get
            {
                return _status;
            }
            set
            {
                _status = value;
            }
        }

        public Seat(string locationVal, decimal farePriceVal, BookingStatus statusVal)
        {
            Location = locationVal;
            // Going through the Price setter means a negative fare passed here is also stored as
            // 0.
            Price = farePriceVal;
            Status = statusVal;
        }
    }
}
