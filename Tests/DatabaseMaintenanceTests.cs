/*
 * Checks DatabaseMaintenance on the collection's shared database: a detach, attach and
 * connection-test round trip, and an install that stops early when the admin password is wrong.
 * Each test restores the database or the config value it changed in a finally block.
 */
using System.Collections.Generic;
using AirlineReservationSystem.Configuration;
using DataBaseHooks;
using Xunit;

namespace Tests
{
    [Collection("ARS")]
    public class DatabaseMaintenanceTests
    {
        [Fact]
        public void AttachTestAndDetachTheDatabase()
        {
            List<string> log;
            try
            {
                Assert.True(DatabaseMaintenance.UninstallDatabase(out log), string.Join("\n", log));
                // The first log line is skipped; every later step of the uninstall must report
                // SUCCESS.
                Assert.All(log.GetRange(1, log.Count - 1), line => Assert.StartsWith("SUCCESS", line));
                Assert.False(DatabaseMaintenance.TestDatabaseConnection(out log));
                Assert.StartsWith("FAILED!", log[1]);

                Assert.True(DatabaseMaintenance.InstallDatabase(out log), string.Join("\n", log));
                Assert.All(log.GetRange(1, log.Count - 1), line => Assert.StartsWith("SUCCESS", line));
                // The application's password from ARSConfig.xml must not appear in any line of the
                // install log.
                Assert.DoesNotContain(log, line => line.Contains(ConfigManager.GetConfigVal("DbServerAppPass")));
                Assert.True(DatabaseMaintenance.TestDatabaseConnection(out log));
                Assert.StartsWith("SUCCESS", log[1]);
            }
            finally
            {
                DatabaseFixture.Attach();
            }
        }

        [Fact]
        public void WrongAdminPasswordFailsToConnect()
        {
            string password = ConfigManager.GetConfigVal("DbServerAdminPass");
            List<string> log;
            try
            {
                ConfigManager.SetConfigVal("DbServerAdminPass", "wrong");
                Assert.False(DatabaseMaintenance.InstallDatabase(out log));
                Assert.StartsWith("FAILED! --> Connecting", log[1]);
                // Exactly two lines: the install stops at the failed connection and tries no later
                // step.
                Assert.Equal(2, log.Count);
            }
            finally
            {
                ConfigManager.SetConfigVal("DbServerAdminPass", password);
            }
        }
    }
}
