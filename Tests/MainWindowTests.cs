/*
 * Drives MainForm and ConfigurationSettingsForm through FormHelper. Each main-window button is
 * clicked and whatever it opens is recorded, first with the database attached and then detached. A
 * setting is also edited in the grid and saved to ARSConfig.xml. Both tests put back what they
 * change in finally blocks.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Airline_Reservation_System;
using AirlineReservationSystem.Configuration;
using DataBaseHooks;
using Xunit;

namespace Tests
{
    [Collection("ARS")]
    public class MainWindowTests
    {
        /// <summary>
        /// Each click gets its own FormHelper.Run, so the dialog or message box it opens is closed
        /// before the next button is clicked; the results come back in click order.
        /// </summary>
        private static List<string> ClickButtons(Form form, params string[] buttons)
        {
            List<string> shown = new List<string>();
            foreach (string button in buttons)
                shown.AddRange(FormHelper.Run(() => FormHelper.Click(FormHelper.Find<Button>(form, button))));
            return shown;
        }

        [Fact]
        public void OpensEachScreenAndTheDatabaseScreensOnlyWhenAttached()
        {
            using (MainForm form = new MainForm())
            {
                form.Show();
                Assert.Equal(new[] { "BookFlightForm", "ViewModifyFlightsForm", "ViewCancelBookedFlightsForm", "CreateFlightScheduleForm", "DatabaseMaintenanceForm", "ConfigurationSettingsForm" },
                    ClickButtons(form, "btnBookFlight", "btnViewModifyFlights", "btnViewCancelBookedFlights", "btnCreateFlightSchedule", "btnDatabaseMaintenance", "btnConfigurationSettings"));

                List<string> log;
                DatabaseMaintenance.UninstallDatabase(out log);
                try
                {
                    // btnConfigurationSettings is left out here. Each of the four database screens
                    // answers with a message box telling the user to attach the database, and
                    // Database Maintenance still opens.
                    List<string> shown = ClickButtons(form, "btnBookFlight", "btnViewModifyFlights", "btnViewCancelBookedFlights", "btnCreateFlightSchedule", "btnDatabaseMaintenance");
                    Assert.Equal(5, shown.Count);
                    Assert.All(shown.GetRange(0, 4), s => Assert.Contains("attach the database in Database Maintenance", s));
                    Assert.Equal("DatabaseMaintenanceForm", shown[4]);
                }
                finally
                {
                    DatabaseFixture.Attach();
                }
            }
        }

        [Fact]
        public void ConfigurationSettingsSavesAnEditedValue()
        {
            string original = ConfigManager.GetConfigVal("DbLogFile");
            try
            {
                using (ConfigurationSettingsForm form = new ConfigurationSettingsForm())
                {
                    form.Show();
                    DataGridView grid = FormHelper.Find<DataGridView>(form, "dgdSettings");
                    // Eight rows are expected, with DbLogFile in the last one, index 7.
                    Assert.Equal(8, grid.Rows.Count);
                    DataGridViewRow row = grid.Rows[7];
                    Assert.Equal(new object[] { "DbLogFile", original }, new[] { row.Cells[0].Value, row.Cells[1].Value });
                    row.Cells[1].Value = "edited.ldf";
                    // The confirmation box has an empty caption, so FormHelper reports it as ":
                    // Settings saved.".
                    Assert.Equal(new[] { ": Settings saved." }, FormHelper.Run(() => FormHelper.Click(FormHelper.Find<Button>(form, "btnSave"))));
                    Assert.Equal("edited.ldf", ConfigManager.GetConfigVal("DbLogFile"));
                }
            }
            finally
            {
                // Writing the saved value back keeps "edited.ldf" out of ARSConfig.xml for later
                // tests.
                ConfigManager.SetConfigVal("DbLogFile", original);
            }
        }
    }
}
