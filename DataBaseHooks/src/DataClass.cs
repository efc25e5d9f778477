/*
 * Wraps the flight-booking database behind one class whose public methods each run stored
 * procedures over SqlClient and hand back plain values, ArrayLists, DataSets or Seat lists. The
 * only state shared between calls is the connection string, built once in the constructor from
 * four configuration values. Each method makes its own SqlConnection and closes it before
 * returning, either in a finally block or through the data adapter.
 * GetAllSeatPricesAndBookingStatus layers the result of Bookedseats over the priced list from
 * GetAircraftSeatsWithPrices. Most methods let database exceptions propagate, while
 * CreateFlightSchedule and GetAircraftSeatsWithPrices turn failures into a false return.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using AirlineReservationSystem.Configuration;
using AirlineReservationSystem.BusinessLogic;


namespace DataBaseHooks
{
    public class DataClass
    {
        /// <summary>
        /// Set only in the constructor, so configuration changes made after an instance exists are
        /// not seen by that instance.
        /// </summary>
        private string _connectionString;

        public DataClass()
        {
            // Every method reads this field, so it must be filled before any of them can run.
            _connectionString = GetAppDatabaseConnectionString();
        }

        /// <summary>
        /// Fills the template with four configuration values in placeholder order: server, user,
        /// password, database. If the values are server1, app, pw and flights, the result reads
        /// server=server1;uid=app; pwd=pw; database=flights.
        /// </summary>
        public string GetAppDatabaseConnectionString()
        {
            string connectionTemplate = "server={0};uid={1}; pwd={2}; database={3}";
            return string.Format(connectionTemplate, ConfigManager.GetConfigVal("DbServerName"),
                ConfigManager.GetConfigVal("DbServerAppUser"), ConfigManager.GetConfigVal("DbServerAppPass"), ConfigManager.GetConfigVal("DbName"));
        }

        /// <summary>
        /// Inserts one reservation through spAddReservation and returns the number the procedure
        /// writes to its output parameter. Exceptions from opening, executing or casting reach the
        /// caller; the connection is closed in every case once it has opened.
        /// </summary>
        public int AddReservation(string fName, string lName, string address, string city, string state, string phone,
            int seats, double payment, string credit, int schedual)
        {
            int reservationNumber;
            SqlConnection myConn = new SqlConnection(_connectionString);

            SqlCommand myCommand = new SqlCommand("spAddReservation", myConn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@FirstName", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@LastName", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@Address", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@City", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@State", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@Phone", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@NumSeats", SqlDbType.Int);
            myCommand.Parameters.Add("@Payment", SqlDbType.Money);
            myCommand.Parameters.Add("@Credit", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@SchedualID", SqlDbType.Int);
            // Declared like the inputs, but marked Output below, so the procedure fills it during
            // ExecuteNonQuery and it is only read afterwards.
            myCommand.Parameters.Add("@ReservationNumber", SqlDbType.Int);

            myCommand.Parameters["@FirstName"].Direction = ParameterDirection.Input;
            myCommand.Parameters["@LastName"].Direction = ParameterDirection.Input;
            myCommand.Parameters["@Address"].Direction = ParameterDirection.Input;
            myCommand.Parameters["@City"].Direction = ParameterDirection.Input;
            myCommand.Parameters["@State"].Direction = ParameterDirection.Input;
            myCommand.Parameters["@Phone"].Direction = ParameterDirection.Input;
            myCommand.Parameters["@NumSeats"].Direction = ParameterDirection.Input;
            myCommand.Parameters["@Payment"].Direction = ParameterDirection.Input;
            myCommand.Parameters["@Credit"].Direction = ParameterDirection.Input;
            myCommand.Parameters["@SchedualID"].Direction = ParameterDirection.Input;
            myCommand.Parameters["@ReservationNumber"].Direction = ParameterDirection.Output;

            // Open sits before the try, so when it throws the finally never runs; no connection is
            // open at that point, so nothing is left to close.
            myConn.Open();
            try
            {
                myCommand.Parameters["@FirstName"].Value = fName;
                myCommand.Parameters["@LastName"].Value = lName;
                myCommand.Parameters["@Address"].Value = address;
                myCommand.Parameters["@City"].Value = city;
                myCommand.Parameters["@State"].Value = state;
                myCommand.Parameters["@Phone"].Value = phone;
                myCommand.Parameters["@NumSeats"].Value = seats;
                // The double is sent into a Money parameter, so the value is converted to SQL
                // money when the command runs.
                myCommand.Parameters["@Payment"].Value = payment;
                myCommand.Parameters["@Credit"].Value = credit;
                myCommand.Parameters["@SchedualID"].Value = schedual;
                myCommand.ExecuteNonQuery();
                // The unboxing cast needs an int; if the procedure leaves the output NULL the
                // value is DBNull and the cast throws InvalidCastException.
                reservationNumber = (int) myCommand.Parameters["@ReservationNumber"].Value;
            }
            finally
            {
                myConn.Close();
            }
            
            return reservationNumber;
        }

        public bool AppendManifest(int SchedualID,int ReservationNumber, string Seatnumber)
        {
            bool appended=false;
            SqlConnection myConn = new SqlConnection(_connectionString);
            SqlCommand myCommand = new SqlCommand("spAppendManifest", myConn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@ShedualID",SqlDbType.Int);
            myCommand.Parameters.Add("@ReservationID", SqlDbType.Int);
            myCommand.Parameters.Add("@SeatNum", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@return", SqlDbType.Bit);

            myCommand.Parameters["@return"].Direction = ParameterDirection.Output;
            myConn.Open();
            try
            {
                myCommand.Parameters["@ShedualID"].Value = SchedualID;
                myCommand.Parameters["@ReservationID"].Value = ReservationNumber;
                myCommand.Parameters["@SeatNum"].Value = Seatnumber;
                myCommand.ExecuteNonQuery();
                // A NULL @return arrives as DBNull, and this cast then throws instead of returning
                // false.
                appended = (bool) myCommand.Parameters["@return"].Value;
            }
            finally
            {
                myConn.Close();
            }
            return appended;
        }

        /// <summary>
        /// Adds a schedule row through spAppendSchedual and reports the outcome as a bool instead
        /// of throwing. Dates and times come in as strings and are bound to Date and Time
        /// parameters, so they are converted when the command executes. A string that cannot
        /// convert makes execution throw, and that is caught below as a false return.
        /// </summary>
        public bool CreateFlightSchedule(string departAirportCode, string departDate, string departTime, string destAirportCode, string arrivalDate, string arrivalTime, int flightStatus, string aircraftType)
        {
            bool success = true;
            SqlConnection myConn = new SqlConnection(_connectionString);
            SqlCommand myCommand = new SqlCommand("spAppendSchedual", myConn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@Depart", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@DepartDate", SqlDbType.Date);
            myCommand.Parameters.Add("@DepartTime", SqlDbType.Time);
            myCommand.Parameters.Add("@Dest", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@ArrivalDate", SqlDbType.Date);
            myCommand.Parameters.Add("@ArrivalTime", SqlDbType.Time);
            myCommand.Parameters.Add("@Status", SqlDbType.Int);
            myCommand.Parameters.Add("@ACDesg", SqlDbType.NVarChar);

            myCommand.Parameters["@Depart"].Value = departAirportCode;
            myCommand.Parameters["@DepartDate"].Value = departDate;
            myCommand.Parameters["@DepartTime"].Value = departTime;
            myCommand.Parameters["@Dest"].Value = destAirportCode;
            myCommand.Parameters["@ArrivalDate"].Value = arrivalDate;
            myCommand.Parameters["@ArrivalTime"].Value = arrivalTime;
            myCommand.Parameters["@Status"].Value = flightStatus;
            myCommand.Parameters["@ACDesg"].Value = aircraftType;

            // Any exception from Open, of whatever kind, is swallowed here, and the command is
            // skipped by the check that follows.
            try
            {
                myConn.Open();
            }
            catch
            {
                success = false;
            }

            if (success)
            {
                try
                {
                    myCommand.ExecuteNonQuery();
                }
                catch
                {
                    success = false;
                }
            }
            // Close runs whether or not Open succeeded; closing a connection that never opened
            // does nothing.
            myConn.Close();
            return success;
        }

        /// <summary>
        /// Returns the first column of every row spBookedSeats yields for the schedule, as boxed
        /// objects in reader order; no rows gives an empty list.
        /// </summary>
        public ArrayList Bookedseats(int schedualID)
        {
            ArrayList seats = new ArrayList();
            SqlConnection myConn = new SqlConnection(_connectionString);
            SqlCommand myCommand = new SqlCommand("spBookedSeats", myConn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@SchedualID", SqlDbType.Int);

            myCommand.Parameters["@SchedualID"].Value = schedualID;
            myConn.Open();
            try
            {
                SqlDataReader dr = myCommand.ExecuteReader();
                while (dr.Read())
                {
                    seats.Add(dr.GetValue(0));
                }
                // The reader is closed before the connection, but only on success; an exception
                // inside the loop skips this and relies on the finally closing the connection.
                dr.Close();
            }
            finally
            {
                myConn.Close();
            }
            return seats;
        }

        /// <summary>
        /// Fills a DataSet with every result set FlightSeatingStatus returns for the schedule; each
        /// result set becomes one table.
        /// </summary>
        public DataSet FlightSeatingStatus(int SchedualID)
        {
            SqlConnection sqlConn = new SqlConnection(_connectionString);
            SqlDataAdapter sqlAdap = new SqlDataAdapter();

            SqlCommand myCommand = new SqlCommand("FlightSeatingStatus", sqlConn);
            DataSet sqlData = new DataSet();

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@Schedual", SqlDbType.Int);
            myCommand.Parameters["@Schedual"].Value = SchedualID;
            sqlAdap.SelectCommand = myCommand;
            // Fill opens the closed connection itself and closes it again when done, which is why
            // this method has no explicit Open or Close.
            sqlAdap.Fill(sqlData);
            return sqlData;
        }

        /// <summary>
        /// Looks up one seat's price on an aircraft type via spSeatCost's Money output. The
        /// starting 0 is only a placeholder, because an exception propagates rather than returning
        /// it.
        /// </summary>
        public decimal seatCost(string seatNumber, string ACDesg)
        {
            decimal result = .0m;
            SqlConnection myConn = new SqlConnection(_connectionString);

            SqlCommand myCommand = new SqlCommand("spSeatCost", myConn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@ACDesg", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@Seat", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@SeatCost", SqlDbType.Money);
            myCommand.Parameters["@SeatCost"].Direction = ParameterDirection.Output;

            myConn.Open();
            try
            {

                myCommand.Parameters["@ACDesg"].Value = ACDesg;
                myCommand.Parameters["@Seat"].Value = seatNumber;
                myCommand.ExecuteNonQuery();
                // Money comes back boxed as decimal; a NULL output arrives as DBNull and makes
                // this cast throw.
                result = (decimal)myCommand.Parameters["@SeatCost"].Value;
            }
            finally
            {
                myConn.Close();
            }

            return result;
        }

        public bool isSeatBooked(int schedualID, string seat)
        {
            bool booked=false;
            SqlConnection myConn = new SqlConnection(_connectionString);

            SqlCommand myCommand = new SqlCommand("spIsSeatBooked", myConn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@SchedualID", SqlDbType.Int);
            myCommand.Parameters.Add("@SeatNumber", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@Booked", SqlDbType.Bit);

            myCommand.Parameters["@Booked"].Direction = ParameterDirection.Output;
 
            myConn.Open();
            try
            {
                myCommand.Parameters["@SchedualID"].Value = schedualID;
                myCommand.Parameters["@SeatNumber"].Value = seat;
                myCommand.ExecuteNonQuery();
                booked = (bool) myCommand.Parameters["@Booked"].Value;
            }
            finally
            {
                myConn.Close();
            }

            return booked;
        }

        /// <summary>
        /// Builds one Seat per row of spAllAircraftSeatCosts for the aircraft type, each starting
        /// Available, and returns it through the out parameter. The return value is false when
        /// opening the connection or the first execution failed; in that case the out list is still
        /// assigned, but empty. Exceptions raised while reading rows are not caught and propagate
        /// once the finally has closed the connection.
        /// </summary>
        public bool GetAircraftSeatsWithPrices(string aircraftTypeIn,
                                               out List<Seat> seatListOut)
        {
            bool success = true;
            string location = "";
            string price = "";
            List<Seat> seatList = new List<Seat>();

            SqlConnection myConn = new SqlConnection(_connectionString);
            SqlDataReader myDr;

            SqlCommand myCommand = new SqlCommand("spAllAircraftSeatCosts", myConn);
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@ACDesg", SqlDbType.NVarChar);

            myCommand.Parameters["@ACDesg"].Value = aircraftTypeIn;

            try
            {
                myConn.Open();
            }
            catch
            {
                success = false;
            }
            if (success)
            {
                try
                {
                    // The procedure runs here once with its results discarded and runs again for
                    // the reader below, so any effects it has happen twice.
                    myCommand.ExecuteNonQuery();
                }
                catch
                {
                    success = false;
                }
            }
            try
            {
                // The seats are read only when the open and the first execution succeeded.
                if (success)
                {
                    myDr = myCommand.ExecuteReader();
                    while (myDr.Read())
                    {
                        location = myDr.GetValue(0).ToString();
                        // Column 1 is taken as the price; a NULL here becomes an empty string, and
                        // Convert.ToDecimal then throws FormatException.
                        price = myDr.GetValue(1).ToString();
                        // Conversion follows the current culture, so a price read as 12.50 becomes
                        // 12.50m where the decimal separator is a period.
                        seatList.Add(new Seat(location, Convert.ToDecimal(price),
                            Seat.BookingStatus.Available));
                    }
                    myDr.Close();
                }
            }
            finally
            {
                myConn.Close();
            }
            seatListOut = seatList;
            return success;
        }

        /// <summary>
        /// Returns every seat of the aircraft type with its price, marking as Occupied those that
        /// spBookedSeats lists for the schedule. The bool is the one GetAircraftSeatsWithPrices
        /// returned.
        /// </summary>
        public bool GetAllSeatPricesAndBookingStatus(string aircraftTypeIn,
                                                     int scheduleIDIn,
                                                     out List<Seat> seatListOut)
        {
            bool success;
            List<Seat> seats;
            // Booked status is layered only when the priced seat list loaded; otherwise the caller
            // gets the list as GetAircraftSeatsWithPrices left it, with every seat Available.
            success = GetAircraftSeatsWithPrices(aircraftTypeIn, out seats);
            if (success)
            {
                ArrayList bookedSeats = Bookedseats(scheduleIDIn);
                // The foreach casts each booked value to string, so a non-string first column from
                // spBookedSeats throws InvalidCastException here.
                foreach (string bookedSeatLoc in bookedSeats)
                {
                    // Each booked location is checked against the whole list, so the cost is
                    // booked count times seat count; a booked location that matches no seat
                    // changes nothing, and a repeated one just marks the same seat again.
                    foreach (Seat seat in seats)
                    {
                        if (seat.Location == bookedSeatLoc)
                        {
                            // The assignment goes through the foreach variable, which compiles
                            // only because Seat is a reference type; the change therefore lands on
                            // the object held in the list. For example, booked 12A sets every seat
                            // whose Location is 12A to Occupied.
                            seat.Status = Seat.BookingStatus.Occupied;
                        }
                    }
                }
            }

            seatListOut = seats;
            return success;
        }

        public bool CancelReservation(int reservationNumber)
        {
            bool success = true;

            SqlConnection myConn = new SqlConnection(_connectionString);

            SqlCommand myCommand = new SqlCommand("DeleteManifestEntry", myConn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@Reservation", SqlDbType.Int);
            myCommand.Parameters.Add("@Count", SqlDbType.Int);

            myCommand.Parameters["@Reservation"].Direction = ParameterDirection.Input;
            myCommand.Parameters["@Count"].Direction = ParameterDirection.Output;

            myConn.Open();
            try
            {

                myCommand.Parameters["@Reservation"].Value = reservationNumber;
                myCommand.ExecuteNonQuery();

                // Any count above zero yields false; zero, or any negative count, leaves success
                // true. A NULL count is DBNull and makes this cast throw.
                if ((int) myCommand.Parameters["@Count"].Value > 0)
                {
                    success = false;
                }
            }
            finally
            {
                myConn.Close();
            }
            return success;
        }

        /// <summary>
        /// Sets a schedule's status through spUpdateSchedualStatus and returns nothing; failures
        /// surface only as exceptions. Here the status goes in as text, whereas
        /// CreateFlightSchedule passes an int.
        /// </summary>
        public void UpdateSchedualStatus(int schedualID, string status)
        {
            SqlConnection myConn = new SqlConnection(_connectionString);

            SqlCommand myCommand = new SqlCommand("spUpdateSchedualStatus", myConn);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@SchedualID", SqlDbType.Int);
            myCommand.Parameters.Add("@Status", SqlDbType.NVarChar);

            myCommand.Parameters["@SchedualID"].Direction = ParameterDirection.Input;
            myCommand.Parameters["@Status"].Direction = ParameterDirection.Input;

            myConn.Open();
            try
            {
                myCommand.Parameters["@SchedualID"].Value = schedualID;
                myCommand.Parameters["@Status"].Value = status;

                myCommand.ExecuteNonQuery();
            }
            finally
            {
                myConn.Close();
            }
        }

        /// <summary>
        /// Lists the first column of each spAircrftDesg row, boxed, in reader order.
        /// </summary>
        public ArrayList AirCraftDesg()
        {
            ArrayList acDesg = new ArrayList();
            SqlConnection myConn = new SqlConnection(_connectionString);

            SqlCommand myCommand = new SqlCommand("spAircrftDesg", myConn);
            myCommand.CommandType = CommandType.StoredProcedure;

            myConn.Open();
            try
            {
                SqlDataReader dr = myCommand.ExecuteReader();
                while (dr.Read())
                {
                    acDesg.Add(dr.GetValue(0));
                }
                dr.Close();
            }
            finally
            {
                myConn.Close();
            }
            return acDesg;
        }

        /// <summary>
        /// Lists the first column of each StatesList row, boxed, in reader order.
        /// </summary>
        public ArrayList States()
        {
            ArrayList states = new ArrayList();
            SqlConnection myConn = new SqlConnection(_connectionString);

            SqlCommand myCommand = new SqlCommand("StatesList", myConn);
            myCommand.CommandType = CommandType.StoredProcedure;

            myConn.Open();
            try
            {
                SqlDataReader dr = myCommand.ExecuteReader();
                while (dr.Read())
                {
                    states.Add(dr.GetValue(0));
                }
                dr.Close();
            }
            finally
            {
                myConn.Close();
            }
            return states;
        }

        /// <summary>
        /// Lists values from AirportsDesg in reader order, like the other list loaders.
        /// </summary>
        public ArrayList AirportDesg()
        {
            ArrayList desg = new ArrayList();
            SqlConnection myConn = new SqlConnection(_connectionString);

            SqlCommand myCommand = new SqlCommand("AirportsDesg", myConn);
            myCommand.CommandType = CommandType.StoredProcedure;


            myConn.Open();
            try
            {
                SqlDataReader dr = myCommand.ExecuteReader();
                while (dr.Read())
                {
                    // Unlike the other list loaders, this one takes column 1, the second column,
                    // of each row.
                    desg.Add(dr.GetValue(1));
                }
                dr.Close();
            }
            finally
            {
                myConn.Close();
            }
            return desg;
        }

        /// <summary>
        /// Lists the first column of each spFlightStatus row, boxed, in reader order.
        /// </summary>
        public ArrayList SchedualStatus()
        {
            ArrayList statuses = new ArrayList();
            SqlConnection myConn = new SqlConnection(_connectionString);

            SqlCommand myCommand = new SqlCommand("spFlightStatus", myConn);
            myCommand.CommandType = CommandType.StoredProcedure;

            myConn.Open();
            try
            {
                SqlDataReader dr = myCommand.ExecuteReader();
                while (dr.Read())
                {
                    statuses.Add(dr.GetValue(0));
                }
                dr.Close();
            }
            finally
            {
                myConn.Close();
            }
            return statuses;
        }

        /// <summary>
        /// Searches schedules through spSchedualOutByDeprtDate and returns every result set as
        /// tables of one DataSet. The two date strings are parsed first; a null or unparsable one
        /// leaves its parameter without a value. The airport codes are passed through as given.
        /// </summary>
        public DataSet Schedual(string DepartDate, string destAirport, string Arrivaldate, string deptAirport)
        {
            SqlConnection myConn = new SqlConnection(_connectionString);
            SqlDataAdapter myAdap = new SqlDataAdapter();
            SqlCommand myCommand = new SqlCommand("spSchedualOutByDeprtDate", myConn);
            DataSet sch = new DataSet();
            DateTime parsedDepartDate;
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@DepartDate", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@DestAirPort", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@ArrivalDate", SqlDbType.NVarChar);
            myCommand.Parameters.Add("@DepartingAirport", SqlDbType.NVarChar);
            if (DepartDate != null)
            {
                // TryParse uses the current culture, so 03/04/2024 can mean March 4 or April 3
                // depending on the machine's settings.
                if (DateTime.TryParse(DepartDate, out parsedDepartDate))
                {
                    // A DateTime value is assigned to an NVarChar parameter, so it reaches the
                    // procedure as text, converted when the command runs.
                    myCommand.Parameters["@DepartDate"].Value = parsedDepartDate;
                }
            }
            if (Arrivaldate != null)
            {
                DateTime parsedArrivalDate;
                if (DateTime.TryParse(Arrivaldate, out parsedArrivalDate))
                {
                    myCommand.Parameters["@ArrivalDate"].Value = parsedArrivalDate;
                }
            }

            myCommand.Parameters["@DestAirPort"].Value =(destAirport);
            myCommand.Parameters["@DepartingAirport"].Value = (deptAirport);

            myAdap.SelectCommand = myCommand;
            // As in FlightSeatingStatus, Fill opens and closes the connection on its own.
            myAdap.Fill(sch);
            return sch;
        }

        /// <summary>
        /// Finds the flight for a reservation through spRetrieveFlightByResNum, returning the
        /// procedure's result sets as DataSet tables.
        /// </summary>
        public DataSet Schedual(int ReservationNumber)
        {
            SqlConnection myConn = new SqlConnection(_connectionString);
            SqlDataAdapter myAdap = new SqlDataAdapter();
            SqlCommand myCommand = new SqlCommand("spRetrieveFlightByResNum", myConn);
            DataSet sch = new DataSet();
            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add("@ReservationNum", SqlDbType.NVarChar);
            // The int is stored in an NVarChar parameter, so it reaches the procedure as text,
            // converted when the command runs.
            myCommand.Parameters["@ReservationNum"].Value = ReservationNumber;
            myAdap.SelectCommand = myCommand;
            myAdap.Fill(sch);
            return sch;
        }



    }
}
