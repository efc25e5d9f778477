using System.Collections;
using System.Collections.Generic;
using System.Data;
using AirlineReservationSystem.BusinessLogic;
using DataBaseHooks;
using Xunit;

namespace Tests
{
    [Collection("ARS")]
    public class DataClassTests
    {
        private readonly DataClass dc = new DataClass();

        /// <summary>A seeded flight on the aircraft: its ID and date.</summary>
        public static DataRow Flight(string aircraft)
        {
            // Scans the unfiltered schedule; column 10 holds the aircraft name and column 0 the
            // flight ID. Returns null when no flight matches, so callers that index the result
            // then throw.
            foreach (DataRow row in new DataClass().Schedual(null, null, null, null).Tables[0].Rows)
                if ((string)row[10] == aircraft) return row;
            return null;
        }

        private static string FreeSeat(List<Seat> seats)
        {
            // Find returns null when no seat is Available, and reading Location then throws.
            return seats.Find(s => s.Status == Seat.BookingStatus.Available).Location;
        }

        [Fact]
        public void BookingASeatMakesItOccupiedEverywhere()
        {
            int flight = (int)Flight("BC1900")[0];
            List<Seat> seats;
            Assert.True(dc.GetAllSeatPricesAndBookingStatus("BC1900", flight, out seats));
            // The BC1900 plan has 19 seats.
            Assert.Equal(19, seats.Count);
            string seat = FreeSeat(seats);
            decimal price = seats.Find(s => s.Location == seat).Price;
            Assert.Equal(price, dc.seatCost(seat, "BC1900"));
            Assert.False(dc.isSeatBooked(flight, seat));

            // One seat is booked, and its price is the amount paid that comes back as AmountPayed
            // below.
            int reservation = dc.AddReservation("Ann", "Lee", "1 Main St", "Chicago", "IL", "555-0100", 1, (double)price, "4111111111111111", flight);
            Assert.True(dc.AppendManifest(flight, reservation, seat));
            // A second append of the same seat to the same flight is refused.
            Assert.False(dc.AppendManifest(flight, reservation, seat));

            Assert.True(dc.isSeatBooked(flight, seat));
            Assert.True(dc.Bookedseats(flight).Contains(seat));
            dc.GetAllSeatPricesAndBookingStatus("BC1900", flight, out seats);
            Assert.Equal(Seat.BookingStatus.Occupied, seats.Find(s => s.Location == seat).Status);
            // Any other unbooked seat still reads Available, so only the booked seat changed.
            Assert.Equal(Seat.BookingStatus.Available, seats.Find(s => s.Location != seat && !dc.isSeatBooked(flight, s.Location)).Status);
            DataRow status = dc.FlightSeatingStatus(flight).Tables[0].Select("Seat = '" + seat + "'")[0];
            Assert.Equal("Occupied", status["Status"]);

            CustomerData customer = new CustomerData();
            customer.CustomerInfoSetOnly(reservation);
            Assert.Equal("Lee", customer.LastName);
            Assert.Equal("IL", customer.State);
            Assert.Equal(price, customer.AmountPayed);
            Assert.Equal(Flight("BC1900")[6], customer.DestAirport);
            Assert.Equal(new ArrayList { seat }, customer.CustomerSeats(reservation));

            // Cancelling frees the seat again, which leaves the seeded rows as other tests expect
            // them.
            Assert.True(dc.CancelReservation(reservation));
            Assert.False(dc.isSeatBooked(flight, seat));
        }

        [Fact]
        public void CreateFlightScheduleAddsAFlightThatSchedualFinds()
        {
            // A status of 1 is stored as On Time, as checked below.
            Assert.True(dc.CreateFlightSchedule("STL", "2027-03-04", "09:30", "DTW", "2027-03-04", "11:05", 1, "DC930"));
            // The second filter is the destination airport and the fourth the departing one, the
            // reverse of CreateFlightSchedule's order.
            DataTable found = dc.Schedual("2027-03-04", "DTW", null, "STL").Tables[0];
            Assert.Equal(1, found.Rows.Count);
            Assert.Equal("DC930", found.Rows[0][10]);
            Assert.Equal("On Time", found.Rows[0]["StatusDisc"]);

            // An unparsable date makes the call return false rather than throw.
            Assert.False(dc.CreateFlightSchedule("STL", "not a date", "09:30", "DTW", "2027-03-04", "11:05", 1, "DC930"));
        }
    }
}
