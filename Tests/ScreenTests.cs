/*
 * Runs the ARS screens end to end against the attached database. Each test fills a form's controls
 * through FormHelper, clicks its buttons and checks the message boxes and dialogs that appear. It
 * then reads the outcome back through DataClass or CustomerData. Flights come from
 * DataClassTests.Flight by aircraft. Tests that detach the database or change ARSConfig.xml
 * restore them in finally blocks, but bookings and status changes made here stay in the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Airline_Reservation_System;
using AirlineReservationSystem.BusinessLogic;
using AirlineReservationSystem.Configuration;
using DataBaseHooks;
using ViewCancelBookedFlights;
using Xunit;

namespace Tests
{
    [Collection("ARS")]
    public class ScreenTests
    {
        /// <summary>
        /// xUnit builds a new ScreenTests for each test, so each test gets its own DataClass for
        /// setup and read-back.
        /// </summary>
        private readonly DataClass dc = new DataClass();

        /// <summary>
        /// First picks the first item that contains part, such as "(MKE)" for an airport shown with
        /// its code in brackets, and throws if none does; FindString then gives the index of the
        /// first item starting with that full text.
        /// </summary>
        private static void Choose(ComboBox box, string part)
        {
            box.SelectedIndex = box.FindString(box.Items.Cast<string>().First(s => s.Contains(part)));
        }

        [Fact]
        public void DatabaseMaintenanceWarnsAndAttachesNothingWithoutDataFile()
        {
            string dataFile = ConfigManager.GetConfigVal("DbDataFile");
            List<string> log;
            // The database is detached first, so Attach Database has something to do.
            DatabaseMaintenance.UninstallDatabase(out log);
            try
            {
                ConfigManager.SetConfigVal("DbDataFile", "");
                using (DatabaseMaintenanceForm form = new DatabaseMaintenanceForm())
                {
                    form.Show();
                    // Only one message box may appear, its text starting "No database files
                    // configured: ". The empty diagnostic log shows that no attach step ran.
                    List<string> shown = FormHelper.Run(() => FormHelper.Click(FormHelper.Find<Button>(form, "btnAttachDatabase")));
                    Assert.StartsWith("No database files configured: ", Assert.Single(shown));
                    Assert.Equal("", FormHelper.Find<TextBox>(form, "txtDiagnosticLog").Text);
                }
                Assert.False(DatabaseMaintenance.IsDatabaseAttached());
            }
            finally
            {
                // DbDataFile is restored before Attach, so the re-install sees the original
                // setting.
                ConfigManager.SetConfigVal("DbDataFile", dataFile);
                DatabaseFixture.Attach();
            }
        }

        [Fact]
        public void ViewModifyFlightsSearchesAndUpdatesTheStatus()
        {
            // The row's columns are read by position: 0 is the ID, 1 and 5 are the airport codes
            // matched in brackets in the combo boxes, and 3 is the departure date.
            DataRow flight = DataClassTests.Flight("DC930");
            using (ViewModifyFlightsForm form = new ViewModifyFlightsForm())
            {
                form.Show();
                ComboBox status = FormHelper.Find<ComboBox>(form, "cboFlightStatus");
                Assert.Contains("Delayed", status.Items.Cast<string>());
                // All three filters are ticked and set, so the search matches only this flight.
                FormHelper.Find<CheckBox>(form, "chkDepartingDate").Checked = true;
                FormHelper.Find<DateTimePicker>(form, "dateDeparting").Value = (DateTime)flight[3];
                FormHelper.Find<CheckBox>(form, "chkDepartingAirport").Checked = true;
                Choose(FormHelper.Find<ComboBox>(form, "cboDepartingAirport"), "(" + flight[1] + ")");
                FormHelper.Find<CheckBox>(form, "chkArrivingAirport").Checked = true;
                Choose(FormHelper.Find<ComboBox>(form, "cboArrivingAirport"), "(" + flight[5] + ")");

                List<string> shown = FormHelper.Run(() => FormHelper.Click(FormHelper.Find<Button>(form, "btnSearchFlights")));
                Assert.Equal(new[] { "Search results: 1 matching flights found." }, shown);
                DataGridView grid = FormHelper.Find<DataGridView>(form, "dgdFlightSchedules");
                Assert.Equal(flight[0], grid.Rows[0].Cells["ID"].Value);
                // The ID column stays in the row but is hidden, and later columns get readable
                // headers.
                Assert.False(grid.Columns[0].Visible);
                Assert.Equal("Departing Airport", grid.Columns[2].HeaderText);

                // Cell 1 is used because WinForms will not make a cell of the hidden column 0
                // current; the current row is the flight the update applies to.
                grid.CurrentCell = grid.Rows[0].Cells[1];
                status.SelectedItem = "Delayed";
                // Called directly, not through FormHelper.Run, since no dialog is expected here.
                FormHelper.Click(FormHelper.Find<Button>(form, "btnFlightStatusUpdate"));
                Assert.Equal("Delayed", grid.Rows[0].Cells["StatusDisc"].Value);
                // The new status must show both in the grid and in a fresh read from the database.
                Assert.Equal("Delayed", DataClassTests.Flight("DC930")["StatusDisc"]);
            }
        }

        [Fact]
        public void ViewCancelBookedFlightsShowsAndCancelsABooking()
        {
            DataRow flight = DataClassTests.Flight("DC930");
            // Two reservations on one flight: the first holds seats 21E and 21F with a count of 2,
            // the second holds 22A. This lets the cancel be checked to leave the other
            // reservation's seat booked.
            int reservation = dc.AddReservation("Cy", "Ng", "2 Elm St", "Detroit", "MI", "555-0101", 2, 560, "4000000000000002", (int)flight[0]);
            dc.AppendManifest((int)flight[0], reservation, "21E");
            dc.AppendManifest((int)flight[0], reservation, "21F");
            int other = dc.AddReservation("Di", "Ro", "4 Elm St", "Detroit", "MI", "555-0102", 1, 280, "4000000000000003", (int)flight[0]);
            dc.AppendManifest((int)flight[0], other, "22A");
            using (ViewCancelBookedFlightsForm form = new ViewCancelBookedFlightsForm())
            {
                form.Show();
                TextBox number = FormHelper.Find<TextBox>(form, "reservationNumberTextBox");
                Button getFlight = FormHelper.Find<Button>(form, "getFlightButton");
                DataGridView flights = FormHelper.Find<DataGridView>(form, "flightByReservationNumberDataGrid");
                DataGridView customers = FormHelper.Find<DataGridView>(form, "customerFlightsDataGrid");

                // A reservation number that is not all digits is refused before any lookup.
                number.Text = "12x";
                Assert.Equal(new[] { "Error: Please enter a valid Reservation Number!" }, FormHelper.Run(() => FormHelper.Click(getFlight)));
                Assert.Null(flights.DataSource);
                // With nothing loaded, Cancel still asks for confirmation; FormHelper answers Yes,
                // and the cancel then fails with a database error.
                Assert.Equal(new[] { "Cancel your reservation?: Are you sure?", "Reservation NOT Canceled: Database error!" }, FormHelper.Run(() => FormHelper.Click(FormHelper.Find<Button>(form, "cancelFlightButton"))));

                number.Text = reservation.ToString();
                // A valid number shows no message box and fills both grids.
                Assert.Empty(FormHelper.Run(() => FormHelper.Click(getFlight)));
                Assert.Equal(flight[0], flights.Rows[0].Cells["ID"].Value);
                Assert.Equal("Ng", customers.Rows[0].Cells["LastName"].Value);
                Assert.Equal("Seats", customers.Columns[7].HeaderText);
                // Column 7, headed Seats, holds the reservation's seat count of 2.
                Assert.Equal(2, customers.Rows[0].Cells[7].Value);

                // An unknown number is reported, and Cancel Flight still cancels the booking shown.
                number.Text = "999999";
                Assert.Equal(new[] { "Error: Reservation Number not found or database error!" }, FormHelper.Run(() => FormHelper.Click(getFlight)));
                number.Text = other.ToString();
                List<string> shown = FormHelper.Run(() => FormHelper.Click(FormHelper.Find<Button>(form, "cancelFlightButton")));
                Assert.Equal(new[] { "Cancel your reservation?: Are you sure?", "Successfully canceled flight reservation!: Reservation Canceled" }, shown);
            }
            // The first reservation is the one cancelled: its seats are freed and removed. Seat
            // 22A stays booked even though the other number was in the text box.
            Assert.False(dc.isSeatBooked((int)flight[0], "21E"));
            Assert.Empty(new CustomerData().CustomerSeats(reservation));
            Assert.True(dc.isSeatBooked((int)flight[0], "22A"));
        }

        [Theory]
        [InlineData("DC930")]
        [InlineData("BC1900")]
        public void BookAFlightWritesTheReservationAndItsSeats(string aircraft)
        {
            int flight = (int)DataClassTests.Flight(aircraft)[0];
            using (BookFlightForm form = new BookFlightForm())
            {
                form.Show();
                DataGridView grid = FormHelper.Find<DataGridView>(form, "dgdFlights");
                // The row whose ID matches becomes current, which picks the flight to book.
                foreach (DataGridViewRow row in grid.Rows)
                    if ((int)row.Cells["ID"].Value == flight) grid.CurrentCell = row.Cells[1];
                FormHelper.Find<TextBox>(form, "txtFirstName").Text = "Dee";
                FormHelper.Find<TextBox>(form, "txtLastName").Text = "Park";
                FormHelper.Find<ComboBox>(form, "cboState").SelectedItem = "WI";

                Seat chosen = null;
                // The seat dialog's handler clicks the first Available seat box, keeping the Seat
                // from the box's Tag. Boxes whose Tag is not a Seat are passed over. It then
                // presses OK.
                List<string> shown = FormHelper.Run(() => FormHelper.Click(FormHelper.Find<Button>(form, "btnSelectSeats")), dialog =>
                {
                    foreach (Control c in dialog.Controls)
                    {
                        Seat seat = c.Tag as Seat;
                        if (chosen == null && c.Name.StartsWith("pbxSeat") && seat != null && seat.Status == Seat.BookingStatus.Available)
                        {
                            FormHelper.Click(c);
                            chosen = seat;
                        }
                    }
                    FormHelper.Find<Button>(dialog, "btnOk").PerformClick();
                });
                // The dialog is named after the aircraft, for example SeatSelectionDC930Form.
                Assert.Equal(new[] { "SeatSelection" + aircraft + "Form" }, shown);
                Assert.StartsWith("Seats: " + chosen.Location + " ", FormHelper.Find<Label>(form, "lblSelectedSeats").Text);

                shown = FormHelper.Run(() => FormHelper.Click(FormHelper.Find<Button>(form, "btnBook")));
                Assert.StartsWith("Flight booked: Reservation number: ", Assert.Single(shown));
                // The number is the text after the last space, so "...Reservation number: 42"
                // gives 42.
                int reservation = int.Parse(shown[0].Substring(shown[0].LastIndexOf(' ') + 1));

                List<Seat> seats;
                dc.GetAllSeatPricesAndBookingStatus(aircraft, flight, out seats);
                Assert.Equal(Seat.BookingStatus.Occupied, seats.Find(s => s.Location == chosen.Location).Status);
                CustomerData customer = new CustomerData();
                customer.CustomerInfoSetOnly(reservation);
                Assert.Equal("Park", customer.LastName);
                Assert.Equal("WI", customer.State);
                // Only one seat was booked, so the amount paid equals that seat's price.
                Assert.Equal(chosen.Price, customer.AmountPayed);
                Assert.Equal(new object[] { chosen.Location }, customer.CustomerSeats(reservation).ToArray());
            }
        }

        [Fact]
        public void BookWithoutSeatsBooksNothing()
        {
            using (BookFlightForm form = new BookFlightForm())
            {
                form.Show();
                List<string> shown = FormHelper.Run(() => FormHelper.Click(FormHelper.Find<Button>(form, "btnBook")));
                // With no seats chosen, Book only shows this message box.
                Assert.StartsWith("No seats selected: ", Assert.Single(shown));
            }
        }

        [Fact]
        public void CreateFlightScheduleAddsAFlight()
        {
            using (CreateFlightScheduleForm form = new CreateFlightScheduleForm())
            {
                form.Show();
                Choose(FormHelper.Find<ComboBox>(form, "cboDepartingAirport"), "(MKE)");
                Choose(FormHelper.Find<ComboBox>(form, "cboArrivingAirport"), "(DTW)");
                FormHelper.Find<DateTimePicker>(form, "dateDeparting").Value = new DateTime(2027, 5, 6);
                FormHelper.Find<DateTimePicker>(form, "dateArriving").Value = new DateTime(2027, 5, 6);
                // Only the time of day, 14:10, is expected to be taken from timeDeparting.
                FormHelper.Find<DateTimePicker>(form, "timeDeparting").Value = new DateTime(2027, 5, 6, 14, 10, 0);
                FormHelper.Find<ComboBox>(form, "cboFlightStatus").SelectedItem = "Delayed";
                FormHelper.Find<ComboBox>(form, "cboAircraft").SelectedItem = "BC1900";
                List<string> shown = FormHelper.Run(() => FormHelper.Click(FormHelper.Find<Button>(form, "btnCreate")));
                Assert.Equal(new[] { ": Flight schedule creation succeeded." }, shown);
            }
            // DTW, the arrival, is passed before MKE, the departure; exactly one flight may match
            // on that date.
            DataRow created = Assert.Single(dc.Schedual("2027-05-06", "DTW", null, "MKE").Tables[0].Rows.Cast<DataRow>());
            // Column 4 holds the departure time as a TimeSpan, and column 10 holds the aircraft.
            Assert.Equal(new TimeSpan(14, 10, 0), created[4]);
            Assert.Equal("Delayed", created["StatusDisc"]);
            Assert.Equal("BC1900", created[10]);
        }
    }
}
