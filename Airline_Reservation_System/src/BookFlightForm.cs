using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AirlineReservationSystem.BusinessLogic;
using AirlineReservationSystem.Seating;
using DataBaseHooks;

namespace Airline_Reservation_System
{
    /// <summary>
    /// Books seats on a flight: the seats are chosen on the aircraft's seat map, then the
    /// reservation is added and each seat is appended to the flight's manifest.
    /// </summary>
    public class BookFlightForm : Form
    {
        private DataGridView dgdFlights;
        private Button btnSelectSeats;
        private Label lblSelectedSeats;
        private TextBox txtFirstName;
        private TextBox txtLastName;
        private TextBox txtAddress;
        private TextBox txtCity;
        private ComboBox cboState;
        private TextBox txtPhone;
        private TextBox txtCreditCard;
        private Button btnBook;
        private Button btnOK;
        private System.ComponentModel.IContainer components = null;

        private DataClass dc = new DataClass();
        private List<Seat> selectedSeats = new List<Seat>();
        private int selectedFlight;

        public BookFlightForm()
        {
            InitializeComponent();
        }

        private void BookFlightForm_Load(object sender, EventArgs e)
        {
            dgdFlights.DataSource = dc.Schedual(null, null, null, null).Tables[0];
            ViewModifyFlightsForm.StyleFlightColumns(dgdFlights);
            cboState.Items.AddRange(dc.States().ToArray());
        }

        private void btnSelectSeats_Click(object sender, EventArgs e)
        {
            if (dgdFlights.CurrentRow == null) return;
            int flight = (int)dgdFlights.CurrentRow.Cells["ID"].Value;
            // Column 10 is read by position, so it must stay the aircraft designation in the table
            // bound in BookFlightForm_Load.
            string aircraft = dgdFlights.CurrentRow.Cells[10].Value.ToString();
            List<Seat> seats;
            dc.GetAllSeatPricesAndBookingStatus(aircraft, flight, out seats);

            // The seat map that fits the flight's aircraft designation
            Form dialog;
            Func<List<Seat>> getSelectedSeats;
            // Any designation other than "BC1900", an empty one included, gets the DC-9/30 map.
            if (aircraft == "BC1900")
            {
                SeatSelectionBC1900Form bc1900 = new SeatSelectionBC1900Form();
                bc1900.SetSeatData(seats);
                dialog = bc1900;
                getSelectedSeats = bc1900.GetSelectedSeats;
            }
            else
            {
                SeatSelectionDC930Form dc930 = new SeatSelectionDC930Form();
                dc930.SetSeatData(seats);
                dialog = dc930;
                getSelectedSeats = dc930.GetSelectedSeats;
            }
            // A form shown with ShowDialog is not disposed when it closes, so the using block
            // releases it.
            using (dialog)
            {
                // Cancelling keeps the earlier selection and flight unchanged.
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // The seats and the flight are stored together, so Book always uses the flight the
                // seats were chosen from.
                selectedSeats = getSelectedSeats();
                selectedFlight = flight;
            }

            // For seats 3A and 3B at 120 each, this reads "Seats: 3A, 3B   Total: $240.00".
            List<string> locations = selectedSeats.ConvertAll(s => s.Location);
            lblSelectedSeats.Text = String.Format("Seats: {0}   Total: {1:C}", String.Join(", ", locations), TotalPrice());
        }

        private decimal TotalPrice()
        {
            decimal total = 0;
            foreach (Seat seat in selectedSeats) total += seat.Price;
            return total;
        }

