using System;
using System.Windows.Forms;

namespace Airline_Reservation_System
{
    /// <summary>
    /// The main window: one button per screen, each opened as a dialog. The screens that read the
    /// database open only while it is attached.
    /// </summary>
    public class MainForm : Form
    {
        private PictureBox pbxAirplane;
        private Button btnBookFlight;
        private Button btnViewModifyFlights;
        private Button btnViewCancelBookedFlights;
        private Button btnCreateFlightSchedule;
        private Button btnDatabaseMaintenance;
        private Button btnConfigurationSettings;
        private Button btnExit;
        private System.ComponentModel.IContainer components = null;

        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Forms shown with ShowDialog are not disposed when closed, so the using block disposes
        /// each one once it returns.
        /// </summary>
        private void OpenScreen(Form screen)
        {
            using (screen)
            {
                screen.ShowDialog(this);
            }
        }

        /// <summary>
        /// Opens a screen that reads the database; when the database is not attached the user is
        /// sent to Database Maintenance instead.
        /// </summary>
        private void OpenDatabaseScreen(Func<Form> screen)
        {
            // Checked before the factory runs, so no screen is constructed while the database is
            // detached.
            if (!DataBaseHooks.DatabaseMaintenance.IsDatabaseAttached())
            {
                MessageBox.Show("The database is not attached. Please attach the database in Database Maintenance first.", "No database", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            OpenScreen(screen());
        }

        private void btnBookFlight_Click(object sender, EventArgs e)
        {
            OpenDatabaseScreen(() => new BookFlightForm());
        }

        private void btnViewModifyFlights_Click(object sender, EventArgs e)
        {
            OpenDatabaseScreen(() => new ViewModifyFlightsForm());
        }

        private void btnViewCancelBookedFlights_Click(object sender, EventArgs e)
        {
            OpenDatabaseScreen(() => new ViewCancelBookedFlights.ViewCancelBookedFlightsForm());
        }

        private void btnCreateFlightSchedule_Click(object sender, EventArgs e)
        {
            OpenDatabaseScreen(() => new CreateFlightScheduleForm());
        }

        /// <summary>
        /// Maintenance and configuration skip the attach check, since the database is set up and
        /// attached through them.
        /// </summary>
        private void btnDatabaseMaintenance_Click(object sender, EventArgs e)
        {
            OpenScreen(new DatabaseMaintenanceForm());
        }

        private void btnConfigurationSettings_Click(object sender, EventArgs e)
        {
            OpenScreen(new ConfigurationSettingsForm());
        }

        /// <summary>
        /// Closing the main form ends Application.Run and so the program.
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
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
        /// Buttons sit in one column at x 340. TabIndex is the control count before adding; the
        /// picture box comes first, so Book a Flight gets 1 and Exit 7.
        /// </summary>
        private Button NewButton(string name, string text, int top, EventHandler click)
        {
            Button button = new Button();
            button.Location = new System.Drawing.Point(340, top);
            button.Name = name;
            button.Size = new System.Drawing.Size(236, 40);
            button.TabIndex = this.Controls.Count;
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.pbxAirplane = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAirplane)).BeginInit();
            this.SuspendLayout();
            // 
            // pbxAirplane
            // 
            this.pbxAirplane.Image = Properties.Resources.airplane_image;
            this.pbxAirplane.Location = new System.Drawing.Point(20, 20);
            this.pbxAirplane.Name = "pbxAirplane";
            this.pbxAirplane.Size = new System.Drawing.Size(300, 150);
            this.pbxAirplane.TabStop = false;
            this.Controls.Add(this.pbxAirplane);
            // 
            // the screens' buttons
            // 
            this.btnBookFlight = NewButton("btnBookFlight", "Book a Flight", 20, this.btnBookFlight_Click);
            this.btnViewModifyFlights = NewButton("btnViewModifyFlights", "View / Modify Flights", 70, this.btnViewModifyFlights_Click);
            this.btnViewCancelBookedFlights = NewButton("btnViewCancelBookedFlights", "View / Cancel Booked Flights", 120, this.btnViewCancelBookedFlights_Click);
            this.btnCreateFlightSchedule = NewButton("btnCreateFlightSchedule", "Create Flight Schedule", 170, this.btnCreateFlightSchedule_Click);
            this.btnDatabaseMaintenance = NewButton("btnDatabaseMaintenance", "Database Maintenance", 220, this.btnDatabaseMaintenance_Click);
            this.btnConfigurationSettings = NewButton("btnConfigurationSettings", "Configuration Settings", 270, this.btnConfigurationSettings_Click);
            this.btnExit = NewButton("btnExit", "Exit", 340, this.btnExit_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Airline Reservation System";
            ((System.ComponentModel.ISupportInitialize)(this.pbxAirplane)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
