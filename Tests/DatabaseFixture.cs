using System;
using System.Collections.Generic;
using System.IO;
using DataBaseHooks;
using Xunit;

// The forms and ARSConfig.xml are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// The tests that read ARSConfig.xml or the database run one at a time, from the output
    /// folder where ARSConfig.xml is, with the ARS database attached on the SQL Server stand-in.
    /// </summary>
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            // Each run starts from the database's starting rows.
            List<string> log;
            if (DatabaseMaintenance.IsDatabaseAttached())
                DatabaseMaintenance.UninstallDatabase(out log);
            Attach();
        }

        public static void Attach()
        {
            List<string> log;
            if (!DatabaseMaintenance.IsDatabaseAttached())
                Assert.True(DatabaseMaintenance.InstallDatabase(out log), string.Join(Environment.NewLine, log));
        }
    }

    [CollectionDefinition("ARS")]
    public class ArsCollection : ICollectionFixture<DatabaseFixture> { }
}