        private void btnBook_Click(object sender, EventArgs e)
        {
            if (selectedSeats.Count == 0)
            {
                MessageBox.Show("Please select the seats to book first.", "No seats selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The reservation is added first because every manifest entry needs its number.
            int reservation = dc.AddReservation(txtFirstName.Text, txtLastName.Text, txtAddress.Text, txtCity.Text, cboState.Text,
                txtPhone.Text, selectedSeats.Count, (double)TotalPrice(), txtCreditCard.Text, selectedFlight);
            foreach (Seat seat in selectedSeats)
            {
                if (!dc.AppendManifest(selectedFlight, reservation, seat.Location))
                {
                    MessageBox.Show(String.Format("Seat {0} is already taken; reservation {1} does not hold it.", seat.Location, reservation), "Seat taken", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    // Returning here keeps selectedSeats and the label, so the chosen seats still
                    // show.
                    return;
                }
            }
            // This resets the selection, so a second Book click asks for new seats instead of
            // booking the same ones again.
            selectedSeats = new List<Seat>();
            lblSelectedSeats.Text = "";
            MessageBox.Show("Reservation number: " + reservation, "Flight booked", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void NewCaption(string label, int top)
        {
            Label caption = new Label();
            caption.Location = new System.Drawing.Point(20, top + 3);
            caption.Size = new System.Drawing.Size(110, 20);
            caption.Text = label;
            this.Controls.Add(caption);
        }

        private TextBox NewField(string name, string label, int top)
        {
            NewCaption(label, top);
            TextBox field = new TextBox();
            field.Location = new System.Drawing.Point(135, top);
            field.Name = name;
            field.Size = new System.Drawing.Size(250, 20);
            // TabIndex takes the count after the caption is added, so tab order follows creation
            // order. With three controls already on the form, the caption makes four and
            // txtFirstName gets TabIndex 4.
            field.TabIndex = this.Controls.Count;
            this.Controls.Add(field);
            return field;
        }

        private void InitializeComponent()
        {
            this.dgdFlights = new System.Windows.Forms.DataGridView();
            this.btnSelectSeats = new System.Windows.Forms.Button();
            this.lblSelectedSeats = new System.Windows.Forms.Label();
            this.cboState = new System.Windows.Forms.ComboBox();
            this.btnBook = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgdFlights)).BeginInit();
            this.SuspendLayout();
            // 
            // dgdFlights
            // 
            this.dgdFlights.AllowUserToAddRows = false;
            this.dgdFlights.AllowUserToDeleteRows = false;
            this.dgdFlights.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgdFlights.Location = new System.Drawing.Point(20, 20);
            this.dgdFlights.MultiSelect = false;
            this.dgdFlights.Name = "dgdFlights";
            this.dgdFlights.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgdFlights.Size = new System.Drawing.Size(775, 200);
            this.dgdFlights.TabIndex = 0;
            this.Controls.Add(this.dgdFlights);
            // 
            // btnSelectSeats
            // 
            this.btnSelectSeats.Location = new System.Drawing.Point(20, 230);
            this.btnSelectSeats.Name = "btnSelectSeats";
            this.btnSelectSeats.Size = new System.Drawing.Size(120, 30);
            this.btnSelectSeats.TabIndex = 1;
            this.btnSelectSeats.Text = "Select Seats";
            this.btnSelectSeats.UseVisualStyleBackColor = true;
            this.btnSelectSeats.Click += new System.EventHandler(this.btnSelectSeats_Click);
            this.Controls.Add(this.btnSelectSeats);
            // 
            // lblSelectedSeats
            // 
            this.lblSelectedSeats.Location = new System.Drawing.Point(150, 238);
            this.lblSelectedSeats.Name = "lblSelectedSeats";
            this.lblSelectedSeats.Size = new System.Drawing.Size(645, 20);
            this.Controls.Add(this.lblSelectedSeats);
            // 
            // customer fields
            // 
            this.txtFirstName = NewField("txtFirstName", "First Name:", 275);
            this.txtLastName = NewField("txtLastName", "Last Name:", 302);
            this.txtAddress = NewField("txtAddress", "Address:", 329);
            this.txtCity = NewField("txtCity", "City:", 356);
            NewCaption("State:", 383);
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.Location = new System.Drawing.Point(135, 383);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(60, 21);
            this.cboState.TabIndex = this.Controls.Count;
            this.Controls.Add(this.cboState);
            this.txtPhone = NewField("txtPhone", "Phone:", 410);
            this.txtCreditCard = NewField("txtCreditCard", "Credit Card:", 437);
            // 
            // btnBook
            // 
            this.btnBook.Location = new System.Drawing.Point(600, 420);
            this.btnBook.Name = "btnBook";
            this.btnBook.Size = new System.Drawing.Size(90, 32);
            this.btnBook.TabIndex = this.Controls.Count;
            this.btnBook.Text = "Book";
            this.btnBook.UseVisualStyleBackColor = true;
            this.btnBook.Click += new System.EventHandler(this.btnBook_Click);
            this.Controls.Add(this.btnBook);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(705, 420);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = this.Controls.Count;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnOK);
            // 
            // BookFlightForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(815, 475);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "BookFlightForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Book a Flight";
            this.Load += new System.EventHandler(this.BookFlightForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgdFlights)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
