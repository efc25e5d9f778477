/*
 * Checks both seat selection dialogs with a two-seat list. Seats must be drawn in their legend's
 * colour, and a click must toggle an Available seat between Selected and Available. An Occupied
 * seat only shows a message. Colours are compared by sampling one pixel of each PictureBox's
 * bitmap.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AirlineReservationSystem.BusinessLogic;
using AirlineReservationSystem.Seating;
using Xunit;

namespace Tests
{
    public class SeatDialogTests
    {
        private static Color Colour(Form form, string name)
        {
            // Pixel (5, 5) stands for the box's colour; the cast throws if the Image is not a
            // Bitmap.
            return ((Bitmap)FormHelper.Find<PictureBox>(form, name).Image).GetPixel(5, 5);
        }

        /// <summary>
        /// SetSeatData draws each state; a click selects an Available seat and releases it again;
        /// an Occupied seat stays Occupied and its message is shown.
        /// </summary>
        private static void ChooseSeats(Form form, List<Seat> seats, System.Action<List<Seat>> setSeatData, System.Func<List<Seat>> getSelectedSeats)
        {
            // Callers pass seats[0] as Available and seats[1] as Occupied, which the colour checks
            // rely on.
            setSeatData(seats);
            // The emptied info label keeps its size, or Mono hides the seat boxes behind the plan.
            Assert.True(FormHelper.Find<Label>(form, "lblSelectedSeat").Width > 0);
            Assert.Equal(Colour(form, "pbxLegendOpenSeat"), Colour(form, "pbxSeat" + seats[0].Location));
            Assert.Equal(Colour(form, "pbxLegendOccupiedSeat"), Colour(form, "pbxSeat" + seats[1].Location));

            PictureBox available = FormHelper.Find<PictureBox>(form, "pbxSeat" + seats[0].Location);
            FormHelper.Click(available);
            Assert.Equal(Seat.BookingStatus.Selected, seats[0].Status);
            Assert.Equal(Colour(form, "pbxLegendSelectedSeat"), Colour(form, available.Name));
            Assert.Equal(new[] { seats[0] }, getSelectedSeats());
            FormHelper.Click(available);
            Assert.Equal(Seat.BookingStatus.Available, seats[0].Status);
            Assert.Empty(getSelectedSeats());

            // This click runs inside FormHelper.Run because it opens a message box that would
            // otherwise block the test.
            List<string> shown = FormHelper.Run(() => FormHelper.Click(FormHelper.Find<PictureBox>(form, "pbxSeat" + seats[1].Location)));
            Assert.Single(shown);
            Assert.Equal(Seat.BookingStatus.Occupied, seats[1].Status);
        }

        [Fact]
        public void DC930DialogDrawsAndChoosesSeats()
        {
            List<Seat> seats = new List<Seat> { new Seat("12F", 99m, Seat.BookingStatus.Available), new Seat("1A", 250m, Seat.BookingStatus.Occupied) };
            using (SeatSelectionDC930Form form = new SeatSelectionDC930Form())
            {
                form.Show();
                ChooseSeats(form, seats, form.SetSeatData, form.GetSelectedSeats);
                FormHelper.Find<Button>(form, "btnShowAll").PerformClick();
                // btnShowAll grows the DC930 dialog to its MaximumSize.
                Assert.Equal(form.MaximumSize, form.Size);
            }
        }

        [Fact]
        public void BC1900DialogDrawsAndChoosesSeats()
        {
            // Seat boxes left out of the list keep the designer's string Tags, which GetSelectedSeats passes over.
            List<Seat> seats = new List<Seat> { new Seat("9B", 80m, Seat.BookingStatus.Available), new Seat("1C", 120m, Seat.BookingStatus.Occupied) };
            using (SeatSelectionBC1900Form form = new SeatSelectionBC1900Form())
            {
                form.Show();
                // DoEvents lets the newly shown form handle its pending messages before the label
                // is read.
                Application.DoEvents();
                Assert.Equal("", FormHelper.Find<Label>(form, "lblSelectedSeat").Text);
                ChooseSeats(form, seats, form.SetSeatData, form.GetSelectedSeats);
            }
        }
    }
}
