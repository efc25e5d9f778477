using System;
using AirlineReservationSystem.Configuration;
using Xunit;

namespace Tests
{
    [Collection("ARS")]
    public class ConfigManagerTests
    {
        [Fact]
        public void ReadsAndSavesSettingsOfTheMainSection()
        {
            // The seeded ARSConfig.xml holds ARS_log.ldf; the finally block writes it back, since
            // every test shares that file.
            string original = ConfigManager.GetConfigVal("DbLogFile");
            Assert.Equal("ARS_log.ldf", original);
            try
            {
                Assert.True(ConfigManager.SetConfigVal("DbLogFile", "other.ldf"));
                Assert.Equal("other.ldf", ConfigManager.GetConfigVal("DbLogFile"));
            }
            finally
            {
                ConfigManager.SetConfigVal("DbLogFile", original);
            }
        }

        [Fact]
        public void UnknownSettingThrows()
        {
            // Assert.Throws matches the exact type, so both calls must throw the base Exception
            // for an unknown key.
            Assert.Throws<Exception>(() => ConfigManager.GetConfigVal("NoSuchSetting"));
            Assert.Throws<Exception>(() => ConfigManager.SetConfigVal("NoSuchSetting", "x"));
        }
    }
}
