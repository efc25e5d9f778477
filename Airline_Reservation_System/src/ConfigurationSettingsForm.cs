using System;
using System.Windows.Forms;
using AirlineReservationSystem.Configuration;

namespace Airline_Reservation_System
{
    /// <summary>
    /// Shows every setting of ARSConfig.xml that the program reads and saves the edited ones.
    /// </summary>
    public class ConfigurationSettingsForm : Form
    {
        /// <summary>
        /// This order sets the grid's row order and so also the order in which Save writes the
        /// settings.
        /// </summary>
        private static readonly string[] settingNames = { "DbServerName", "DbName", "DbServerAppUser", "DbServerAppPass",
            "DbServerAdminUser", "DbServerAdminPass", "DbDataFile", "DbLogFile" };

        private DataGridView dgdSettings;
        private Button btnSave;
        private Button btnOK;
        private System.ComponentModel.IContainer components = null;

        public ConfigurationSettingsForm()
        {
            InitializeComponent();
        }

        private void ConfigurationSettingsForm_Load(object sender, EventArgs e)
        {
            foreach (string name in settingNames)
            {
                dgdSettings.Rows.Add(name, ConfigManager.GetConfigVal(name));
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgdSettings.Rows)
            {
                // Column 0 is read-only and rows cannot be added, so every name is one of
                // settingNames.
                string name = (string)row.Cells[0].Value;
                // A cleared cell gives a null Value, which is saved as an empty string.
                string value = (string)row.Cells[1].Value ?? "";
                // Short-circuiting writes only changed values. The first failure stops the loop,
                // and settings already written stay saved.
                if (value != ConfigManager.GetConfigVal(name) && !ConfigManager.SetConfigVal(name, value))
                {
                    MessageBox.Show("The setting " + name + " could not be saved to ARSConfig.xml.", "Save failed", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
            }
            MessageBox.Show("Settings saved.", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgdSettings = new System.Windows.Forms.DataGridView();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgdSettings)).BeginInit();
            this.SuspendLayout();
            // 
            // dgdSettings
            // 
            this.dgdSettings.AllowUserToAddRows = false;
            this.dgdSettings.AllowUserToDeleteRows = false;
            this.dgdSettings.ColumnCount = 2;
            this.dgdSettings.Columns[0].HeaderText = "Setting";
            this.dgdSettings.Columns[0].ReadOnly = true;
            this.dgdSettings.Columns[0].Width = 150;
            this.dgdSettings.Columns[1].HeaderText = "Value";
            this.dgdSettings.Columns[1].Width = 250;
            this.dgdSettings.Location = new System.Drawing.Point(20, 20);
            this.dgdSettings.Name = "dgdSettings";
            this.dgdSettings.RowHeadersVisible = false;
            this.dgdSettings.Size = new System.Drawing.Size(420, 220);
            this.dgdSettings.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(130, 255);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 32);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnOK.Location = new System.Drawing.Point(240, 255);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 32);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // ConfigurationSettingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(460, 300);
            this.Controls.Add(this.dgdSettings);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ConfigurationSettingsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Configuration Settings";
            this.Load += new System.EventHandler(this.ConfigurationSettingsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgdSettings)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
