/*
 * Checks that Seat turns a negative price into zero, both in its constructor and in the Price
 * setter.
 */
using AirlineReservationSystem.BusinessLogic;
using Xunit;

namespace Tests
{
    public class SeatTests
    {
        [Fact]
        public void NegativeFareIsStoredAsZero()
        {
            Seat seat = new Seat("1A", -5m, Seat.BookingStatus.Available);
            Assert.Equal(0m, seat.Price);
            seat.Price = 12.5m;
            seat.Price = -1m;
            Assert.Equal(0m, seat.Price);
        }
    }
}
