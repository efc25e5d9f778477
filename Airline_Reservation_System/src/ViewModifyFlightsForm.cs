using System;
using System.Collections;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Airline_Reservation_System
{

    public partial class ViewModifyFlightsForm : Form
    {
        public ViewModifyFlightsForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Both airport lists come from one result, so their entries and order match. Setting
        /// SelectedIndex to 0 throws on an empty list, so at least one airport and one status must
        /// exist.
        /// </summary>
        private void ViewModifyFlightsForm_Load(object sender, EventArgs e)
        {
            dateArriving.Value = System.DateTime.Today;
            dateDeparting.Value = System.DateTime.Today;
            
            // build departing and arriving airport comboboxes from database data
            ArrayList results = this.dc.AirportDesg();
            foreach(string s in results)
            {
            	this.cboDepartingAirport.Items.Add(s);
            	this.cboArrivingAirport.Items.Add(s);
            }
            
            // pre-select 1st airport in both lists
            this.cboDepartingAirport.SelectedIndex = 0;
            // The airport boxes stay disabled until their checkbox is ticked. Preselecting means a
            // ticked box always has a value.
            this.cboArrivingAirport.SelectedIndex = 0;
            
            // build flight status combobox from database data
            results = this.dc.SchedualStatus();
            foreach(string s in results)
            {
            	this.cboFlightStatus.Items.Add(s);
            }
            
            // pre-select 1st status
            this.cboFlightStatus.SelectedIndex = 0;
        }

        private void btnSearchFlights_Click(object sender, EventArgs e)
        {
            // Null means the criterion is not applied. Schedual takes them as departing date,
            // arriving code, arriving date, departing code, which differs from the order they are
            // read here.
            string strDepartingAirportCode = null, strDepartingDateTime = null, strArrivingAirportCode = null, strArrivingDateTime = null;
            ds = new DataSet();

			// Extract the search criteria from the UI and set up to query the database 
			if (chkDepartingDate.Checked)
			{
				// Only the date is sent, so any time of day on that date gives the same string.
				strDepartingDateTime = dateDeparting.Value.ToString("yyyy-MM-dd");
            }
            if (chkDepartingAirport.Checked)
            {
            	// parse the combobox contents to pull out the 3-letter IATA code
            	Match m = Regex.Match(this.cboDepartingAirport.Text, @"\([A-Z]{3}\)");
            	// For an entry "Some Airport (ABC)", the match is "(ABC)" and Substring(1,3) gives
            	// "ABC". Without such a code the filter stays null and is not applied.
            	if (m.Success == true)
            		strDepartingAirportCode = m.Value.Substring(1,3);
            }
            if (chkArrivingDate.Checked)
            {
                strArrivingDateTime = dateArriving.Value.ToString("yyyy-MM-dd");
            }
            if (chkArrivingAirport.Checked)
            {
            	// parse the combobox contents to pull out the 3-letter IATA code
            	Match m = Regex.Match(this.cboArrivingAirport.Text, @"\([A-Z]{3}\)");
            	if (m.Success == true)
            		strArrivingAirportCode = m.Value.Substring(1,3);
            }

            // We have all the criteria, perform the query 
            ds = this.dc.Schedual( strDepartingDateTime, strArrivingAirportCode, strArrivingDateTime, strDepartingAirportCode);

            // Set up the DataGridView based on the resultset 
            this.dgdFlightSchedules.DataSource = ds.Tables[0];
 
 			// Look for no results, see if we should show the grid or not
            this.matchingFlightCount = ds.Tables[0].Rows.Count;
            // The status controls are enabled only when at least one row exists, which keeps the
            // update handler from running on an empty grid.
            if (this.matchingFlightCount > 0)
            {
            	this.cboFlightStatus.Enabled = true;
            	this.btnFlightStatusUpdate.Enabled = true;
            	this.dgdFlightSchedules.Visible = true;
            	this.lblNewFlightStatus.Enabled = true;
            }
            else
            {
            	this.cboFlightStatus.Enabled = false;
            	this.btnFlightStatusUpdate.Enabled = false;
            	this.dgdFlightSchedules.Visible = false;
            	this.lblNewFlightStatus.Enabled = false;
            }
            // Styled once the grid's visibility is settled: Mono rebuilds the columns of a hidden
            // grid when it is shown.
            StyleFlightColumns(this.dgdFlightSchedules);
            
            // Let the user know how many flights were found 
            MessageBox.Show(string.Format("{0} matching flights found.",(this.matchingFlightCount>0 ? this.matchingFlightCount.ToString() : "Sorry, no")), "Search results", MessageBoxButtons.OK, (this.matchingFlightCount>0 ? MessageBoxIcon.Information : MessageBoxIcon.Exclamation));
        }

        /// <summary>
        /// Styles a grid that shows a flight schedule; the Book a Flight screen styles its own
        /// grid the same way.
        /// </summary>
        internal static void StyleFlightColumns(DataGridView grid)
        {
            grid.RowHeadersVisible = false;
            // Columns are addressed by position, so the result needs at least 11 columns in this
            // order. Columns 0 and 10 are hidden, but their cells can still be read.
            grid.Columns[0].Visible = false;
            grid.Columns[10].Visible = false;
            grid.Columns[1].HeaderText = "";
            grid.Columns[2].HeaderText = "Departing Airport";
            grid.Columns[3].HeaderText = "Departure Date";
            grid.Columns[4].HeaderText = "Departure Time";
            grid.Columns[5].HeaderText = "";
            grid.Columns[6].HeaderText = "Arriving Airport";
            grid.Columns[7].HeaderText = "Arrival Date";
            grid.Columns[8].HeaderText = "Arrival Time";
            grid.Columns[9].HeaderText = "Status";
            grid.Columns[1].Width = 40;
            grid.Columns[2].Width = 155;
            grid.Columns[3].Width = 70;
            grid.Columns[4].Width = 65;
            grid.Columns[5].Width = 40;
            grid.Columns[6].Width = 155;
            grid.Columns[7].Width = 70;
            grid.Columns[8].Width = 65;
            grid.Columns[9].Width = 80;
        }

        private void chkDepartingDate_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                this.dateDeparting.Enabled = true;
            }
            else
            {
                this.dateDeparting.Enabled = false;
            }
        }

        private void chkDepartingAirport_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                this.cboDepartingAirport.Enabled = true;
            }
            else
            {
                this.cboDepartingAirport.Enabled = false;
            }
        }

        private void chkArrivingDate_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                this.dateArriving.Enabled = true;
            }
            else
            {
                this.dateArriving.Enabled = false;
            }
        }

        private void chkArrivingAirport_CheckedChanged(object sender, EventArgs e)
        {
            if (((CheckBox)sender).Checked == true)
            {
                this.cboArrivingAirport.Enabled = true;
            }
            else
            {
                this.cboArrivingAirport.Enabled = false;
            }
        }

        private void btnFlightStatusUpdate_Click(object sender, EventArgs e)
        {
        	// The cast requires the ID cell to hold an Int32. Any other numeric type throws.
        	int id = (int)this.dgdFlightSchedules.CurrentRow.Cells["ID"].Value;
        	// Text is sent as typed. The status box is not a DropDownList, so the value need not
        	// be a listed status.
        	this.dc.UpdateSchedualStatus( id, this.cboFlightStatus.Text);
            // The database is updated first, so the grid changes only if that call does not throw.
            // The grid accepts edits only from code.
            this.dgdFlightSchedules.CurrentRow.Cells["StatusDisc"].Value = this.cboFlightStatus.Text;
        }


    }
}
