using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using AirlineReservationSystem.Configuration;

namespace DataBaseHooks
{
    /// <summary>
    /// Data Base Maintenance class - deals with attaching/dettaching the database
    /// 
    /// </summary>
    public class DatabaseMaintenance
    {
        /// <summary>
        /// installs database files on database server
        /// </summary>
        /// <returns>true or false for success</returns>
        public static bool InstallDatabase(out List<string> activityLog)
        {
            bool pass = true;

            // list of actions performed 
            List<string> log = new List<string>();

            // connections
            string conStr = "server=" + ConfigManager.GetConfigVal("DbServerName") +
                ";uid=" + ConfigManager.GetConfigVal("DbServerAdminUser") +
                "; pwd=" + ConfigManager.GetConfigVal("DbServerAdminPass") +
                "; database=master";

            // connection string as shown in the log (password hidden)
            string logConStr = "server=" + ConfigManager.GetConfigVal("DbServerName") +
                ";uid=" + ConfigManager.GetConfigVal("DbServerAdminUser") +
                "; pwd=*****; database=master";

            SqlCommand dbcomm;
            SqlConnection conn = new SqlConnection(conStr);

            // quoted values used in the commands
            string dbName = QuoteName(ConfigManager.GetConfigVal("DbName"));
            string appUser = QuoteName(ConfigManager.GetConfigVal("DbServerAppUser"));
            // Quoted once here so the same text can be found and masked in the log line after each
            // command runs.
            string appPass = QuoteLiteral(ConfigManager.GetConfigVal("DbServerAppPass"));

            // commands to run

            string[] isql = {
                "USE master",

                "CREATE DATABASE " + dbName +
                " ON (FILENAME = " + QuoteLiteral(ConfigManager.GetConfigVal("DbDataFile")) + "), " +
                "(FILENAME = " + QuoteLiteral(ConfigManager.GetConfigVal("DbLogFile")) + ") FOR ATTACH;",
                "CREATE LOGIN " + appUser + " WITH PASSWORD = " + appPass +
                    ", DEFAULT_DATABASE = " + dbName + ", CHECK_POLICY = OFF",

                "USE " + dbName,
                "CREATE USER " + appUser + " WITH DEFAULT_SCHEMA = dbo",

                "GRANT EXECUTE ON dbo.AirportsDesg TO " + appUser,
                "GRANT EXECUTE ON dbo.DeleteManifestEntry TO " + appUser,
                "GRANT EXECUTE ON dbo.Recordcount TO " + appUser,
                "GRANT EXECUTE ON dbo.spAddReservation TO " + appUser,
                "GRANT EXECUTE ON dbo.spAircrftDesg TO " + appUser,
                "GRANT EXECUTE ON dbo.spAllAircraftSeatCosts TO " + appUser,
                "GRANT EXECUTE ON dbo.spAppendManifest TO " + appUser,
                "GRANT EXECUTE ON dbo.spAppendSchedual TO " + appUser,
                "GRANT EXECUTE ON dbo.spBookedSeats TO " + appUser,
                "GRANT EXECUTE ON dbo.spCountSeatsUsed TO " + appUser,
                "GRANT EXECUTE ON dbo.spIsSeatBooked TO " + appUser,
                "GRANT EXECUTE ON dbo.spRetrieveCustomerData TO " + appUser,
                "GRANT EXECUTE ON dbo.spSchedualOutByDeprtDate TO " + appUser,
                "GRANT EXECUTE ON dbo.spSeatCost TO " + appUser,
                "GRANT EXECUTE ON dbo.StatesList TO " + appUser,
                "GRANT EXECUTE ON dbo.FlightSeatingStatus TO " + appUser, 
                "GRANT EXECUTE ON dbo.spCustomerSeats TO " + appUser,
                "GRANT EXECUTE ON dbo.spProcedurePermissions TO " + appUser,
                "GRANT EXECUTE ON dbo.spUpdateSchedualStatus TO " + appUser,
                "GRANT EXECUTE ON dbo.spRetrieveFlightByResNum TO " + appUser,
                "GRANT EXECUTE ON dbo.spFlightStatus TO " + appUser

            };

            // run the attach
            log.Add("Beginning database attach...");

            try
            {
                // Every failure is caught and only flips the flag; the exception text never
                // reaches the log, so the log shows which step failed but not why.
                pass = true;
                // try to connect
                conn.Open();
            }
            catch { pass = false;  }
            // The logged connection string carries the admin user and server but never the admin
            // password.
            log.Add((pass ? "SUCCESS" : "FAILED!") + " --> Connecting: " + logConStr);

            
            // only attempt if connected
            if (pass)
            {
                // all sql commands
                foreach (string sql in isql)
                {
                    // pass flag
                    bool dbpass;

                    // A failed command does not stop the loop: later commands still run against
                    // whatever state the earlier ones left, and the method returns false if any
                    // one failed.
                    try
                    {
                        dbpass = true;

                        // create SQL command to send
                        dbcomm = new SqlCommand(sql, conn);
                        dbcomm.CommandType = CommandType.Text;

                        dbcomm.ExecuteNonQuery();
                        
                    }
                    catch { dbpass = false; pass = false;  }
                    // The password is masked by matching its quoted form, so this only hides it
                    // where it appears exactly as QuoteLiteral produced it, as in the CREATE LOGIN
                    // line.
                    log.Add((dbpass ? "SUCCESS" : "FAILED!") + " --> " + sql.Replace(appPass, "'*****'"));
                }
            }

            // clear pool & close connection
            SqlConnection.ClearAllPools();
            // ClearAllPools runs before Close, so pooled connections from earlier opens are
            // dropped; Close on a connection that never opened does not throw.
            conn.Close();

            // all done -->
            activityLog = log;
            return pass;
        }

