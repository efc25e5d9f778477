namespace Airline_Reservation_System
{
    using System;
    using System.Windows.Forms;
    using DataBaseHooks;
    using System.Data;

    partial class ViewModifyFlightsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DataGridView dgdFlightSchedules;
        private Button btnSearchFlights;
        private DateTimePicker dateDeparting;
        private DateTimePicker dateArriving;
        private ComboBox cboArrivingAirport;
        private CheckBox chkDepartingDate;
        private CheckBox chkArrivingDate;
        private CheckBox chkArrivingAirport;
        private Button btnFlightStatusUpdate;
        private ComboBox cboFlightStatus;
        private Button btnOK;
        private CheckBox chkDepartingAirport;
        private ComboBox cboDepartingAirport;
        private Label lblArrivalDate;
        private Label lblDepartureDate;
        private Label lblArrivingAirport;
        private Label lblDepartingAirport;
        private Label lblNewFlightStatus;



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }




        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewModifyFlightsForm));
            this.dgdFlightSchedules = new System.Windows.Forms.DataGridView();
            this.btnSearchFlights = new System.Windows.Forms.Button();
            this.dateDeparting = new System.Windows.Forms.DateTimePicker();
            this.dateArriving = new System.Windows.Forms.DateTimePicker();
            this.cboArrivingAirport = new System.Windows.Forms.ComboBox();
            this.chkDepartingDate = new System.Windows.Forms.CheckBox();
            this.chkArrivingDate = new System.Windows.Forms.CheckBox();
            this.chkArrivingAirport = new System.Windows.Forms.CheckBox();
            this.btnFlightStatusUpdate = new System.Windows.Forms.Button();
            this.cboFlightStatus = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.chkDepartingAirport = new System.Windows.Forms.CheckBox();
            this.cboDepartingAirport = new System.Windows.Forms.ComboBox();
            this.lblArrivalDate = new System.Windows.Forms.Label();
            this.lblDepartureDate = new System.Windows.Forms.Label();
            this.lblArrivingAirport = new System.Windows.Forms.Label();
            this.lblDepartingAirport = new System.Windows.Forms.Label();
            this.lblNewFlightStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgdFlightSchedules)).BeginInit();
            this.SuspendLayout();
            // 
            // dgdFlightSchedules
            // 
            this.dgdFlightSchedules.AllowUserToAddRows = false;
            this.dgdFlightSchedules.AllowUserToDeleteRows = false;
            this.dgdFlightSchedules.AllowUserToResizeColumns = false;
            this.dgdFlightSchedules.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgdFlightSchedules.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgdFlightSchedules.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgdFlightSchedules.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgdFlightSchedules.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgdFlightSchedules.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgdFlightSchedules.Location = new System.Drawing.Point(66, 193);
            this.dgdFlightSchedules.MultiSelect = false;
            this.dgdFlightSchedules.Name = "dgdFlightSchedules";
            this.dgdFlightSchedules.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgdFlightSchedules.Size = new System.Drawing.Size(775, 212);
            this.dgdFlightSchedules.TabIndex = 0;
            this.dgdFlightSchedules.Visible = false;
            // 
            // btnSearchFlights
            // 
            this.btnSearchFlights.Location = new System.Drawing.Point(688, 93);
            this.btnSearchFlights.Name = "btnSearchFlights";
            this.btnSearchFlights.Size = new System.Drawing.Size(113, 32);
            this.btnSearchFlights.TabIndex = 1;
            this.btnSearchFlights.Text = "Search Flights";
            this.btnSearchFlights.UseVisualStyleBackColor = true;
            this.btnSearchFlights.Click += new System.EventHandler(this.btnSearchFlights_Click);
            // 
            // dateDeparting
            // 
            this.dateDeparting.CustomFormat = "ddd   yyyy-MM-dd";
            this.dateDeparting.Enabled = false;
            this.dateDeparting.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateDeparting.Location = new System.Drawing.Point(510, 65);
            this.dateDeparting.Name = "dateDeparting";
            this.dateDeparting.Size = new System.Drawing.Size(129, 20);
            this.dateDeparting.TabIndex = 2;
            // 
            // dateArriving
            // 
            this.dateArriving.CustomFormat = "ddd   yyyy-MM-dd";
            this.dateArriving.Enabled = false;
            this.dateArriving.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateArriving.Location = new System.Drawing.Point(510, 142);
            this.dateArriving.Name = "dateArriving";
            this.dateArriving.Size = new System.Drawing.Size(129, 20);
            this.dateArriving.TabIndex = 3;
            // 
            // cboArrivingAirport
            // 
            this.cboArrivingAirport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArrivingAirport.Enabled = false;
            this.cboArrivingAirport.FormattingEnabled = true;
            this.cboArrivingAirport.Location = new System.Drawing.Point(147, 143);
            this.cboArrivingAirport.Name = "cboArrivingAirport";
            this.cboArrivingAirport.Size = new System.Drawing.Size(296, 21);
            this.cboArrivingAirport.TabIndex = 4;
            // 
            // chkDepartingDate
            // 
            this.chkDepartingDate.AutoSize = true;
            this.chkDepartingDate.Location = new System.Drawing.Point(489, 68);
            this.chkDepartingDate.Name = "chkDepartingDate";
            this.chkDepartingDate.Size = new System.Drawing.Size(15, 14);
            this.chkDepartingDate.TabIndex = 5;
            this.chkDepartingDate.UseVisualStyleBackColor = true;
            this.chkDepartingDate.CheckedChanged += new System.EventHandler(this.chkDepartingDate_CheckedChanged);
            // 
            // chkArrivingDate
            // 
            this.chkArrivingDate.AutoSize = true;
            this.chkArrivingDate.Location = new System.Drawing.Point(489, 145);
            this.chkArrivingDate.Name = "chkArrivingDate";
            this.chkArrivingDate.Size = new System.Drawing.Size(15, 14);
            this.chkArrivingDate.TabIndex = 6;
            this.chkArrivingDate.UseVisualStyleBackColor = true;
            this.chkArrivingDate.CheckedChanged += new System.EventHandler(this.chkArrivingDate_CheckedChanged);
            // 
            // chkArrivingAirport
            // 
            this.chkArrivingAirport.AutoSize = true;
            this.chkArrivingAirport.Location = new System.Drawing.Point(126, 146);
            this.chkArrivingAirport.Name = "chkArrivingAirport";
            this.chkArrivingAirport.Size = new System.Drawing.Size(15, 14);
            this.chkArrivingAirport.TabIndex = 7;
            this.chkArrivingAirport.UseVisualStyleBackColor = true;
            this.chkArrivingAirport.CheckedChanged += new System.EventHandler(this.chkArrivingAirport_CheckedChanged);
            // 
            // btnFlightStatusUpdate
            // 
            this.btnFlightStatusUpdate.Enabled = false;
            this.btnFlightStatusUpdate.Location = new System.Drawing.Point(519, 428);
            this.btnFlightStatusUpdate.Name = "btnFlightStatusUpdate";
            this.btnFlightStatusUpdate.Size = new System.Drawing.Size(130, 32);
            this.btnFlightStatusUpdate.TabIndex = 8;
            this.btnFlightStatusUpdate.Text = "Update Flight Status";
            this.btnFlightStatusUpdate.UseVisualStyleBackColor = true;
            this.btnFlightStatusUpdate.Click += new System.EventHandler(this.btnFlightStatusUpdate_Click);
            // 
            // cboFlightStatus
            // 
            this.cboFlightStatus.Enabled = false;
            this.cboFlightStatus.FormattingEnabled = true;
            this.cboFlightStatus.Location = new System.Drawing.Point(373, 435);
            this.cboFlightStatus.Name = "cboFlightStatus";
            this.cboFlightStatus.Size = new System.Drawing.Size(127, 21);
            this.cboFlightStatus.TabIndex = 9;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(414, 524);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // chkDepartingAirport
            // 
            this.chkDepartingAirport.AutoSize = true;
            this.chkDepartingAirport.Location = new System.Drawing.Point(126, 69);
            this.chkDepartingAirport.Name = "chkDepartingAirport";
            this.chkDepartingAirport.Size = new System.Drawing.Size(15, 14);
            this.chkDepartingAirport.TabIndex = 12;
            this.chkDepartingAirport.UseVisualStyleBackColor = true;
            this.chkDepartingAirport.CheckedChanged += new System.EventHandler(this.chkDepartingAirport_CheckedChanged);
            // 
            // cboDepartingAirport
            // 
            this.cboDepartingAirport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDepartingAirport.Enabled = false;
            this.cboDepartingAirport.FormattingEnabled = true;
            this.cboDepartingAirport.Location = new System.Drawing.Point(147, 66);
            this.cboDepartingAirport.Name = "cboDepartingAirport";
            this.cboDepartingAirport.Size = new System.Drawing.Size(296, 21);
            this.cboDepartingAirport.TabIndex = 11;
            // 
            // lblArrivalDate
            // 
            this.lblArrivalDate.AutoSize = true;
            this.lblArrivalDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArrivalDate.Location = new System.Drawing.Point(506, 109);
            this.lblArrivalDate.Name = "lblArrivalDate";
            this.lblArrivalDate.Size = new System.Drawing.Size(133, 20);
            this.lblArrivalDate.TabIndex = 60;
            this.lblArrivalDate.Text = "Arrival Date/Time:";
            this.lblArrivalDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDepartureDate
            // 
            this.lblDepartureDate.AutoSize = true;
            this.lblDepartureDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDepartureDate.Location = new System.Drawing.Point(506, 33);
            this.lblDepartureDate.Name = "lblDepartureDate";
            this.lblDepartureDate.Size = new System.Drawing.Size(124, 20);
            this.lblDepartureDate.TabIndex = 59;
            this.lblDepartureDate.Text = "Departure Date:";
            this.lblDepartureDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblArrivingAirport
            // 
            this.lblArrivingAirport.AutoSize = true;
            this.lblArrivingAirport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblArrivingAirport.Location = new System.Drawing.Point(143, 109);
            this.lblArrivingAirport.Name = "lblArrivingAirport";
            this.lblArrivingAirport.Size = new System.Drawing.Size(116, 20);
            this.lblArrivingAirport.TabIndex = 58;
            this.lblArrivingAirport.Text = "Arriving Airport:";
            this.lblArrivingAirport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblDepartingAirport
            // 
            this.lblDepartingAirport.AutoSize = true;
            this.lblDepartingAirport.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDepartingAirport.Location = new System.Drawing.Point(143, 33);
            this.lblDepartingAirport.Name = "lblDepartingAirport";
            this.lblDepartingAirport.Size = new System.Drawing.Size(134, 20);
            this.lblDepartingAirport.TabIndex = 57;
            this.lblDepartingAirport.Text = "Departing Airport:";
            this.lblDepartingAirport.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNewFlightStatus
            // 
            this.lblNewFlightStatus.AutoSize = true;
            this.lblNewFlightStatus.Enabled = false;
            this.lblNewFlightStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNewFlightStatus.Location = new System.Drawing.Point(229, 436);
            this.lblNewFlightStatus.Name = "lblNewFlightStatus";
            this.lblNewFlightStatus.Size = new System.Drawing.Size(138, 20);
            this.lblNewFlightStatus.TabIndex = 61;
            this.lblNewFlightStatus.Text = "New Flight Status:";
            // 
            // ViewModifyFlightsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(914, 568);
            this.Controls.Add(this.lblNewFlightStatus);
            this.Controls.Add(this.lblArrivalDate);
            this.Controls.Add(this.lblDepartureDate);
            this.Controls.Add(this.lblArrivingAirport);
            this.Controls.Add(this.lblDepartingAirport);
            this.Controls.Add(this.chkDepartingAirport);
            this.Controls.Add(this.cboDepartingAirport);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cboFlightStatus);
            this.Controls.Add(this.btnFlightStatusUpdate);
            this.Controls.Add(this.chkArrivingAirport);
            this.Controls.Add(this.chkArrivingDate);
            this.Controls.Add(this.chkDepartingDate);
            this.Controls.Add(this.cboArrivingAirport);
            this.Controls.Add(this.dateArriving);
            this.Controls.Add(this.dateDeparting);
            this.Controls.Add(this.btnSearchFlights);
            this.Controls.Add(this.dgdFlightSchedules);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ViewModifyFlightsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "View / Modify Flights";
            this.Load += new System.EventHandler(this.ViewModifyFlightsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgdFlightSchedules)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DataSet ds;
        private DataClass dc = new DataClass();
        private int matchingFlightCount = 0;
    }
}
