/*
 * Looks up a booking by the number typed in the text box, shows its schedule and customer rows in
 * two grids, and cancels that booking on request. Get Flight parses the number, fetches the
 * customer and schedule result sets, binds their first tables, then hides, renames and resizes
 * columns by position. It also records the number in reservationNumber, which is the only state
 * Cancel Flight reads. So Get Flight must succeed before Cancel Flight can do anything. Exit just
 * closes the form.
 */
namespace ViewCancelBookedFlights
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using DataBaseHooks;

    public class ViewCancelBookedFlightsForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button getFlightButton;
        private System.Windows.Forms.Label reservationNumberLabel;
        private System.Windows.Forms.TextBox reservationNumberTextBox;
        private System.Windows.Forms.GroupBox flightInformationGroupBox;
        private System.Windows.Forms.Button cancelFlightButton;
        private System.Windows.Forms.Button exitFormButton;
        private System.Windows.Forms.DataGridView flightByReservationNumberDataGrid;
        private System.Windows.Forms.DataGridView customerFlightsDataGrid;
        private System.Windows.Forms.GroupBox customerInformationGroupBox;

        /// <summary>
        /// The booking in the grids; null until Get Flight loads one, so Cancel Flight then fails.
        /// </summary>
        private int? reservationNumber;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Both handlers use this object: Get Flight reads the schedule through it, and Cancel
        /// Flight sends the cancellation through it.
        /// </summary>
        public DataBaseHooks.DataClass dataAccessObject = new DataBaseHooks.DataClass();
        /// <summary>
        /// Only Get Flight uses this, to fetch the customer rows for the entered number.
        /// </summary>
        public DataBaseHooks.CustomerData customerAccessObject = new DataBaseHooks.CustomerData();
        /// <summary>
        /// These hold the result sets from the last Get Flight. Each successful call replaces them,
        /// and the grids bind to their first tables.
        /// </summary>
        private System.Data.DataSet ds = new System.Data.DataSet();
        private System.Data.DataSet cs = new System.Data.DataSet();

        public ViewCancelBookedFlightsForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
          // Owned components are released only on an explicit Dispose, not on the finalizer path.
          if( disposing )
          {
              // InitializeComponent never creates this container, so it stays null and the check
              // skips the call.
              if (components != null) 
              {
                  components.Dispose();
              }
          }
          base.Dispose( disposing );
      }

        /// <summary>
        /// Creates the controls and wires the three button clicks. Layout is suspended and the
        /// grids' BeginInit is called before any setup, then resumed and ended once at the end, so
        /// controls are not laid out one at a time.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewCancelBookedFlightsForm));
            this.getFlightButton = new System.Windows.Forms.Button();
            this.reservationNumberLabel = new System.Windows.Forms.Label();
            this.reservationNumberTextBox = new System.Windows.Forms.TextBox();
            this.flightInformationGroupBox = new System.Windows.Forms.GroupBox();
            this.flightByReservationNumberDataGrid = new System.Windows.Forms.DataGridView();
            this.customerFlightsDataGrid = new System.Windows.Forms.DataGridView();
            this.cancelFlightButton = new System.Windows.Forms.Button();
            this.exitFormButton = new System.Windows.Forms.Button();
            this.customerInformationGroupBox = new System.Windows.Forms.GroupBox();
            this.flightInformationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flightByReservationNumberDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerFlightsDataGrid)).BeginInit();
            this.customerInformationGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // getFlightButton
            // 
            this.getFlightButton.Location = new System.Drawing.Point(466, 6);
            this.getFlightButton.Name = "getFlightButton";
            this.getFlightButton.Size = new System.Drawing.Size(75, 23);
            this.getFlightButton.TabIndex = 0;
            this.getFlightButton.Text = "Get Flight";
            this.getFlightButton.UseVisualStyleBackColor = true;
            this.getFlightButton.Click += new System.EventHandler(this.getFlightButton_Click);
            // 
            // reservationNumberLabel
            // 
            this.reservationNumberLabel.AutoSize = true;
            this.reservationNumberLabel.Location = new System.Drawing.Point(188, 9);
            this.reservationNumberLabel.Name = "reservationNumberLabel";
            this.reservationNumberLabel.Size = new System.Drawing.Size(132, 13);
            this.reservationNumberLabel.TabIndex = 1;
            this.reservationNumberLabel.Text = "Flight Reservation Number";
            // 
            // reservationNumberTextBox
            // 
            this.reservationNumberTextBox.Location = new System.Drawing.Point(326, 6);
            this.reservationNumberTextBox.Name = "reservationNumberTextBox";
            this.reservationNumberTextBox.Size = new System.Drawing.Size(127, 20);
            this.reservationNumberTextBox.TabIndex = 2;
            // 
            // flightInformationGroupBox
            // 
            this.flightInformationGroupBox.Controls.Add(this.flightByReservationNumberDataGrid);
            this.flightInformationGroupBox.Location = new System.Drawing.Point(12, 35);
            this.flightInformationGroupBox.Name = "flightInformationGroupBox";
            this.flightInformationGroupBox.Size = new System.Drawing.Size(762, 138);
            this.flightInformationGroupBox.TabIndex = 3;
            this.flightInformationGroupBox.TabStop = false;
            this.flightInformationGroupBox.Text = "Flight Information";
            // 
            // flightByReservationNumberDataGrid
            // 
            this.flightByReservationNumberDataGrid.AllowUserToAddRows = false;
            this.flightByReservationNumberDataGrid.AllowUserToDeleteRows = false;
            this.flightByReservationNumberDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.flightByReservationNumberDataGrid.Location = new System.Drawing.Point(3, 32);
            this.flightByReservationNumberDataGrid.Name = "flightByReservationNumberDataGrid";
            this.flightByReservationNumberDataGrid.Size = new System.Drawing.Size(759, 92);
            this.flightByReservationNumberDataGrid.TabIndex = 0;
            // 
            // customerFlightsDataGrid
            // 
            this.customerFlightsDataGrid.AllowUserToAddRows = false;
            this.customerFlightsDataGrid.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.customerFlightsDataGrid.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.customerFlightsDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.customerFlightsDataGrid.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.customerFlightsDataGrid.Location = new System.Drawing.Point(0, 29);
            this.customerFlightsDataGrid.Name = "customerFlightsDataGrid";
            this.customerFlightsDataGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.customerFlightsDataGrid.Size = new System.Drawing.Size(759, 82);
            this.customerFlightsDataGrid.StandardTab = true;
            this.customerFlightsDataGrid.TabIndex = 50;
            // 
            // cancelFlightButton
            // 
            this.cancelFlightButton.Location = new System.Drawing.Point(29, 328);
            this.cancelFlightButton.Name = "cancelFlightButton";
            this.cancelFlightButton.Size = new System.Drawing.Size(111, 23);
            this.cancelFlightButton.TabIndex = 0;
            this.cancelFlightButton.Text = "Cancel Flight";
            this.cancelFlightButton.UseVisualStyleBackColor = true;
            this.cancelFlightButton.Click += new System.EventHandler(this.cancelFlightButton_Click);
            // 
            // exitFormButton
            // 
            this.exitFormButton.Location = new System.Drawing.Point(684, 328);
            this.exitFormButton.Name = "exitFormButton";
            this.exitFormButton.Size = new System.Drawing.Size(75, 23);
            this.exitFormButton.TabIndex = 4;
            this.exitFormButton.Text = "Exit ";
            this.exitFormButton.UseVisualStyleBackColor = true;
            this.exitFormButton.Click += new System.EventHandler(this.exitFormButton_Click);
            // 
            // customerInformationGroupBox
            // 
            this.customerInformationGroupBox.Controls.Add(this.customerFlightsDataGrid);
            this.customerInformationGroupBox.Location = new System.Drawing.Point(15, 179);
            this.customerInformationGroupBox.Name = "customerInformationGroupBox";
            this.customerInformationGroupBox.Size = new System.Drawing.Size(759, 132);
            this.customerInformationGroupBox.TabIndex = 51;
            this.customerInformationGroupBox.TabStop = false;
            this.customerInformationGroupBox.Text = "Customer Information";
            // 
            // ViewCancelBookedFlightsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(786, 355);
            this.Controls.Add(this.customerInformationGroupBox);
            this.Controls.Add(this.exitFormButton);
            this.Controls.Add(this.cancelFlightButton);
            this.Controls.Add(this.flightInformationGroupBox);
            this.Controls.Add(this.reservationNumberTextBox);
            this.Controls.Add(this.reservationNumberLabel);
            this.Controls.Add(this.getFlightButton);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ViewCancelBookedFlightsForm";
            this.Text = "View or Cancel Booked Flights - Airline Reservation System";
            this.flightInformationGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flightByReservationNumberDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerFlightsDataGrid)).EndInit();
            this.customerInformationGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void exitFormButton_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void getFlightButton_Click(object sender, System.EventArgs e)
        {
            int number;
            try
            {
                // Int32 parsing trims whitespace and accepts a sign, so " 42 " gives 42 and "-5"
                // gives -5. Empty text, "12a" or "99999999999" throws and ends in the message
                // below.
                number = Convert.ToInt32(reservationNumberTextBox.Text);
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Please enter a valid Reservation Number!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Returning here leaves the grids, the data sets and the remembered booking as
                // they were.
                return;
            }
            try
            {
                // CustomerInfo runs before Schedual, so if it throws, neither grid nor the
                // remembered number changes.
                cs = customerAccessObject.CustomerInfo(number);
                ds = dataAccessObject.Schedual(number);
                // Only the first table of each result set is shown. The column indexes below
                // assume its fixed column order, and a result with fewer columns throws, which is
                // reported below.
                flightByReservationNumberDataGrid.DataSource = ds.Tables[0];
                customerFlightsDataGrid.DataSource = cs.Tables[0];
                // The booking now in the grids is the one Cancel Flight cancels.
                reservationNumber = number;
                // With row headers hidden, the explicit column widths below are the only width the
                // visible columns take.
                flightByReservationNumberDataGrid.RowHeadersVisible = false;
                customerFlightsDataGrid.RowHeadersVisible = false;

                // The schedule table hides columns 0 and 10. The customer table hides columns 0
                // and 10 through 14.
                flightByReservationNumberDataGrid.Columns[0].Visible = false;
                flightByReservationNumberDataGrid.Columns[10].Visible = false;

                customerFlightsDataGrid.Columns[0].Visible = false;
                customerFlightsDataGrid.Columns[11].Visible = false;
                customerFlightsDataGrid.Columns[12].Visible = false;
                customerFlightsDataGrid.Columns[13].Visible = false;
                customerFlightsDataGrid.Columns[14].Visible = false;
                customerFlightsDataGrid.Columns[10].Visible = false;
                
                // Columns 1 and 5 get blank headers and narrow widths (30 and 40 pixels), and each
                // sits just before an airport column.
                flightByReservationNumberDataGrid.Columns[1].HeaderText = "";
                flightByReservationNumberDataGrid.Columns[2].HeaderText = "Departing Airport";
                flightByReservationNumberDataGrid.Columns[3].HeaderText = "Departing Date";
                flightByReservationNumberDataGrid.Columns[4].HeaderText = "Departing Time";
                flightByReservationNumberDataGrid.Columns[5].HeaderText = "";
                flightByReservationNumberDataGrid.Columns[6].HeaderText = "Destination Airport";
                flightByReservationNumberDataGrid.Columns[7].HeaderText = "Destination Date";
                flightByReservationNumberDataGrid.Columns[8].HeaderText = "Destination Time";
                flightByReservationNumberDataGrid.Columns[9].HeaderText = "Status";

                customerFlightsDataGrid.Columns[7].HeaderText = "Seats";
             
                // The visible schedule widths sum to 30+180+65+55+40+180+70+65+65 = 750 pixels,
                // which fits inside the 759-pixel grid.
                flightByReservationNumberDataGrid.Columns[1].Width = 30;
                flightByReservationNumberDataGrid.Columns[2].Width = 180;
                flightByReservationNumberDataGrid.Columns[3].Width = 65;
                flightByReservationNumberDataGrid.Columns[4].Width = 55;
                flightByReservationNumberDataGrid.Columns[5].Width = 40;
                flightByReservationNumberDataGrid.Columns[6].Width = 180;
                flightByReservationNumberDataGrid.Columns[7].Width = 70;
                flightByReservationNumberDataGrid.Columns[8].Width = 65;
                flightByReservationNumberDataGrid.Columns[9].Width = 65;

                // Customer columns 3, 4 and 6 are not sized here and keep the width the grid gives
                // them.
                customerFlightsDataGrid.Columns[1].Width = 60;
                customerFlightsDataGrid.Columns[2].Width = 60;
                customerFlightsDataGrid.Columns[5].Width = 40;
                customerFlightsDataGrid.Columns[7].Width = 50;
                customerFlightsDataGrid.Columns[8].Width = 70;
                customerFlightsDataGrid.Columns[9].Width = 60;
            }
            catch
            {
                // An unknown reservation number throws in CustomerInfo, as does a database error.
                System.Windows.Forms.MessageBox.Show("Reservation Number not found or database error!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Cancels the booking last loaded into the grids by Get Flight, whatever the text box
        /// holds now.
        /// </summary>
        private void cancelFlightButton_Click(object sender, System.EventArgs e)
        {
            // Nothing is sent to the database unless the user answers Yes.
            System.Windows.Forms.DialogResult dr = System.Windows.Forms.MessageBox.Show("Are you sure?", "Cancel your reservation?", MessageBoxButtons.YesNo);
            if (dr == System.Windows.Forms.DialogResult.Yes)
            {
                bool result;
                try
                {
                    // With no booking loaded, Value throws InvalidOperationException. The catch
                    // turns that, like any exception from the data layer, into false.
                    result = dataAccessObject.CancelReservation(reservationNumber.Value);
                }
                catch
                {
                    result = false;
                }
                if (result == true)
                {
                    System.Windows.Forms.MessageBox.Show("Reservation Canceled", "Successfully canceled flight reservation!", MessageBoxButtons.OK);
                    flightByReservationNumberDataGrid.Update();
                }
                else
                {
                    // A false return and any exception both end here, so this message does not
                    // tell them apart.
                    System.Windows.Forms.MessageBox.Show("Database error!", "Reservation NOT Canceled", MessageBoxButtons.OK);
                }
            }
        }
    }
}