        /// <summary>
        /// uninstalls database files from database server
        /// </summary>
        /// <returns>true or false for success</returns>
        public static bool UninstallDatabase(out List<string> activityLog)
        {
            // return code
            bool pass = true;

            // list of actions performed
            List<string> log = new List<string>();

            // connections
            string conStr = "server=" + ConfigManager.GetConfigVal("DbServerName") +
                ";uid=" + ConfigManager.GetConfigVal("DbServerAdminUser") +
                "; pwd=" + ConfigManager.GetConfigVal("DbServerAdminPass") +
                "; database=master";

            // connection string as shown in the log (password hidden)
            string logConStr = "server=" + ConfigManager.GetConfigVal("DbServerName") +
                ";uid=" + ConfigManager.GetConfigVal("DbServerAdminUser") +
                "; pwd=*****; database=master";

            SqlCommand dbcomm;
            SqlConnection conn = new SqlConnection(conStr);

            // commands to run
            string[] isql = {
                "USE " + QuoteName(ConfigManager.GetConfigVal("DbName")),
                "ALTER DATABASE " + QuoteName(ConfigManager.GetConfigVal("DbName")) + " SET SINGLE_USER WITH ROLLBACK IMMEDIATE",
                "DROP USER " + QuoteName(ConfigManager.GetConfigVal("DbServerAppUser")),

                "USE master",
                "DROP LOGIN " + QuoteName(ConfigManager.GetConfigVal("DbServerAppUser")),
                "ALTER DATABASE " + QuoteName(ConfigManager.GetConfigVal("DbName")) + " SET MULTI_USER",
                "EXEC sp_detach_db @dbname = " + QuoteLiteral(ConfigManager.GetConfigVal("DbName"))
            };

            // post header
            log.Add("Beginning database detach...");

            // Same pattern as the install: one failed step marks the whole run failed, but the
            // remaining steps still run.
            try
            {
                pass = true;
                // try to connect
                conn.Open();
            }
            catch { pass = false; }
            log.Add((pass ? "SUCCESS" : "FAILED!") + " --> Connecting: " + logConStr);

            // only attempt to detach if we connect
            if (pass)
            {
                // all sql commands
                foreach (string sql in isql)
                {
                    // pass flag
                    bool dbpass;

                    // try the command
                    try
                    {
                        dbpass = true;
                        // create SQL command to send
                        dbcomm = new SqlCommand(sql, conn);
                        dbcomm.CommandType = CommandType.Text;

                        dbcomm.ExecuteNonQuery();
                    }
                    catch { dbpass = false; pass = false; }
                    log.Add((dbpass ? "SUCCESS" : "FAILED!") + " --> " + sql);
                }
            }

            // clear pool & close connection
            SqlConnection.ClearAllPools();
            conn.Close();

            // all done -->
            activityLog = log;
            return pass;
        }

        /// <summary>
        /// runs a test query on database to see if it is attached
        /// </summary>
        /// <returns>true or false for IsAttached</returns>
        public static bool TestDatabaseConnection(out List<string> activityLog)
        {
            // return code
            bool pass = true;

            // list of actions performed
            List<string> log = new List<string>();

            // connection string
            string fmt = @"server={0};uid={1}; pwd={2}; database={3}";
            // Connects as the application login straight to the application database, so success
            // shows both that the login works and that the database is attached.
            string conStr = string.Format(fmt,
                ConfigManager.GetConfigVal("DbServerName"),
                ConfigManager.GetConfigVal("DbServerAppUser"),
                ConfigManager.GetConfigVal("DbServerAppPass"),
                ConfigManager.GetConfigVal("DbName"));

            // connection string as shown in the log (password hidden)
            string logConStr = string.Format(fmt,
                ConfigManager.GetConfigVal("DbServerName"),
                ConfigManager.GetConfigVal("DbServerAppUser"),
                "*****",
                ConfigManager.GetConfigVal("DbName"));

            // post header
            log.Add("Attempting to connect to database...");

            // clear pool
            SqlConnection.ClearAllPools();

            SqlConnection conn = new SqlConnection(conStr);
            try
            {
                pass = true;
                // try to connect
                conn.Open();
            }
            catch { pass = false; }
            log.Add((pass ? "SUCCESS" : "FAILED!") + " --> Connecting: " + logConStr);

            // clear pool & close connection
            SqlConnection.ClearAllPools();
            conn.Close();

            // all done -->
            activityLog = log;
            return pass;
        }

        /// <summary>
        /// Runs the same connection test and throws its log away; true only when the application
        /// login can open the database.
        /// </summary>
        public static bool IsDatabaseAttached() {


            List<string> log;
            return TestDatabaseConnection(out log);
        }

        /// <summary>
        /// quotes a name (database, login, user) for use in a SQL command
        /// </summary>
        private static string QuoteName(string name)
        {
            // Doubling "]" keeps a name inside its brackets; for example a]b becomes [a]]b]. Null
            // is treated as an empty name.
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// quotes a value as a SQL string literal
        /// </summary>
        private static string QuoteLiteral(string value)
        {
            // Doubling single quotes keeps a value inside the literal; for example O'Neil becomes
            // 'O''Neil'. Null becomes the empty literal.
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }
    }
}
