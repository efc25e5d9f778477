/*
 * Gives a fixed-size dialog three buttons for database maintenance: attach, detach and connection
 * test. Each button calls the matching DataBaseHooks.DatabaseMaintenance method and copies the
 * diagnostic lines it returns into the log box. It then reports success or failure in a message
 * box. Each handler clears the log first, so only the latest run is shown. Attach first checks two
 * configuration settings and stops early if either is empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AirlineReservationSystem.Configuration;

namespace Airline_Reservation_System
{
    public class DatabaseMaintenanceForm : Form
    {
        private Button btnAttachDatabase;
        private Button btnDetachDatabase;
        private Button btnOK;
        private Button btnTestDatabaseConn;
        private TextBox txtDiagnosticLog;
        private System.ComponentModel.IContainer components = null;
        private Label lblDiagnosticLog;

        public DatabaseMaintenanceForm()
        {
            InitializeComponent();
        }

        private void btnAttachDatabase_Click(object sender, EventArgs e)
        {
            List<string> diagLog;
            // success starts true and turns false only when the wrapper call returns false.
            bool success = true;

            txtDiagnosticLog.Clear();

            // We need the location and names of the database files to be able to attach them; check 
            //  configuration settings for this
            if (ConfigManager.GetConfigVal("DbDataFile") == "" || ConfigManager.GetConfigVal("DbLogFile") == "")
            {
                // An empty DbDataFile or DbLogFile setting stops the attach before the database
                // call. The log stays cleared and no success or failure box appears.
                MessageBox.Show("Please set the database file locations in Configuration Settings before attempting to attach the database.", "No database files configured", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
        
            // Call the database attach code through our wrapper
            if (!DataBaseHooks.DatabaseMaintenance.InstallDatabase(out diagLog)) success = false;

            // write diagnostic data into our form
            foreach (string s in diagLog)
            {
                // Each line is appended with a newline, so the log ends with a trailing line
                // break.
                txtDiagnosticLog.Text += s + Environment.NewLine;
            }

            // For example, a false return gives "Database attach FAILED!" with the Stop icon, and
            // true gives "Database attach succeeded." with the Information icon.
            MessageBox.Show("Database attach " + (success? "succeeded.":"FAILED!"), "", MessageBoxButtons.OK, success ? MessageBoxIcon.Information:MessageBoxIcon.Stop);
        }

        private void btnDetachDatabase_Click(object sender, EventArgs e)
        {
            List<string> diagLog;
            bool success = true;

            // Unlike attach, detach runs without checking the database file settings.
            txtDiagnosticLog.Clear();
            
            // Call the database detach code through our wrapper
            if (!DataBaseHooks.DatabaseMaintenance.UninstallDatabase(out diagLog)) success = false;

            // write diagnostic data into our form
            foreach (string s in diagLog)
            {
                txtDiagnosticLog.Text += s + Environment.NewLine;
            }

            MessageBox.Show("Database detach " + (success ? "succeeded." : "FAILED!"), "", MessageBoxButtons.OK, success ? MessageBoxIcon.Information : MessageBoxIcon.Stop);
        
        }




        private void btnDatabaseConnTest_Click(object sender, EventArgs e)
        {
            List<string> diagLog;
            bool success = true;

            txtDiagnosticLog.Clear();

            // Call the database connection test code through our wrapper
            if (!DataBaseHooks.DatabaseMaintenance.TestDatabaseConnection(out diagLog)) success = false;

            // write diagnostic data into our form
            foreach (string s in diagLog)
            {
                txtDiagnosticLog.Text += s + Environment.NewLine;
            }

            MessageBox.Show("Database connection attempt " + (success ? "succeeded." : "FAILED!"), "", MessageBoxButtons.OK, success ? MessageBoxIcon.Information : MessageBoxIcon.Stop);
        }




        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so only base disposal takes effect
            // here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnOK has no Click handler. Its DialogResult of Cancel, together with CancelButton, lets
        /// the button or Esc close the dialog when it is shown with ShowDialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseMaintenanceForm));
            this.btnAttachDatabase = new System.Windows.Forms.Button();
            this.btnDetachDatabase = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnTestDatabaseConn = new System.Windows.Forms.Button();
            this.txtDiagnosticLog = new System.Windows.Forms.TextBox();
            this.lblDiagnosticLog = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnAttachDatabase
            // 
            this.btnAttachDatabase.Location = new System.Drawing.Point(139, 39);
            this.btnAttachDatabase.Name = "btnAttachDatabase";
            this.btnAttachDatabase.Size = new System.Drawing.Size(236, 64);
            this.btnAttachDatabase.TabIndex = 0;
            this.btnAttachDatabase.Text = "Attach Database";
            this.btnAttachDatabase.UseVisualStyleBackColor = true;
            this.btnAttachDatabase.Click += new System.EventHandler(this.btnAttachDatabase_Click);
            // 
            // btnDetachDatabase
            // 
            this.btnDetachDatabase.Location = new System.Drawing.Point(139, 109);
            this.btnDetachDatabase.Name = "btnDetachDatabase";
            this.btnDetachDatabase.Size = new System.Drawing.Size(236, 64);
            this.btnDetachDatabase.TabIndex = 1;
            this.btnDetachDatabase.Text = "Detach Database";
            this.btnDetachDatabase.UseVisualStyleBackColor = true;
            this.btnDetachDatabase.Click += new System.EventHandler(this.btnDetachDatabase_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(215, 474);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnTestDatabaseConn
            // 
            this.btnTestDatabaseConn.Location = new System.Drawing.Point(139, 179);
            this.btnTestDatabaseConn.Name = "btnTestDatabaseConn";
            this.btnTestDatabaseConn.Size = new System.Drawing.Size(236, 64);
            this.btnTestDatabaseConn.TabIndex = 2;
            this.btnTestDatabaseConn.Text = "Test Database Connectivity";
            this.btnTestDatabaseConn.UseVisualStyleBackColor = true;
            this.btnTestDatabaseConn.Click += new System.EventHandler(this.btnDatabaseConnTest_Click);
            // 
            // txtDiagnosticLog
            // 
            this.txtDiagnosticLog.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDiagnosticLog.Location = new System.Drawing.Point(51, 304);
            this.txtDiagnosticLog.Multiline = true;
            this.txtDiagnosticLog.Name = "txtDiagnosticLog";
            this.txtDiagnosticLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtDiagnosticLog.Size = new System.Drawing.Size(417, 132);
            this.txtDiagnosticLog.TabIndex = 4;
            this.txtDiagnosticLog.WordWrap = false;
            // 
            // lblDiagnosticLog
            // 
            this.lblDiagnosticLog.AutoSize = true;
            this.lblDiagnosticLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDiagnosticLog.Location = new System.Drawing.Point(48, 271);
            this.lblDiagnosticLog.Name = "lblDiagnosticLog";
            this.lblDiagnosticLog.Size = new System.Drawing.Size(92, 13);
            this.lblDiagnosticLog.TabIndex = 5;
            this.lblDiagnosticLog.Text = "Diagnostic log:";
            // 
            // DatabaseMaintenanceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(524, 531);
            this.Controls.Add(this.lblDiagnosticLog);
            this.Controls.Add(this.txtDiagnosticLog);
            this.Controls.Add(this.btnTestDatabaseConn);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDetachDatabase);
            this.Controls.Add(this.btnAttachDatabase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "DatabaseMaintenanceForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Maintenance";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
