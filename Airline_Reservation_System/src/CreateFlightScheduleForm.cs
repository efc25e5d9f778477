using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DataBaseHooks;

namespace Airline_Reservation_System
{
    /// <summary>
    /// Adds a flight to the schedule through DataClass.CreateFlightSchedule.
    /// </summary>
    public class CreateFlightScheduleForm : Form
    {
        private ComboBox cboDepartingAirport;
        private ComboBox cboArrivingAirport;
        private DateTimePicker dateDeparting;
        private DateTimePicker timeDeparting;
        private DateTimePicker dateArriving;
        private DateTimePicker timeArriving;
        private ComboBox cboFlightStatus;
        private ComboBox cboAircraft;
        private Button btnCreate;
        private Button btnOK;
        private System.ComponentModel.IContainer components = null;

        private DataClass dc = new DataClass();

        public CreateFlightScheduleForm()
        {
            InitializeComponent();
        }

        private void CreateFlightScheduleForm_Load(object sender, EventArgs e)
        {
            // Both airport lists get the same entries in the same order.
            foreach (string s in dc.AirportDesg())
            {
                cboDepartingAirport.Items.Add(s);
                cboArrivingAirport.Items.Add(s);
            }
            // Keep this list in the order it is returned, because the create handler turns the
            // selected position into the status id.
            cboFlightStatus.Items.AddRange(dc.SchedualStatus().ToArray());
            cboAircraft.Items.AddRange(dc.AirCraftDesg().ToArray());
            // Each list needs at least one entry, because setting SelectedIndex to 0 on an empty
            // list throws.
            cboDepartingAirport.SelectedIndex = 0;
            cboArrivingAirport.SelectedIndex = 0;
            cboFlightStatus.SelectedIndex = 0;
            cboAircraft.SelectedIndex = 0;
        }

        /// <summary>
        /// The 3-letter IATA code from an entry such as "Some Airport (ABC)".
        /// </summary>
        private static string AirportCode(string airport)
        {
            // Takes the first three capital letters in brackets: "Some Airport (ABC)" gives
            // "(ABC)", then "ABC". Lowercase codes or an entry with no brackets give null.
            Match m = Regex.Match(airport, @"\([A-Z]{3}\)");
            return m.Success ? m.Value.Substring(1, 3) : null;
        }

        private void btnCreate_Click(object sender, EventArgs e)
        {
            // spFlightStatus lists the statuses in id order from 1, so the id is the place in the list.
            bool success = dc.CreateFlightSchedule(AirportCode(cboDepartingAirport.Text), dateDeparting.Value.ToString("yyyy-MM-dd"),
                timeDeparting.Value.ToString("HH:mm"), AirportCode(cboArrivingAirport.Text), dateArriving.Value.ToString("yyyy-MM-dd"),
                timeArriving.Value.ToString("HH:mm"), cboFlightStatus.SelectedIndex + 1, cboAircraft.Text);
            MessageBox.Show("Flight schedule creation " + (success ? "succeeded." : "FAILED!"), "", MessageBoxButtons.OK, success ? MessageBoxIcon.Information : MessageBoxIcon.Stop);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The caption is added first, so TabIndex is the control count including it and tab order
        /// follows call order: the first call gives 1, the second 3.
        /// </summary>
        private T NewControl<T>(T control, string name, string label, int left, int top, int width) where T : Control
        {
            Label caption = new Label();
            caption.Location = new System.Drawing.Point(left, top + 3);
            caption.Size = new System.Drawing.Size(110, 20);
            caption.Text = label;
            this.Controls.Add(caption);
            control.Location = new System.Drawing.Point(left + 115, top);
            control.Name = name;
            control.Size = new System.Drawing.Size(width, 21);
            control.TabIndex = this.Controls.Count;
            this.Controls.Add(control);
            return control;
        }

        /// <summary>
        /// Spin box showing 24-hour HH:mm, the same pattern the create handler sends.
        /// </summary>
        private static DateTimePicker NewTimePicker()
        {
            DateTimePicker picker = new DateTimePicker();
            picker.Format = DateTimePickerFormat.Custom;
            picker.CustomFormat = "HH:mm";
            picker.ShowUpDown = true;
            return picker;
        }

        private void InitializeComponent()
        {
            this.btnCreate = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // the flight's fields
            // 
            this.cboDepartingAirport = NewControl(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cboDepartingAirport", "Departing Airport:", 20, 20, 250);
            this.dateDeparting = NewControl(new DateTimePicker { Format = DateTimePickerFormat.Short }, "dateDeparting", "Departure Date:", 20, 50, 110);
            this.timeDeparting = NewControl(NewTimePicker(), "timeDeparting", "Departure Time:", 20, 80, 80);
            this.cboArrivingAirport = NewControl(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cboArrivingAirport", "Arriving Airport:", 20, 120, 250);
            this.dateArriving = NewControl(new DateTimePicker { Format = DateTimePickerFormat.Short }, "dateArriving", "Arrival Date:", 20, 150, 110);
            this.timeArriving = NewControl(NewTimePicker(), "timeArriving", "Arrival Time:", 20, 180, 80);
            this.cboFlightStatus = NewControl(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cboFlightStatus", "Flight Status:", 20, 220, 150);
            this.cboAircraft = NewControl(new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, "cboAircraft", "Aircraft Type:", 20, 250, 150);
            // 
            // btnCreate
            // 
            this.btnCreate.Location = new System.Drawing.Point(100, 300);
            this.btnCreate.Name = "btnCreate";
            this.btnCreate.Size = new System.Drawing.Size(90, 32);
            this.btnCreate.TabIndex = this.Controls.Count;
            this.btnCreate.Text = "Create";
            this.btnCreate.UseVisualStyleBackColor = true;
            this.btnCreate.Click += new System.EventHandler(this.btnCreate_Click);
            this.Controls.Add(this.btnCreate);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(210, 300);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = this.Controls.Count;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.Controls.Add(this.btnOK);
            // 
            // CreateFlightScheduleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(420, 350);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "CreateFlightScheduleForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create Flight Schedule";
            this.Load += new System.EventHandler(this.CreateFlightScheduleForm_Load);
            this.ResumeLayout(false);
        }
    }
}
