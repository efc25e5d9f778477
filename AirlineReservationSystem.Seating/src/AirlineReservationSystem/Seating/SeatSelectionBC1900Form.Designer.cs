namespace AirlineReservationSystem.Seating
{
    partial class SeatSelectionBC1900Form
    {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SeatSelectionBC1900Form));
            this.lblLegendSelectedSeat = new System.Windows.Forms.Label();
            this.lblLegendOccupiedSeat = new System.Windows.Forms.Label();
            this.lblLegendOpenSeat = new System.Windows.Forms.Label();
            this.lblLegendEmergencyExit = new System.Windows.Forms.Label();
            this.lblLegendLavatory = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lblSelectedSeat = new System.Windows.Forms.Label();
            this.lblLegendAircraftType = new System.Windows.Forms.Label();
            this.lblColCCoachAft = new System.Windows.Forms.Label();
            this.lblColBCoachAft = new System.Windows.Forms.Label();
            this.lblColACoachAft = new System.Windows.Forms.Label();
            this.lblColCFirstClass = new System.Windows.Forms.Label();
            this.lblColAFirstClass = new System.Windows.Forms.Label();
            this.lblRow9 = new System.Windows.Forms.Label();
            this.lblRow8 = new System.Windows.Forms.Label();
            this.lblRow7 = new System.Windows.Forms.Label();
            this.lblRow6 = new System.Windows.Forms.Label();
            this.lblRow5 = new System.Windows.Forms.Label();
            this.lblRow4 = new System.Windows.Forms.Label();
            this.lblRow3 = new System.Windows.Forms.Label();
            this.lblRow2 = new System.Windows.Forms.Label();
            this.lblRow1 = new System.Windows.Forms.Label();
            this.lblCoach = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.pbxLegendSelectedSeat = new System.Windows.Forms.PictureBox();
            this.pbxLegendOccupiedSeat = new System.Windows.Forms.PictureBox();
            this.pbxLegendOpenSeat = new System.Windows.Forms.PictureBox();
            this.pbxLegendEmergencyExit = new System.Windows.Forms.PictureBox();
            this.pbxEmergencyExit4 = new System.Windows.Forms.PictureBox();
            this.pbxEmergencyExit3 = new System.Windows.Forms.PictureBox();
            this.pbxEmergencyExit2 = new System.Windows.Forms.PictureBox();
            this.pbxEmergencyExit1 = new System.Windows.Forms.PictureBox();
            this.pbxLegendLavatory = new System.Windows.Forms.PictureBox();
            this.pbxLavatory1 = new System.Windows.Forms.PictureBox();
            this.pbxSeat9A = new System.Windows.Forms.PictureBox();
            this.pbxSeat9C = new System.Windows.Forms.PictureBox();
            this.pbxSeat8C = new System.Windows.Forms.PictureBox();
            this.pbxSeat7A = new System.Windows.Forms.PictureBox();
            this.pbxSeat7C = new System.Windows.Forms.PictureBox();
            this.pbxSeat4C = new System.Windows.Forms.PictureBox();
            this.pbxSeat4A = new System.Windows.Forms.PictureBox();
            this.pbxSeat3C = new System.Windows.Forms.PictureBox();
            this.pbxSeat3A = new System.Windows.Forms.PictureBox();
            this.pbxSeat2C = new System.Windows.Forms.PictureBox();
            this.pbxSeat2A = new System.Windows.Forms.PictureBox();
            this.pbxSeat8A = new System.Windows.Forms.PictureBox();
            this.pbxSeat6A = new System.Windows.Forms.PictureBox();
            this.pbxSeat6C = new System.Windows.Forms.PictureBox();
            this.pbxSeat5A = new System.Windows.Forms.PictureBox();
            this.pbxSeat5C = new System.Windows.Forms.PictureBox();
            this.pbxSeat1C = new System.Windows.Forms.PictureBox();
            this.pbxSeat1A = new System.Windows.Forms.PictureBox();
            this.pbxSeat9B = new System.Windows.Forms.PictureBox();
            this.pbxAircraftTopView = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendSelectedSeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendOccupiedSeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendOpenSeat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendEmergencyExit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEmergencyExit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEmergencyExit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEmergencyExit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEmergencyExit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendLavatory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLavatory1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat9A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat9C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat8C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat7A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat7C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat4C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat4A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat3C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat3A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat2C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat2A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat8A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat6A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat6C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat5A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat5C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat1C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat1A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat9B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAircraftTopView)).BeginInit();
            this.SuspendLayout();
            // 
            // lblLegendSelectedSeat
            // 
            this.lblLegendSelectedSeat.AutoSize = true;
            this.lblLegendSelectedSeat.BackColor = System.Drawing.Color.White;
            this.lblLegendSelectedSeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendSelectedSeat.Location = new System.Drawing.Point(828, 444);
            this.lblLegendSelectedSeat.Name = "lblLegendSelectedSeat";
            this.lblLegendSelectedSeat.Size = new System.Drawing.Size(126, 24);
            this.lblLegendSelectedSeat.TabIndex = 361;
            this.lblLegendSelectedSeat.Text = "Selected Seat";
            // 
            // lblLegendOccupiedSeat
            // 
            this.lblLegendOccupiedSeat.AutoSize = true;
            this.lblLegendOccupiedSeat.BackColor = System.Drawing.Color.White;
            this.lblLegendOccupiedSeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendOccupiedSeat.Location = new System.Drawing.Point(828, 413);
            this.lblLegendOccupiedSeat.Name = "lblLegendOccupiedSeat";
            this.lblLegendOccupiedSeat.Size = new System.Drawing.Size(135, 24);
            this.lblLegendOccupiedSeat.TabIndex = 357;
            this.lblLegendOccupiedSeat.Text = "Occupied Seat";
            // 
            // lblLegendOpenSeat
            // 
            this.lblLegendOpenSeat.AutoSize = true;
            this.lblLegendOpenSeat.BackColor = System.Drawing.Color.White;
            this.lblLegendOpenSeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendOpenSeat.Location = new System.Drawing.Point(828, 385);
            this.lblLegendOpenSeat.Name = "lblLegendOpenSeat";
            this.lblLegendOpenSeat.Size = new System.Drawing.Size(128, 24);
            this.lblLegendOpenSeat.TabIndex = 355;
            this.lblLegendOpenSeat.Text = "Available Seat";
            // 
            // lblLegendEmergencyExit
            // 
            this.lblLegendEmergencyExit.AutoSize = true;
            this.lblLegendEmergencyExit.BackColor = System.Drawing.Color.White;
            this.lblLegendEmergencyExit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendEmergencyExit.Location = new System.Drawing.Point(64, 444);
            this.lblLegendEmergencyExit.Name = "lblLegendEmergencyExit";
            this.lblLegendEmergencyExit.Size = new System.Drawing.Size(144, 24);
            this.lblLegendEmergencyExit.TabIndex = 353;
            this.lblLegendEmergencyExit.Text = "Emergency Exit";
            // 
            // lblLegendLavatory
            // 
            this.lblLegendLavatory.AutoSize = true;
            this.lblLegendLavatory.BackColor = System.Drawing.Color.White;
            this.lblLegendLavatory.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendLavatory.Location = new System.Drawing.Point(64, 413);
            this.lblLegendLavatory.Name = "lblLegendLavatory";
            this.lblLegendLavatory.Size = new System.Drawing.Size(79, 24);
            this.lblLegendLavatory.TabIndex = 352;
            this.lblLegendLavatory.Text = "Lavatory";
            // 
            // lblSelectedSeat
            // 
            this.lblSelectedSeat.AutoSize = true;
            this.lblSelectedSeat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelectedSeat.Location = new System.Drawing.Point(439, 358);
            this.lblSelectedSeat.Name = "lblSelectedSeat";
            this.lblSelectedSeat.Size = new System.Drawing.Size(117, 20);
            // Never narrower than a pixel, even with no text: under Mono a label that shrinks to
            // nothing leaves the seat boxes added before it behind the seating plan.
            this.lblSelectedSeat.MinimumSize = new System.Drawing.Size(1, 0);
            this.lblSelectedSeat.TabIndex = 253;
            this.lblSelectedSeat.Text = "(seat info label)";
            // 
            // lblLegendAircraftType
            // 
            this.lblLegendAircraftType.BackColor = System.Drawing.SystemColors.HighlightText;
            this.lblLegendAircraftType.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLegendAircraftType.Location = new System.Drawing.Point(200, 437);
            this.lblLegendAircraftType.Name = "lblLegendAircraftType";
            this.lblLegendAircraftType.Size = new System.Drawing.Size(609, 31);
            this.lblLegendAircraftType.TabIndex = 252;
            this.lblLegendAircraftType.Text = "Seating Plan - Beechcraft 1900 Aircraft";
            this.lblLegendAircraftType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblColCCoachAft
            // 
            this.lblColCCoachAft.AutoSize = true;
            this.lblColCCoachAft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblColCCoachAft.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColCCoachAft.Location = new System.Drawing.Point(718, 211);
            this.lblColCCoachAft.Name = "lblColCCoachAft";
            this.lblColCCoachAft.Size = new System.Drawing.Size(18, 16);
            this.lblColCCoachAft.TabIndex = 249;
            this.lblColCCoachAft.Text = "C";
            this.lblColCCoachAft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblColBCoachAft
            // 
            this.lblColBCoachAft.AutoSize = true;
            this.lblColBCoachAft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblColBCoachAft.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColBCoachAft.Location = new System.Drawing.Point(718, 245);
            this.lblColBCoachAft.Name = "lblColBCoachAft";
            this.lblColBCoachAft.Size = new System.Drawing.Size(18, 16);
            this.lblColBCoachAft.TabIndex = 248;
            this.lblColBCoachAft.Text = "B";
            this.lblColBCoachAft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblColACoachAft
            // 
            this.lblColACoachAft.AutoSize = true;
            this.lblColACoachAft.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblColACoachAft.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColACoachAft.Location = new System.Drawing.Point(718, 281);
            this.lblColACoachAft.Name = "lblColACoachAft";
            this.lblColACoachAft.Size = new System.Drawing.Size(18, 16);
            this.lblColACoachAft.TabIndex = 247;
            this.lblColACoachAft.Text = "A";
            this.lblColACoachAft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblColCFirstClass
            // 
            this.lblColCFirstClass.AutoSize = true;
            this.lblColCFirstClass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblColCFirstClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColCFirstClass.Location = new System.Drawing.Point(358, 212);
            this.lblColCFirstClass.Name = "lblColCFirstClass";
            this.lblColCFirstClass.Size = new System.Drawing.Size(18, 16);
            this.lblColCFirstClass.TabIndex = 240;
            this.lblColCFirstClass.Text = "C";
            this.lblColCFirstClass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblColAFirstClass
            // 
            this.lblColAFirstClass.AutoSize = true;
            this.lblColAFirstClass.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblColAFirstClass.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblColAFirstClass.Location = new System.Drawing.Point(358, 281);
            this.lblColAFirstClass.Name = "lblColAFirstClass";
            this.lblColAFirstClass.Size = new System.Drawing.Size(18, 16);
            this.lblColAFirstClass.TabIndex = 238;
            this.lblColAFirstClass.Text = "A";
            this.lblColAFirstClass.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow9
            // 
            this.lblRow9.AutoSize = true;
            this.lblRow9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblRow9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow9.Location = new System.Drawing.Point(743, 172);
            this.lblRow9.Name = "lblRow9";
            this.lblRow9.Size = new System.Drawing.Size(16, 16);
            this.lblRow9.TabIndex = 225;
            this.lblRow9.Text = "9";
            this.lblRow9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow8
            // 
            this.lblRow8.AutoSize = true;
            this.lblRow8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblRow8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow8.Location = new System.Drawing.Point(698, 172);
            this.lblRow8.Name = "lblRow8";
            this.lblRow8.Size = new System.Drawing.Size(16, 16);
            this.lblRow8.TabIndex = 224;
            this.lblRow8.Text = "8";
            this.lblRow8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow7
            // 
            this.lblRow7.AutoSize = true;
            this.lblRow7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblRow7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow7.Location = new System.Drawing.Point(656, 172);
            this.lblRow7.Name = "lblRow7";
            this.lblRow7.Size = new System.Drawing.Size(16, 16);
            this.lblRow7.TabIndex = 223;
            this.lblRow7.Text = "7";
            this.lblRow7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow6
            // 
            this.lblRow6.AutoSize = true;
            this.lblRow6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblRow6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow6.Location = new System.Drawing.Point(611, 172);
            this.lblRow6.Name = "lblRow6";
            this.lblRow6.Size = new System.Drawing.Size(16, 16);
            this.lblRow6.TabIndex = 222;
            this.lblRow6.Text = "6";
            this.lblRow6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow5
            // 
            this.lblRow5.AutoSize = true;
            this.lblRow5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblRow5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow5.Location = new System.Drawing.Point(565, 172);
            this.lblRow5.Name = "lblRow5";
            this.lblRow5.Size = new System.Drawing.Size(16, 16);
            this.lblRow5.TabIndex = 221;
            this.lblRow5.Text = "5";
            this.lblRow5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow4
            // 
            this.lblRow4.AutoSize = true;
            this.lblRow4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblRow4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow4.Location = new System.Drawing.Point(518, 172);
            this.lblRow4.Name = "lblRow4";
            this.lblRow4.Size = new System.Drawing.Size(16, 16);
            this.lblRow4.TabIndex = 220;
            this.lblRow4.Text = "4";
            this.lblRow4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow3
            // 
            this.lblRow3.AutoSize = true;
            this.lblRow3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblRow3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow3.Location = new System.Drawing.Point(474, 172);
            this.lblRow3.Name = "lblRow3";
            this.lblRow3.Size = new System.Drawing.Size(16, 16);
            this.lblRow3.TabIndex = 219;
            this.lblRow3.Text = "3";
            this.lblRow3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow2
            // 
            this.lblRow2.AutoSize = true;
            this.lblRow2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblRow2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow2.Location = new System.Drawing.Point(429, 172);
            this.lblRow2.Name = "lblRow2";
            this.lblRow2.Size = new System.Drawing.Size(16, 16);
            this.lblRow2.TabIndex = 218;
            this.lblRow2.Text = "2";
            this.lblRow2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRow1
            // 
            this.lblRow1.AutoSize = true;
            this.lblRow1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblRow1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRow1.Location = new System.Drawing.Point(383, 172);
            this.lblRow1.Name = "lblRow1";
            this.lblRow1.Size = new System.Drawing.Size(16, 16);
            this.lblRow1.TabIndex = 217;
            this.lblRow1.Text = "1";
            this.lblRow1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCoach
            // 
            this.lblCoach.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.lblCoach.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCoach.Location = new System.Drawing.Point(375, 102);
            this.lblCoach.Name = "lblCoach";
            this.lblCoach.Size = new System.Drawing.Size(384, 30);
            this.lblCoach.TabIndex = 216;
            this.lblCoach.Text = "Coach";
            this.lblCoach.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(559, 599);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(134, 38);
            this.btnCancel.TabIndex = 196;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOk.Location = new System.Drawing.Point(356, 602);
            this.btnOk.Margin = new System.Windows.Forms.Padding(0);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(134, 38);
            this.btnOk.TabIndex = 195;
            this.btnOk.Text = "Ok";
            this.btnOk.UseVisualStyleBackColor = true;
            // 
            // pbxLegendSelectedSeat
            // 
            this.pbxLegendSelectedSeat.ErrorImage = null;
            this.pbxLegendSelectedSeat.Image = global::AircraftSeatSelection.Properties.Resources.SelectedSeat;
            this.pbxLegendSelectedSeat.Location = new System.Drawing.Point(802, 446);
            this.pbxLegendSelectedSeat.Name = "pbxLegendSelectedSeat";
            this.pbxLegendSelectedSeat.Size = new System.Drawing.Size(20, 20);
            this.pbxLegendSelectedSeat.TabIndex = 360;
            this.pbxLegendSelectedSeat.TabStop = false;
            // 
            // pbxLegendOccupiedSeat
            // 
            this.pbxLegendOccupiedSeat.ErrorImage = null;
            this.pbxLegendOccupiedSeat.Image = global::AircraftSeatSelection.Properties.Resources.OccupiedSeat;
            this.pbxLegendOccupiedSeat.Location = new System.Drawing.Point(802, 416);
            this.pbxLegendOccupiedSeat.Name = "pbxLegendOccupiedSeat";
            this.pbxLegendOccupiedSeat.Size = new System.Drawing.Size(20, 20);
            this.pbxLegendOccupiedSeat.TabIndex = 356;
            this.pbxLegendOccupiedSeat.TabStop = false;
            // 
            // pbxLegendOpenSeat
            // 
            this.pbxLegendOpenSeat.ErrorImage = null;
            this.pbxLegendOpenSeat.Image = global::AircraftSeatSelection.Properties.Resources.OpenSeat;
            this.pbxLegendOpenSeat.Location = new System.Drawing.Point(802, 385);
            this.pbxLegendOpenSeat.Name = "pbxLegendOpenSeat";
            this.pbxLegendOpenSeat.Size = new System.Drawing.Size(20, 20);
            this.pbxLegendOpenSeat.TabIndex = 354;
            this.pbxLegendOpenSeat.TabStop = false;
            // 
            // pbxLegendEmergencyExit
            // 
            this.pbxLegendEmergencyExit.Image = global::AircraftSeatSelection.Properties.Resources.EmergencyExitHorizontal;
            this.pbxLegendEmergencyExit.Location = new System.Drawing.Point(28, 455);
            this.pbxLegendEmergencyExit.Name = "pbxLegendEmergencyExit";
            this.pbxLegendEmergencyExit.Size = new System.Drawing.Size(30, 6);
            this.pbxLegendEmergencyExit.TabIndex = 349;
            this.pbxLegendEmergencyExit.TabStop = false;
            // 
            // pbxEmergencyExit4
            // 
            this.pbxEmergencyExit4.Image = global::AircraftSeatSelection.Properties.Resources.EmergencyExitHorizontal;
            this.pbxEmergencyExit4.Location = new System.Drawing.Point(576, 194);
            this.pbxEmergencyExit4.Name = "pbxEmergencyExit4";
            this.pbxEmergencyExit4.Size = new System.Drawing.Size(30, 6);
            this.pbxEmergencyExit4.TabIndex = 347;
            this.pbxEmergencyExit4.TabStop = false;
            // 
            // pbxEmergencyExit3
            // 
            this.pbxEmergencyExit3.Image = global::AircraftSeatSelection.Properties.Resources.EmergencyExitHorizontal;
            this.pbxEmergencyExit3.Location = new System.Drawing.Point(574, 308);
            this.pbxEmergencyExit3.Name = "pbxEmergencyExit3";
            this.pbxEmergencyExit3.Size = new System.Drawing.Size(30, 6);
            this.pbxEmergencyExit3.TabIndex = 345;
            this.pbxEmergencyExit3.TabStop = false;
            // 
            // pbxEmergencyExit2
            // 
            this.pbxEmergencyExit2.Image = global::AircraftSeatSelection.Properties.Resources.EmergencyExitHorizontal;
            this.pbxEmergencyExit2.Location = new System.Drawing.Point(486, 195);
            this.pbxEmergencyExit2.Name = "pbxEmergencyExit2";
            this.pbxEmergencyExit2.Size = new System.Drawing.Size(30, 6);
            this.pbxEmergencyExit2.TabIndex = 344;
            this.pbxEmergencyExit2.TabStop = false;
            // 
            // pbxEmergencyExit1
            // 
            this.pbxEmergencyExit1.Image = global::AircraftSeatSelection.Properties.Resources.EmergencyExitHorizontal;
            this.pbxEmergencyExit1.Location = new System.Drawing.Point(323, 308);
            this.pbxEmergencyExit1.Name = "pbxEmergencyExit1";
            this.pbxEmergencyExit1.Size = new System.Drawing.Size(30, 6);
            this.pbxEmergencyExit1.TabIndex = 343;
            this.pbxEmergencyExit1.TabStop = false;
            // 
            // pbxLegendLavatory
            // 
            this.pbxLegendLavatory.Image = global::AircraftSeatSelection.Properties.Resources.LavatorySymbol;
            this.pbxLegendLavatory.Location = new System.Drawing.Point(28, 409);
            this.pbxLegendLavatory.Name = "pbxLegendLavatory";
            this.pbxLegendLavatory.Size = new System.Drawing.Size(30, 30);
            this.pbxLegendLavatory.TabIndex = 342;
            this.pbxLegendLavatory.TabStop = false;
            // 
            // pbxLavatory1
            // 
            this.pbxLavatory1.Image = global::AircraftSeatSelection.Properties.Resources.LavatorySymbol;
            this.pbxLavatory1.Location = new System.Drawing.Point(323, 204);
            this.pbxLavatory1.Name = "pbxLavatory1";
            this.pbxLavatory1.Size = new System.Drawing.Size(30, 30);
            this.pbxLavatory1.TabIndex = 336;
            this.pbxLavatory1.TabStop = false;
            // 
            // pbxSeat9A
            // 
            this.pbxSeat9A.Location = new System.Drawing.Point(739, 279);
            this.pbxSeat9A.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat9A.Name = "pbxSeat9A";
            this.pbxSeat9A.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat9A.TabIndex = 279;
            this.pbxSeat9A.TabStop = false;
            this.pbxSeat9A.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat9A.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat9A.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat9C
            // 
            this.pbxSeat9C.Location = new System.Drawing.Point(739, 211);
            this.pbxSeat9C.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat9C.Name = "pbxSeat9C";
            this.pbxSeat9C.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat9C.TabIndex = 276;
            this.pbxSeat9C.TabStop = false;
            this.pbxSeat9C.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat9C.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat9C.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat8C
            // 
            this.pbxSeat8C.Location = new System.Drawing.Point(694, 211);
            this.pbxSeat8C.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat8C.Name = "pbxSeat8C";
            this.pbxSeat8C.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat8C.TabIndex = 271;
            this.pbxSeat8C.TabStop = false;
            this.pbxSeat8C.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat8C.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat8C.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat7A
            // 
            this.pbxSeat7A.Location = new System.Drawing.Point(652, 279);
            this.pbxSeat7A.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat7A.Name = "pbxSeat7A";
            this.pbxSeat7A.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat7A.TabIndex = 269;
            this.pbxSeat7A.TabStop = false;
            this.pbxSeat7A.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat7A.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat7A.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat7C
            // 
            this.pbxSeat7C.Location = new System.Drawing.Point(652, 211);
            this.pbxSeat7C.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat7C.Name = "pbxSeat7C";
            this.pbxSeat7C.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat7C.TabIndex = 266;
            this.pbxSeat7C.TabStop = false;
            this.pbxSeat7C.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat7C.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat7C.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat4C
            // 
            this.pbxSeat4C.Location = new System.Drawing.Point(514, 211);
            this.pbxSeat4C.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat4C.Name = "pbxSeat4C";
            this.pbxSeat4C.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat4C.TabIndex = 264;
            this.pbxSeat4C.TabStop = false;
            this.pbxSeat4C.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat4C.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat4C.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat4A
            // 
            this.pbxSeat4A.Location = new System.Drawing.Point(514, 279);
            this.pbxSeat4A.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat4A.Name = "pbxSeat4A";
            this.pbxSeat4A.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat4A.TabIndex = 262;
            this.pbxSeat4A.TabStop = false;
            this.pbxSeat4A.Tag = "1A";
            this.pbxSeat4A.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat4A.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat4A.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat3C
            // 
            this.pbxSeat3C.Location = new System.Drawing.Point(470, 211);
            this.pbxSeat3C.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat3C.Name = "pbxSeat3C";
            this.pbxSeat3C.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat3C.TabIndex = 260;
            this.pbxSeat3C.TabStop = false;
            this.pbxSeat3C.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat3C.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat3C.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat3A
            // 
            this.pbxSeat3A.Location = new System.Drawing.Point(470, 279);
            this.pbxSeat3A.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat3A.Name = "pbxSeat3A";
            this.pbxSeat3A.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat3A.TabIndex = 258;
            this.pbxSeat3A.TabStop = false;
            this.pbxSeat3A.Tag = "1A";
            this.pbxSeat3A.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat3A.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat3A.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat2C
            // 
            this.pbxSeat2C.Location = new System.Drawing.Point(425, 211);
            this.pbxSeat2C.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat2C.Name = "pbxSeat2C";
            this.pbxSeat2C.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat2C.TabIndex = 256;
            this.pbxSeat2C.TabStop = false;
            this.pbxSeat2C.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat2C.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat2C.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat2A
            // 
            this.pbxSeat2A.Location = new System.Drawing.Point(425, 279);
            this.pbxSeat2A.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat2A.Name = "pbxSeat2A";
            this.pbxSeat2A.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat2A.TabIndex = 254;
            this.pbxSeat2A.TabStop = false;
            this.pbxSeat2A.Tag = "";
            this.pbxSeat2A.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat2A.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat2A.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat8A
            // 
            this.pbxSeat8A.Location = new System.Drawing.Point(694, 279);
            this.pbxSeat8A.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat8A.Name = "pbxSeat8A";
            this.pbxSeat8A.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat8A.TabIndex = 209;
            this.pbxSeat8A.TabStop = false;
            this.pbxSeat8A.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat8A.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat8A.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat6A
            // 
            this.pbxSeat6A.Location = new System.Drawing.Point(607, 279);
            this.pbxSeat6A.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat6A.Name = "pbxSeat6A";
            this.pbxSeat6A.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat6A.TabIndex = 206;
            this.pbxSeat6A.TabStop = false;
            this.pbxSeat6A.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat6A.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat6A.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat6C
            // 
            this.pbxSeat6C.Location = new System.Drawing.Point(607, 211);
            this.pbxSeat6C.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat6C.Name = "pbxSeat6C";
            this.pbxSeat6C.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat6C.TabIndex = 203;
            this.pbxSeat6C.TabStop = false;
            this.pbxSeat6C.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat6C.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat6C.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat5A
            // 
            this.pbxSeat5A.Location = new System.Drawing.Point(559, 279);
            this.pbxSeat5A.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat5A.Name = "pbxSeat5A";
            this.pbxSeat5A.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat5A.TabIndex = 202;
            this.pbxSeat5A.TabStop = false;
            this.pbxSeat5A.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat5A.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat5A.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat5C
            // 
            this.pbxSeat5C.Location = new System.Drawing.Point(559, 211);
            this.pbxSeat5C.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat5C.Name = "pbxSeat5C";
            this.pbxSeat5C.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat5C.TabIndex = 200;
            this.pbxSeat5C.TabStop = false;
            this.pbxSeat5C.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat5C.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat5C.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat1C
            // 
            this.pbxSeat1C.Location = new System.Drawing.Point(379, 211);
            this.pbxSeat1C.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat1C.Name = "pbxSeat1C";
            this.pbxSeat1C.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat1C.TabIndex = 197;
            this.pbxSeat1C.TabStop = false;
            this.pbxSeat1C.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat1C.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat1C.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat1A
            // 
            this.pbxSeat1A.Location = new System.Drawing.Point(379, 279);
            this.pbxSeat1A.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat1A.Name = "pbxSeat1A";
            this.pbxSeat1A.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat1A.TabIndex = 193;
            this.pbxSeat1A.TabStop = false;
            this.pbxSeat1A.Tag = "";
            this.pbxSeat1A.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat1A.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat1A.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxSeat9B
            // 
            this.pbxSeat9B.Location = new System.Drawing.Point(739, 245);
            this.pbxSeat9B.Margin = new System.Windows.Forms.Padding(0);
            this.pbxSeat9B.Name = "pbxSeat9B";
            this.pbxSeat9B.Size = new System.Drawing.Size(20, 20);
            this.pbxSeat9B.TabIndex = 364;
            this.pbxSeat9B.TabStop = false;
            this.pbxSeat9B.MouseLeave += new System.EventHandler(this.pbxAnySeat_MouseLeave);
            this.pbxSeat9B.Click += new System.EventHandler(this.pbxSeatAny_Click);
            this.pbxSeat9B.MouseEnter += new System.EventHandler(this.pbxAnySeat_MouseEnter);
            // 
            // pbxAircraftTopView
            // 
            this.pbxAircraftTopView.Image = global::AircraftSeatSelection.Properties.Resources.BC_1900_seating_plan;
            this.pbxAircraftTopView.Location = new System.Drawing.Point(9, 9);
            this.pbxAircraftTopView.Margin = new System.Windows.Forms.Padding(0);
            this.pbxAircraftTopView.Name = "pbxAircraftTopView";
            this.pbxAircraftTopView.Size = new System.Drawing.Size(968, 490);
            this.pbxAircraftTopView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxAircraftTopView.TabIndex = 192;
            this.pbxAircraftTopView.TabStop = false;
            // 
            // SeatSelectionBC1900Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(985, 649);
            this.Controls.Add(this.pbxSeat9B);
            this.Controls.Add(this.lblLegendSelectedSeat);
            this.Controls.Add(this.pbxLegendSelectedSeat);
            this.Controls.Add(this.lblLegendOccupiedSeat);
            this.Controls.Add(this.pbxLegendOccupiedSeat);
            this.Controls.Add(this.lblLegendOpenSeat);
            this.Controls.Add(this.pbxLegendOpenSeat);
            this.Controls.Add(this.lblLegendEmergencyExit);
            this.Controls.Add(this.lblLegendLavatory);
            this.Controls.Add(this.pbxLegendEmergencyExit);
            this.Controls.Add(this.pbxEmergencyExit4);
            this.Controls.Add(this.pbxEmergencyExit3);
            this.Controls.Add(this.pbxEmergencyExit2);
            this.Controls.Add(this.pbxEmergencyExit1);
            this.Controls.Add(this.pbxLegendLavatory);
            this.Controls.Add(this.pbxLavatory1);
            this.Controls.Add(this.pbxSeat9A);
            this.Controls.Add(this.pbxSeat9C);
            this.Controls.Add(this.pbxSeat8C);
            this.Controls.Add(this.pbxSeat7A);
            this.Controls.Add(this.pbxSeat7C);
            this.Controls.Add(this.pbxSeat4C);
            this.Controls.Add(this.pbxSeat4A);
            this.Controls.Add(this.pbxSeat3C);
            this.Controls.Add(this.pbxSeat3A);
            this.Controls.Add(this.pbxSeat2C);
            this.Controls.Add(this.pbxSeat2A);
            this.Controls.Add(this.lblSelectedSeat);
            this.Controls.Add(this.lblLegendAircraftType);
            this.Controls.Add(this.lblColCCoachAft);
            this.Controls.Add(this.lblColBCoachAft);
            this.Controls.Add(this.lblColACoachAft);
            this.Controls.Add(this.lblColCFirstClass);
            this.Controls.Add(this.lblColAFirstClass);
            this.Controls.Add(this.lblRow9);
            this.Controls.Add(this.lblRow8);
            this.Controls.Add(this.lblRow7);
            this.Controls.Add(this.lblRow6);
            this.Controls.Add(this.lblRow5);
            this.Controls.Add(this.lblRow4);
            this.Controls.Add(this.lblRow3);
            this.Controls.Add(this.lblRow2);
            this.Controls.Add(this.lblRow1);
            this.Controls.Add(this.lblCoach);
            this.Controls.Add(this.pbxSeat8A);
            this.Controls.Add(this.pbxSeat6A);
            this.Controls.Add(this.pbxSeat6C);
            this.Controls.Add(this.pbxSeat5A);
            this.Controls.Add(this.pbxSeat5C);
            this.Controls.Add(this.pbxSeat1C);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.pbxSeat1A);
            this.Controls.Add(this.pbxAircraftTopView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SeatSelectionBC1900Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SeatSelectorBC1900Form";
            this.Load += new System.EventHandler(this.SeatSelectionBC1900Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendSelectedSeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendOccupiedSeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendOpenSeat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendEmergencyExit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEmergencyExit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEmergencyExit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEmergencyExit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxEmergencyExit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLegendLavatory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxLavatory1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat9A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat9C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat8C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat7A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat7C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat4C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat4A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat3C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat3A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat2C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat2A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat8A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat6A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat6C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat5A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat5C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat1C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat1A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSeat9B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbxAircraftTopView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblLegendSelectedSeat;
        private System.Windows.Forms.PictureBox pbxLegendSelectedSeat;
        private System.Windows.Forms.Label lblLegendOccupiedSeat;
        private System.Windows.Forms.PictureBox pbxLegendOccupiedSeat;
        private System.Windows.Forms.Label lblLegendOpenSeat;
        private System.Windows.Forms.PictureBox pbxLegendOpenSeat;
        private System.Windows.Forms.Label lblLegendEmergencyExit;
        private System.Windows.Forms.Label lblLegendLavatory;
        private System.Windows.Forms.PictureBox pbxLegendEmergencyExit;
        private System.Windows.Forms.PictureBox pbxEmergencyExit4;
        private System.Windows.Forms.PictureBox pbxEmergencyExit3;
        private System.Windows.Forms.PictureBox pbxEmergencyExit2;
        private System.Windows.Forms.PictureBox pbxEmergencyExit1;
        private System.Windows.Forms.PictureBox pbxLegendLavatory;
        private System.Windows.Forms.PictureBox pbxLavatory1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pbxSeat9A;
        private System.Windows.Forms.PictureBox pbxSeat9C;
        private System.Windows.Forms.PictureBox pbxSeat8C;
        private System.Windows.Forms.PictureBox pbxSeat7A;
        private System.Windows.Forms.PictureBox pbxSeat7C;
        private System.Windows.Forms.PictureBox pbxSeat4C;
        private System.Windows.Forms.PictureBox pbxSeat4A;
        private System.Windows.Forms.PictureBox pbxSeat3C;
        private System.Windows.Forms.PictureBox pbxSeat3A;
        private System.Windows.Forms.PictureBox pbxSeat2C;
        private System.Windows.Forms.PictureBox pbxSeat2A;
        private System.Windows.Forms.Label lblSelectedSeat;
        private System.Windows.Forms.Label lblLegendAircraftType;
        private System.Windows.Forms.Label lblColCCoachAft;
        private System.Windows.Forms.Label lblColBCoachAft;
        private System.Windows.Forms.Label lblColACoachAft;
        private System.Windows.Forms.Label lblColCFirstClass;
        private System.Windows.Forms.Label lblColAFirstClass;
        private System.Windows.Forms.Label lblRow9;
        private System.Windows.Forms.Label lblRow8;
        private System.Windows.Forms.Label lblRow7;
        private System.Windows.Forms.Label lblRow6;
        private System.Windows.Forms.Label lblRow5;
        private System.Windows.Forms.Label lblRow4;
        private System.Windows.Forms.Label lblRow3;
        private System.Windows.Forms.Label lblRow2;
        private System.Windows.Forms.Label lblRow1;
        private System.Windows.Forms.Label lblCoach;
        private System.Windows.Forms.PictureBox pbxSeat8A;
        private System.Windows.Forms.PictureBox pbxSeat6A;
        private System.Windows.Forms.PictureBox pbxSeat6C;
        private System.Windows.Forms.PictureBox pbxSeat5A;
        private System.Windows.Forms.PictureBox pbxSeat5C;
        private System.Windows.Forms.PictureBox pbxSeat1C;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.PictureBox pbxSeat1A;
        private System.Windows.Forms.PictureBox pbxSeat9B;
        private System.Windows.Forms.PictureBox pbxAircraftTopView;
    }
}
