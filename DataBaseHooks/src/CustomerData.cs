using System.Data;
using System.Data.SqlClient;

namespace DataBaseHooks
{
    /// <summary>
    /// class used to get information about a customer given their reservation number
    /// </summary>
    public class CustomerData
    {


        public string FirstName { get { return _fName; } }
        public string LastName { get { return _lName; } }
        public string Address { get { return _address; } }
        public string City { get { return _city; } }
        public string State { get { return _state; } }
        public string Phone { get { return _phone; } }
        public string CreditCardNum { get { return _creditCard; } }
        public string DestAirport { get { return _DestAirport; } }
        public string DepartingAirport { get { return _departingAirport; } }
        public decimal AmountPayed { get { return _amountPayed; } }

        private string _connectionString;

        private string _fName;
        private string _lName;
        private string _address;
        private string _city;
        private string _state;
        private string _phone;
        private string _creditCard;        
        private string _DestAirport;
        private string _departingAirport;
        private decimal _amountPayed;

        /// <summary>
        /// The connection string is read once here and used by every lookup on this instance.
        /// </summary>
        public CustomerData()
        {
            DataClass myDC = new DataClass();
            _connectionString = myDC.GetAppDatabaseConnectionString();
        }



        /// <summary>
        /// Fills the set and caches the first row in the properties; throws if the procedure
        /// returns no table or no rows, since setClassVars reads row 0 of table 0.
        /// </summary>
        public DataSet CustomerInfo(int reservationID)
        {
            // connect and set up 
            SqlConnection  conn = new SqlConnection(_connectionString);
            SqlDataAdapter MyDataAdapter = new SqlDataAdapter();
            SqlCommand spCustomerInfoCmd = new SqlCommand("spRetrieveCustomerData", conn);
            DataSet dsResults = new DataSet();

            // static - from stored proc on SQL server
            spCustomerInfoCmd.CommandType = CommandType.StoredProcedure;

            // params variables
            spCustomerInfoCmd.Parameters.Add("@ReservationNumber", SqlDbType.NVarChar);

            // The int reservation number is sent in a parameter declared as NVarChar, so it
            // reaches the procedure as text.
            spCustomerInfoCmd.Parameters["@ReservationNumber"].Value = reservationID;

            // tie params to command       
            MyDataAdapter.SelectCommand = spCustomerInfoCmd;

            // run it
            MyDataAdapter.Fill(dsResults);
            
            // set the local variables (so we dont have to keep asking db)
            setClassVars(dsResults);

            // return results table.
            return dsResults;
        }

        /// <summary>
        /// get the customers information, but don't return data, just set data
        /// </summary>
        /// <param name="reservationID"></param>
        public void CustomerInfoSetOnly(int reservationID)
        {
            // connect and set up 
            SqlConnection conn = new SqlConnection(_connectionString);
            // Same query as CustomerInfo; only the properties are filled and the DataSet is
            // discarded.
            SqlDataAdapter MyDataAdapter = new SqlDataAdapter();
            SqlCommand spCustomerInfoCmd = new SqlCommand("spRetrieveCustomerData", conn);
            DataSet dsResults = new DataSet();

            // static - from stored proc on SQL server
            spCustomerInfoCmd.CommandType = CommandType.StoredProcedure;

            // params variables
            spCustomerInfoCmd.Parameters.Add("@ReservationNumber", SqlDbType.NVarChar);

            spCustomerInfoCmd.Parameters["@ReservationNumber"].Value = reservationID;

            // tie params to command       
            MyDataAdapter.SelectCommand = spCustomerInfoCmd;

            // run it
            MyDataAdapter.Fill(dsResults);

            // set the local variables
            setClassVars(dsResults);
                      

        }

        /// <summary>
        /// Returns the first column of every row the procedure yields, boxed in an ArrayList; an
        /// empty list when the reservation has no seats.
        /// </summary>
        public System.Collections.ArrayList CustomerSeats(int reservationID)
        {
            System.Collections.ArrayList mySeats = new System.Collections.ArrayList();
            // connect and set up 
            SqlConnection conn = new SqlConnection(_connectionString);
            SqlCommand spCustomerSeatCmd = new SqlCommand("spCustomerSeats", conn);
            

            // static - from stored proc on SQL server
            spCustomerSeatCmd.CommandType = CommandType.StoredProcedure;

            // params variables
            spCustomerSeatCmd.Parameters.Add("@Reservation", SqlDbType.Int);

            // Unlike the customer lookup, this procedure takes the reservation number as an Int.
            spCustomerSeatCmd.Parameters["@Reservation"].Value = reservationID;

            // run it
            conn.Open();
            try
            {
                SqlDataReader myReader = spCustomerSeatCmd.ExecuteReader();

                while(myReader.Read())
                {
                    mySeats.Add(myReader.GetValue(0));
                }

                myReader.Close();
            }
            finally
            {
                conn.Close();
            }

            return mySeats;
        }

        private void setClassVars(DataSet dsLocal)
        {
            // Only the first row is used; any further rows for the same reservation are ignored.
            DataRow row = dsLocal.Tables[0].Rows[0];

            _fName = row["FirstName"].ToString();
            _lName = row["LastName"].ToString();
            _address = row["Address"].ToString();
            _city = row["City"].ToString();
            _state = row["State"].ToString();
            _phone = row["Phone"].ToString();
            _creditCard = row["CreditNum"].ToString();
            // These column names contain spaces and must match the procedure's result columns
            // exactly, or the indexer throws.
            _DestAirport = row["Destination Airport"].ToString();
            _departingAirport = row["Departure Airport"].ToString();
            // Parsed with the current culture; a null amount becomes an empty string and
            // decimal.Parse throws on it.
            _amountPayed = decimal.Parse(row["AmtPayed"].ToString());
            
        }
    }
}
