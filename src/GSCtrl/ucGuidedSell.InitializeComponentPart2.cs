/*
 * Sets position, size, captions and event handlers for the unit-setting, project-information and
 * process-data controls.
 */
using System.Windows.Forms;

namespace GSCtrl
{
    public partial class ucGuidedSell : UserControl
    {
        private void InitializeComponentPart2()
        {
            this.groupBox4.Location = new System.Drawing.Point(3, 16);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(352, 365);
            this.groupBox4.TabIndex = 1;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Units and Settings";
            // 
            // cmbProjPrefLengthUnit
            // 
            this.cmbProjPrefLengthUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProjPrefLengthUnit.FormattingEnabled = true;
            this.cmbProjPrefLengthUnit.Location = new System.Drawing.Point(112, 220);
            this.cmbProjPrefLengthUnit.Name = "cmbProjPrefLengthUnit";
            this.cmbProjPrefLengthUnit.Size = new System.Drawing.Size(86, 21);
            this.cmbProjPrefLengthUnit.TabIndex = 166;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(51, 224);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(40, 13);
            this.label80.TabIndex = 165;
            this.label80.Text = "Length";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(171, 321);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(29, 13);
            this.label59.TabIndex = 38;
            this.label59.Text = "psi g";
            // 
            // tbAvailSupplyPressure
            // 
            this.tbAvailSupplyPressure.Location = new System.Drawing.Point(112, 317);
            this.tbAvailSupplyPressure.Name = "tbAvailSupplyPressure";
            this.tbAvailSupplyPressure.ReadOnly = true;
            this.tbAvailSupplyPressure.Size = new System.Drawing.Size(49, 20);
            this.tbAvailSupplyPressure.TabIndex = 28;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(9, 321);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(85, 13);
            this.label53.TabIndex = 36;
            this.label53.Text = "Available Supply";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(204, 296);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(15, 13);
            this.label26.TabIndex = 29;
            this.label26.Text = "%";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(152, 295);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(10, 13);
            this.label25.TabIndex = 28;
            this.label25.Text = "-";
            // 
            // tbMaxLift
            // 
            this.tbMaxLift.Location = new System.Drawing.Point(170, 293);
            this.tbMaxLift.Name = "tbMaxLift";
            this.tbMaxLift.ReadOnly = true;
            this.tbMaxLift.Size = new System.Drawing.Size(28, 20);
            this.tbMaxLift.TabIndex = 27;
            this.tbMaxLift.Text = "90";
            this.tbMaxLift.TextChanged += new System.EventHandler(this.tbMaxLift_TextChanged);
            // 
            // tbMinLift
            // 
            this.tbMinLift.Location = new System.Drawing.Point(112, 293);
            this.tbMinLift.Name = "tbMinLift";
            this.tbMinLift.ReadOnly = true;
            this.tbMinLift.Size = new System.Drawing.Size(28, 20);
            this.tbMinLift.TabIndex = 26;
            this.tbMinLift.Text = "10";
            // 
            // tbMaxSoundLevel
            // 
            this.tbMaxSoundLevel.Location = new System.Drawing.Point(112, 269);
            this.tbMaxSoundLevel.Name = "tbMaxSoundLevel";
            this.tbMaxSoundLevel.ReadOnly = true;
            this.tbMaxSoundLevel.Size = new System.Drawing.Size(86, 20);
            this.tbMaxSoundLevel.TabIndex = 25;
            this.tbMaxSoundLevel.Text = "90";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(39, 296);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(56, 13);
            this.label24.TabIndex = 24;
            this.label24.Text = "Lift Range";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(3, 273);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(90, 13);
            this.label23.TabIndex = 23;
            this.label23.Text = "Max Sound (dBA)";
            // 
            // cmbGasDensityUOM
            // 
            this.cmbGasDensityUOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGasDensityUOM.FormattingEnabled = true;
            this.cmbGasDensityUOM.Location = new System.Drawing.Point(212, 128);
            this.cmbGasDensityUOM.Name = "cmbGasDensityUOM";
            this.cmbGasDensityUOM.Size = new System.Drawing.Size(132, 21);
            this.cmbGasDensityUOM.TabIndex = 19;
            // 
            // cmbTemplateUOM
            // 
            this.cmbTemplateUOM.FormattingEnabled = true;
            this.cmbTemplateUOM.Location = new System.Drawing.Point(118, 15);
            this.cmbTemplateUOM.Name = "cmbTemplateUOM";
            this.cmbTemplateUOM.Size = new System.Drawing.Size(217, 21);
            this.cmbTemplateUOM.TabIndex = 14;
            // 
            // cmbCalibrationUOM
            // 
            this.cmbCalibrationUOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCalibrationUOM.FormattingEnabled = true;
            this.cmbCalibrationUOM.Location = new System.Drawing.Point(112, 242);
            this.cmbCalibrationUOM.Name = "cmbCalibrationUOM";
            this.cmbCalibrationUOM.Size = new System.Drawing.Size(86, 21);
            this.cmbCalibrationUOM.TabIndex = 24;
            // 
            // cmbLiquidVelocityUOM
            // 
            this.cmbLiquidVelocityUOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLiquidVelocityUOM.FormattingEnabled = true;
            this.cmbLiquidVelocityUOM.Location = new System.Drawing.Point(112, 200);
            this.cmbLiquidVelocityUOM.Name = "cmbLiquidVelocityUOM";
            this.cmbLiquidVelocityUOM.Size = new System.Drawing.Size(86, 21);
            this.cmbLiquidVelocityUOM.TabIndex = 22;
            this.cmbLiquidVelocityUOM.SelectedIndexChanged += new System.EventHandler(this.cmbLiquidVelocityUOM_SelectedIndexChanged);
            // 
            // cmbTemperatureUOM
            // 
            this.cmbTemperatureUOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTemperatureUOM.FormattingEnabled = true;
            this.cmbTemperatureUOM.Location = new System.Drawing.Point(112, 179);
            this.cmbTemperatureUOM.Name = "cmbTemperatureUOM";
            this.cmbTemperatureUOM.Size = new System.Drawing.Size(86, 21);
            this.cmbTemperatureUOM.TabIndex = 21;
            // 
            // cmbPressureUOM
            // 
            this.cmbPressureUOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPressureUOM.FormattingEnabled = true;
            this.cmbPressureUOM.Location = new System.Drawing.Point(112, 158);
            this.cmbPressureUOM.Name = "cmbPressureUOM";
            this.cmbPressureUOM.Size = new System.Drawing.Size(86, 21);
            this.cmbPressureUOM.TabIndex = 20;
            // 
            // cmbTwoPhaseFlowRate
            // 
            this.cmbTwoPhaseFlowRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTwoPhaseFlowRate.FormattingEnabled = true;
            this.cmbTwoPhaseFlowRate.Location = new System.Drawing.Point(112, 128);
            this.cmbTwoPhaseFlowRate.Name = "cmbTwoPhaseFlowRate";
            this.cmbTwoPhaseFlowRate.Size = new System.Drawing.Size(86, 21);
            this.cmbTwoPhaseFlowRate.TabIndex = 18;
            // 
            // cmbSteamFlowRate
            // 
            this.cmbSteamFlowRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSteamFlowRate.FormattingEnabled = true;
            this.cmbSteamFlowRate.Location = new System.Drawing.Point(112, 107);
            this.cmbSteamFlowRate.Name = "cmbSteamFlowRate";
            this.cmbSteamFlowRate.Size = new System.Drawing.Size(86, 21);
            this.cmbSteamFlowRate.TabIndex = 17;
            // 
            // cmbGasFlowRate
            // 
            this.cmbGasFlowRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGasFlowRate.FormattingEnabled = true;
            this.cmbGasFlowRate.Location = new System.Drawing.Point(112, 86);
            this.cmbGasFlowRate.Name = "cmbGasFlowRate";
            this.cmbGasFlowRate.Size = new System.Drawing.Size(86, 21);
            this.cmbGasFlowRate.TabIndex = 16;
            // 
            // cmbLiquidFlowRate
            // 
            this.cmbLiquidFlowRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLiquidFlowRate.FormattingEnabled = true;
            this.cmbLiquidFlowRate.Location = new System.Drawing.Point(112, 65);
            this.cmbLiquidFlowRate.Name = "cmbLiquidFlowRate";
            this.cmbLiquidFlowRate.Size = new System.Drawing.Size(86, 21);
            this.cmbLiquidFlowRate.TabIndex = 15;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(39, 246);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(56, 13);
            this.label22.TabIndex = 11;
            this.label22.Text = "Calibration";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(20, 204);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(75, 13);
            this.label20.TabIndex = 9;
            this.label20.Text = "Liquid Velocity";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(27, 183);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(67, 13);
            this.label19.TabIndex = 8;
            this.label19.Text = "Temperature";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(45, 163);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 7;
            this.label18.Text = "Pressure";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(33, 132);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(61, 13);
            this.label17.TabIndex = 6;
            this.label17.Text = "Two-Phase";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(57, 111);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(37, 13);
            this.label16.TabIndex = 5;
            this.label16.Text = "Steam";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(69, 90);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(26, 13);
            this.label15.TabIndex = 4;
            this.label15.Text = "Gas";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(58, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 13);
            this.label14.TabIndex = 3;
            this.label14.Text = "Liquid";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(246, 46);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(64, 13);
            this.label13.TabIndex = 2;
            this.label13.Text = "Gas Density";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(128, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(55, 13);
            this.label12.TabIndex = 1;
            this.label12.Text = "Flow Rate";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(21, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "UOM Template";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tbQuoteNumber);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Controls.Add(this.label50);
            this.groupBox1.Controls.Add(this.tbProjectName);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.cmbPlantType);
            this.groupBox1.Controls.Add(this.cmbIndustry);
            this.groupBox1.Controls.Add(this.cmbProjectType);
            this.groupBox1.Controls.Add(this.cmbPlantLocation);
            this.groupBox1.Controls.Add(this.cmbCustomerName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox1.Location = new System.Drawing.Point(10, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(794, 167);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Customer / Project  Information";
            // 
            // tbQuoteNumber
            // 
            this.tbQuoteNumber.Location = new System.Drawing.Point(465, 14);
            this.tbQuoteNumber.Name = "tbQuoteNumber";
            this.tbQuoteNumber.ReadOnly = true;
            this.tbQuoteNumber.Size = new System.Drawing.Size(234, 20);
            this.tbQuoteNumber.TabIndex = 7;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cmbValidityDays);
            this.groupBox3.Controls.Add(this.dtpDateNeeded);
            this.groupBox3.Controls.Add(this.dtpDateStarted);
            this.groupBox3.Controls.Add(this.radioButton3);
            this.groupBox3.Controls.Add(this.radioButton2);
            this.groupBox3.Controls.Add(this.radioButton1);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.label7);
            this.groupBox3.Location = new System.Drawing.Point(372, 33);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(399, 125);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            // 
            // cmbValidityDays
            // 
            this.cmbValidityDays.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbValidityDays.FormattingEnabled = true;
            this.cmbValidityDays.Items.AddRange(new object[] {
            "60 Days",
            "90 Days (Requires Approval)"});
            this.cmbValidityDays.Location = new System.Drawing.Point(118, 91);
            this.cmbValidityDays.Name = "cmbValidityDays";
            this.cmbValidityDays.Size = new System.Drawing.Size(241, 21);
            this.cmbValidityDays.TabIndex = 13;
            // 
            // dtpDateNeeded
            // 
            this.dtpDateNeeded.CalendarForeColor = System.Drawing.SystemColors.HotTrack;
            this.dtpDateNeeded.CalendarTitleForeColor = System.Drawing.SystemColors.HotTrack;
            this.dtpDateNeeded.Location = new System.Drawing.Point(118, 66);
            this.dtpDateNeeded.Name = "dtpDateNeeded";
            this.dtpDateNeeded.Size = new System.Drawing.Size(241, 20);
            this.dtpDateNeeded.TabIndex = 12;
            // 
            // dtpDateStarted
            // 
            this.dtpDateStarted.CalendarForeColor = System.Drawing.SystemColors.HotTrack;
            this.dtpDateStarted.CalendarTitleForeColor = System.Drawing.SystemColors.HotTrack;
            this.dtpDateStarted.Location = new System.Drawing.Point(118, 41);
            this.dtpDateStarted.Name = "dtpDateStarted";
            this.dtpDateStarted.Size = new System.Drawing.Size(241, 20);
            this.dtpDateStarted.TabIndex = 11;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(297, 18);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(75, 17);
            this.radioButton3.TabIndex = 10;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "Lead Time";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Visible = false;
            this.radioButton3.Click += new System.EventHandler(this.radioButton3_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(231, 18);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(49, 17);
            this.radioButton2.TabIndex = 9;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "Price";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Visible = false;
            this.radioButton2.Click += new System.EventHandler(this.radioButton2_Click);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(132, 18);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(85, 17);
            this.radioButton1.TabIndex = 8;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Performance";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Visible = false;
            this.radioButton1.Click += new System.EventHandler(this.radioButton1_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(40, 95);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Validity Days";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(38, 70);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(71, 13);
            this.label9.TabIndex = 2;
            this.label9.Text = "Date Needed";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(40, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(67, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Date Started";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(24, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(84, 13);
            this.label7.TabIndex = 0;
            this.label7.Text = "Buying Behavior";
            this.label7.Visible = false;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(375, 16);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(76, 13);
            this.label50.TabIndex = 2;
            this.label50.Text = "Quote Number";
            // 
            // tbProjectName
            // 
            this.tbProjectName.Location = new System.Drawing.Point(117, 26);
            this.tbProjectName.Name = "tbProjectName";
            this.tbProjectName.ReadOnly = true;
            this.tbProjectName.Size = new System.Drawing.Size(234, 20);
            this.tbProjectName.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(33, 30);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(71, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Project Name";
            // 
            // cmbPlantType
            // 
            this.cmbPlantType.FormattingEnabled = true;
            this.cmbPlantType.Location = new System.Drawing.Point(117, 131);
            this.cmbPlantType.Name = "cmbPlantType";
            this.cmbPlantType.Size = new System.Drawing.Size(234, 21);
            this.cmbPlantType.TabIndex = 6;
            // 
            // cmbIndustry
            // 
            this.cmbIndustry.FormattingEnabled = true;
            this.cmbIndustry.Location = new System.Drawing.Point(117, 111);
            this.cmbIndustry.Name = "cmbIndustry";
            this.cmbIndustry.Size = new System.Drawing.Size(234, 21);
            this.cmbIndustry.TabIndex = 5;
            // 
            // cmbProjectType
            // 
            this.cmbProjectType.FormattingEnabled = true;
            this.cmbProjectType.Location = new System.Drawing.Point(117, 89);
            this.cmbProjectType.Name = "cmbProjectType";
            this.cmbProjectType.Size = new System.Drawing.Size(234, 21);
            this.cmbProjectType.TabIndex = 4;
            // 
            // cmbPlantLocation
            // 
            this.cmbPlantLocation.FormattingEnabled = true;
            this.cmbPlantLocation.Location = new System.Drawing.Point(117, 68);
            this.cmbPlantLocation.Name = "cmbPlantLocation";
            this.cmbPlantLocation.Size = new System.Drawing.Size(234, 21);
            this.cmbPlantLocation.TabIndex = 3;
            // 
            // cmbCustomerName
            // 
            this.cmbCustomerName.FormattingEnabled = true;
            this.cmbCustomerName.Location = new System.Drawing.Point(117, 47);
            this.cmbCustomerName.Name = "cmbCustomerName";
            this.cmbCustomerName.Size = new System.Drawing.Size(234, 21);
            this.cmbCustomerName.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(45, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Plant Type";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(58, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Industry";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(36, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(67, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Project Type";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(27, 72);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Plant Location";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Customer Name";
            // 
            // tabProcessData
            // 
            this.tabProcessData.Controls.Add(this.cmbLengthUOM);
            this.tabProcessData.Controls.Add(this.label21);
            this.tabProcessData.Controls.Add(this.tbItem);
            this.tabProcessData.Controls.Add(this.label77);
            this.tabProcessData.Controls.Add(this.cmbItem);
            this.tabProcessData.Controls.Add(this.label51);
            this.tabProcessData.Controls.Add(this.tbTag);
            this.tabProcessData.Controls.Add(this.label31);
            this.tabProcessData.Controls.Add(this.radioPressDrop);
            this.tabProcessData.Controls.Add(this.radioOutletPress);
            this.tabProcessData.Controls.Add(this.tbCase8Row11Value);
            this.tabProcessData.Controls.Add(this.tbCase8Row10Value);
            this.tabProcessData.Controls.Add(this.tbCase8Row9Value);
            this.tabProcessData.Controls.Add(this.tbCase8Row8Value);
            this.tabProcessData.Controls.Add(this.tbCase8Row7Value);
            this.tabProcessData.Controls.Add(this.tbCase8Row6Value);
            this.tabProcessData.Controls.Add(this.tbCase8Row5Value);
            this.tabProcessData.Controls.Add(this.tbCase8Row4Value);
            this.tabProcessData.Controls.Add(this.tbCase8Row3Value);
            this.tabProcessData.Controls.Add(this.tbCase8Row2Value);
            this.tabProcessData.Controls.Add(this.tbCase8Row1Value);
            this.tabProcessData.Controls.Add(this.tbCase8Heading);
            this.tabProcessData.Controls.Add(this.tbCase7Row11Value);
            this.tabProcessData.Controls.Add(this.tbCase7Row10Value);
            this.tabProcessData.Controls.Add(this.tbCase7Row9Value);
            this.tabProcessData.Controls.Add(this.tbCase7Row8Value);
            this.tabProcessData.Controls.Add(this.tbCase7Row7Value);
            this.tabProcessData.Controls.Add(this.tbCase7Row6Value);
            this.tabProcessData.Controls.Add(this.tbCase7Row5Value);
            this.tabProcessData.Controls.Add(this.tbCase7Row4Value);
            this.tabProcessData.Controls.Add(this.tbCase7Row3Value);
            this.tabProcessData.Controls.Add(this.tbCase7Row2Value);
            this.tabProcessData.Controls.Add(this.tbCase7Row1Value);
            this.tabProcessData.Controls.Add(this.tbCase7Heading);
            this.tabProcessData.Controls.Add(this.tbCase6Row11Value);
            this.tabProcessData.Controls.Add(this.tbCase6Row10Value);
            this.tabProcessData.Controls.Add(this.tbCase6Row9Value);
            this.tabProcessData.Controls.Add(this.tbCase6Row8Value);
            this.tabProcessData.Controls.Add(this.tbCase6Row7Value);
            this.tabProcessData.Controls.Add(this.tbCase6Row6Value);
            this.tabProcessData.Controls.Add(this.tbCase6Row5Value);
            this.tabProcessData.Controls.Add(this.tbCase6Row4Value);
            this.tabProcessData.Controls.Add(this.tbCase6Row3Value);
            this.tabProcessData.Controls.Add(this.tbCase6Row2Value);
            this.tabProcessData.Controls.Add(this.tbCase6Row1Value);
            this.tabProcessData.Controls.Add(this.tbCase6Heading);
            this.tabProcessData.Controls.Add(this.tbCase5Row11Value);
            this.tabProcessData.Controls.Add(this.tbCase5Row10Value);
            this.tabProcessData.Controls.Add(this.tbCase5Row9Value);
            this.tabProcessData.Controls.Add(this.tbCase5Row8Value);
            this.tabProcessData.Controls.Add(this.tbCase5Row7Value);
            this.tabProcessData.Controls.Add(this.tbCase5Row6Value);
            this.tabProcessData.Controls.Add(this.tbCase5Row5Value);
            this.tabProcessData.Controls.Add(this.tbCase5Row4Value);
            this.tabProcessData.Controls.Add(this.tbCase5Row3Value);
            this.tabProcessData.Controls.Add(this.tbCase5Row2Value);
            this.tabProcessData.Controls.Add(this.tbCase5Row1Value);
            this.tabProcessData.Controls.Add(this.tbCase5Heading);
            this.tabProcessData.Controls.Add(this.cmbPEDFluidGroup);
            this.tabProcessData.Controls.Add(this.label46);
            this.tabProcessData.Controls.Add(this.tbCase4Row11Value);
            this.tabProcessData.Controls.Add(this.tbCase4Row10Value);
            this.tabProcessData.Controls.Add(this.tbCase4Row9Value);
            this.tabProcessData.Controls.Add(this.tbCase4Row8Value);
            this.tabProcessData.Controls.Add(this.tbCase4Row7Value);
            this.tabProcessData.Controls.Add(this.tbCase4Row6Value);
            this.tabProcessData.Controls.Add(this.tbCase4Row5Value);
            this.tabProcessData.Controls.Add(this.tbCase4Row4Value);
            this.tabProcessData.Controls.Add(this.tbCase4Row3Value);
            this.tabProcessData.Controls.Add(this.tbCase4Row2Value);
            this.tabProcessData.Controls.Add(this.tbCase4Row1Value);
            this.tabProcessData.Controls.Add(this.tbCase4Heading);
            this.tabProcessData.Controls.Add(this.tbCase3Row11Value);
            this.tabProcessData.Controls.Add(this.tbCase3Row10Value);
            this.tabProcessData.Controls.Add(this.tbCase3Row9Value);
            this.tabProcessData.Controls.Add(this.tbCase3Row8Value);
            this.tabProcessData.Controls.Add(this.tbCase3Row7Value);
            this.tabProcessData.Controls.Add(this.tbCase3Row6Value);
            this.tabProcessData.Controls.Add(this.tbCase3Row5Value);
            this.tabProcessData.Controls.Add(this.tbCase3Row4Value);
            this.tabProcessData.Controls.Add(this.tbCase3Row3Value);
            this.tabProcessData.Controls.Add(this.tbCase3Row2Value);
            this.tabProcessData.Controls.Add(this.tbCase3Row1Value);
            this.tabProcessData.Controls.Add(this.tbCase3Heading);
            this.tabProcessData.Controls.Add(this.tbCase2Row11Value);
            this.tabProcessData.Controls.Add(this.tbCase2Row10Value);
            this.tabProcessData.Controls.Add(this.tbCase2Row9Value);
            this.tabProcessData.Controls.Add(this.tbCase2Row8Value);
            this.tabProcessData.Controls.Add(this.tbCase2Row7Value);
            this.tabProcessData.Controls.Add(this.tbCase2Row6Value);
            this.tabProcessData.Controls.Add(this.tbCase2Row5Value);
            this.tabProcessData.Controls.Add(this.tbCase2Row4Value);
            this.tabProcessData.Controls.Add(this.tbCase2Row3Value);
            this.tabProcessData.Controls.Add(this.tbCase2Row2Value);
            this.tabProcessData.Controls.Add(this.tbCase2Row1Value);
            this.tabProcessData.Controls.Add(this.tbCase2Heading);
            this.tabProcessData.Controls.Add(this.tbCase1Row11Value);
            this.tabProcessData.Controls.Add(this.tbCase1Row10Value);
            this.tabProcessData.Controls.Add(this.tbCase1Row9Value);
            this.tabProcessData.Controls.Add(this.tbCase1Row8Value);
            this.tabProcessData.Controls.Add(this.tbCase1Row7Value);
            this.tabProcessData.Controls.Add(this.tbCase1Row6Value);
            this.tabProcessData.Controls.Add(this.tbCase1Row5Value);
            this.tabProcessData.Controls.Add(this.tbCase1Row4Value);
            this.tabProcessData.Controls.Add(this.tbCase1Row3Value);
            this.tabProcessData.Controls.Add(this.tbCase1Row2Value);
            this.tabProcessData.Controls.Add(this.tbCase1Row1Value);
            this.tabProcessData.Controls.Add(this.tbCase1Heading);
            this.tabProcessData.Controls.Add(this.textBox1);
            this.tabProcessData.Controls.Add(this.tbLabelRow1);
            this.tabProcessData.Controls.Add(this.tbLabelRow2);
            this.tabProcessData.Controls.Add(this.tbLabelRow3);
            this.tabProcessData.Controls.Add(this.tbLabelRow4);
            this.tabProcessData.Controls.Add(this.tbLabelRow5);
            this.tabProcessData.Controls.Add(this.tbLabelRow6);
            this.tabProcessData.Controls.Add(this.tbLabelRow7);
            this.tabProcessData.Controls.Add(this.tbLabelRow8);
            this.tabProcessData.Controls.Add(this.tbLabelRow9);
            this.tabProcessData.Controls.Add(this.tbLabelRow10);
            this.tabProcessData.Controls.Add(this.tbLabelRow11);
            this.tabProcessData.Controls.Add(this.textBox2);
            this.tabProcessData.Controls.Add(this.cmbRow1UOM);
            this.tabProcessData.Controls.Add(this.cmbRow2UOM);
            this.tabProcessData.Controls.Add(this.cmbRow3UOM);
            this.tabProcessData.Controls.Add(this.cmbRow4UOM);
            this.tabProcessData.Controls.Add(this.cmbRow5UOM);
            this.tabProcessData.Controls.Add(this.cmbRow6UOM);
            this.tabProcessData.Controls.Add(this.cmbRow7UOM);
            this.tabProcessData.Controls.Add(this.cmbRow8UOM);
            this.tabProcessData.Controls.Add(this.cmbRow9UOM);
            this.tabProcessData.Controls.Add(this.cmbRow10UOM);
            this.tabProcessData.Controls.Add(this.cmbRow11UOM);
            this.tabProcessData.Controls.Add(this.cmbFluidName);
            this.tabProcessData.Controls.Add(this.cmbFluidStandardCustom);
            this.tabProcessData.Controls.Add(this.cmbFluidType);
            this.tabProcessData.Controls.Add(this.label49);
            this.tabProcessData.Controls.Add(this.label48);
            this.tabProcessData.Controls.Add(this.groupBox6);
            this.tabProcessData.Controls.Add(this.cmbApplicationType);
            this.tabProcessData.Controls.Add(this.groupBox5);
            this.tabProcessData.Controls.Add(this.label28);
            this.tabProcessData.Controls.Add(this.button1);
            this.tabProcessData.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tabProcessData.Location = new System.Drawing.Point(4, 22);
            this.tabProcessData.Name = "tabProcessData";
            this.tabProcessData.Size = new System.Drawing.Size(997, 673);
            this.tabProcessData.TabIndex = 2;
            this.tabProcessData.Text = "Process Data";
            this.tabProcessData.UseVisualStyleBackColor = true;
            this.tabProcessData.Click += new System.EventHandler(this.tabProcessData_Click);
            // 
            // cmbLengthUOM
            // 
            this.cmbLengthUOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLengthUOM.FormattingEnabled = true;
            this.cmbLengthUOM.Location = new System.Drawing.Point(52, 46);
            this.cmbLengthUOM.Name = "cmbLengthUOM";
            this.cmbLengthUOM.Size = new System.Drawing.Size(73, 21);
            this.cmbLengthUOM.TabIndex = 164;
            this.cmbLengthUOM.SelectedIndexChanged += new System.EventHandler(this.cmbLengthUOM_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(9, 49);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(40, 13);
            this.label21.TabIndex = 163;
            this.label21.Text = "Length";
            // 
            // tbItem
            // 
            this.tbItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbItem.Location = new System.Drawing.Point(159, 17);
            this.tbItem.Name = "tbItem";
            this.tbItem.Size = new System.Drawing.Size(220, 22);
            this.tbItem.TabIndex = 2;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(129, 21);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(27, 13);
            this.label77.TabIndex = 162;
            this.label77.Text = "Item";
            // 
            // cmbItem
            // 
            this.cmbItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItem.FormattingEnabled = true;
            this.cmbItem.Location = new System.Drawing.Point(51, 16);
            this.cmbItem.Name = "cmbItem";
            this.cmbItem.Size = new System.Drawing.Size(72, 21);
            this.cmbItem.TabIndex = 1;
            this.cmbItem.SelectedIndexChanged += new System.EventHandler(this.cmbItem_SelectedIndexChanged);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(20, 20);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(27, 13);
            this.label51.TabIndex = 158;
            this.label51.Text = "Item";
            // 
            // tbTag
            // 
            this.tbTag.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbTag.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbTag.Location = new System.Drawing.Point(159, 46);
            this.tbTag.Name = "tbTag";
            this.tbTag.Size = new System.Drawing.Size(220, 22);
            this.tbTag.TabIndex = 3;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(126, 49);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(26, 13);
            this.label31.TabIndex = 156;
            this.label31.Text = "Tag";
            // 
            // radioPressDrop
            // 
            this.radioPressDrop.AutoSize = true;
            this.radioPressDrop.Location = new System.Drawing.Point(15, 351);
            this.radioPressDrop.Name = "radioPressDrop";
            this.radioPressDrop.Size = new System.Drawing.Size(14, 13);
            this.radioPressDrop.TabIndex = 155;
            this.radioPressDrop.UseVisualStyleBackColor = true;
            this.radioPressDrop.CheckedChanged += new System.EventHandler(this.radioPressDrop_CheckedChanged);
            // 
            // radioOutletPress
            // 
            this.radioOutletPress.AutoSize = true;
            this.radioOutletPress.Checked = true;
            this.radioOutletPress.Location = new System.Drawing.Point(15, 325);
            this.radioOutletPress.Name = "radioOutletPress";
            this.radioOutletPress.Size = new System.Drawing.Size(14, 13);
            this.radioOutletPress.TabIndex = 154;
            this.radioOutletPress.TabStop = true;
            this.radioOutletPress.UseVisualStyleBackColor = true;
            this.radioOutletPress.CheckedChanged += new System.EventHandler(this.radioOutletPress_CheckedChanged);
            // 
            // tbCase8Row11Value
            // 
            this.tbCase8Row11Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase8Row11Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase8Row11Value.Location = new System.Drawing.Point(747, 503);
            this.tbCase8Row11Value.Name = "tbCase8Row11Value";
            this.tbCase8Row11Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase8Row11Value.TabIndex = 146;
            this.tbCase8Row11Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase8Row11Value.Visible = false;
            // 
            // tbCase8Row10Value
            // 
            this.tbCase8Row10Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase8Row10Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase8Row10Value.Location = new System.Drawing.Point(747, 477);
            this.tbCase8Row10Value.Name = "tbCase8Row10Value";
            this.tbCase8Row10Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase8Row10Value.TabIndex = 145;
            this.tbCase8Row10Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase8Row9Value
            // 
            this.tbCase8Row9Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase8Row9Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase8Row9Value.Location = new System.Drawing.Point(747, 451);
            this.tbCase8Row9Value.Name = "tbCase8Row9Value";
            this.tbCase8Row9Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase8Row9Value.TabIndex = 144;
            this.tbCase8Row9Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase8Row8Value
            // 
            this.tbCase8Row8Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase8Row8Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase8Row8Value.Location = new System.Drawing.Point(747, 425);
            this.tbCase8Row8Value.Name = "tbCase8Row8Value";
            this.tbCase8Row8Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase8Row8Value.TabIndex = 143;
            this.tbCase8Row8Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase8Row7Value
            // 
            this.tbCase8Row7Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase8Row7Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase8Row7Value.Location = new System.Drawing.Point(747, 399);
            this.tbCase8Row7Value.Name = "tbCase8Row7Value";
            this.tbCase8Row7Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase8Row7Value.TabIndex = 142;
            this.tbCase8Row7Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase8Row6Value
            // 
            this.tbCase8Row6Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase8Row6Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase8Row6Value.Location = new System.Drawing.Point(747, 373);
            this.tbCase8Row6Value.Name = "tbCase8Row6Value";
            this.tbCase8Row6Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase8Row6Value.TabIndex = 141;
            this.tbCase8Row6Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase8Row6Value.Leave += new System.EventHandler(this.Row6value_Leave);
            // 
            // tbCase8Row5Value
            // 
            this.tbCase8Row5Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase8Row5Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase8Row5Value.Location = new System.Drawing.Point(747, 347);
            this.tbCase8Row5Value.Name = "tbCase8Row5Value";
            this.tbCase8Row5Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase8Row5Value.TabIndex = 140;
            this.tbCase8Row5Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase8Row5Value.Leave += new System.EventHandler(this.Row5Value_Leave);
            // 
            // tbCase8Row4Value
            // 
            this.tbCase8Row4Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase8Row4Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase8Row4Value.Location = new System.Drawing.Point(747, 321);
            this.tbCase8Row4Value.Name = "tbCase8Row4Value";
            this.tbCase8Row4Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase8Row4Value.TabIndex = 139;
            this.tbCase8Row4Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase8Row4Value.Leave += new System.EventHandler(this.Row4value_leave);
            // 
            // tbCase8Row3Value
            // 
            this.tbCase8Row3Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase8Row3Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase8Row3Value.Location = new System.Drawing.Point(747, 295);
            this.tbCase8Row3Value.Name = "tbCase8Row3Value";
            this.tbCase8Row3Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase8Row3Value.TabIndex = 138;
            this.tbCase8Row3Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase8Row3Value.Leave += new System.EventHandler(this.tbCase8Row3Value_Leave);
            // 
            // tbCase8Row2Value
            // 
            this.tbCase8Row2Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase8Row2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase8Row2Value.Location = new System.Drawing.Point(747, 269);
            this.tbCase8Row2Value.Name = "tbCase8Row2Value";
            this.tbCase8Row2Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase8Row2Value.TabIndex = 137;
            this.tbCase8Row2Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase8Row1Value
            // 
            this.tbCase8Row1Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase8Row1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase8Row1Value.Location = new System.Drawing.Point(747, 243);
            this.tbCase8Row1Value.Name = "tbCase8Row1Value";
            this.tbCase8Row1Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase8Row1Value.TabIndex = 136;
            this.tbCase8Row1Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase8Row1Value.Visible = false;
            // 
            // tbCase8Heading
            // 
            this.tbCase8Heading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase8Heading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase8Heading.Location = new System.Drawing.Point(747, 217);
            this.tbCase8Heading.Name = "tbCase8Heading";
            this.tbCase8Heading.Size = new System.Drawing.Size(67, 22);
            this.tbCase8Heading.TabIndex = 135;
            this.tbCase8Heading.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase7Row11Value
            // 
            this.tbCase7Row11Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase7Row11Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase7Row11Value.Location = new System.Drawing.Point(676, 503);
            this.tbCase7Row11Value.Name = "tbCase7Row11Value";
            this.tbCase7Row11Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase7Row11Value.TabIndex = 134;
            this.tbCase7Row11Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase7Row11Value.Visible = false;
            // 
            // tbCase7Row10Value
            // 
            this.tbCase7Row10Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase7Row10Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase7Row10Value.Location = new System.Drawing.Point(676, 477);
            this.tbCase7Row10Value.Name = "tbCase7Row10Value";
            this.tbCase7Row10Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase7Row10Value.TabIndex = 133;
            this.tbCase7Row10Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase7Row9Value
            // 
            this.tbCase7Row9Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase7Row9Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase7Row9Value.Location = new System.Drawing.Point(676, 451);
            this.tbCase7Row9Value.Name = "tbCase7Row9Value";
            this.tbCase7Row9Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase7Row9Value.TabIndex = 132;
            this.tbCase7Row9Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase7Row8Value
            // 
            this.tbCase7Row8Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase7Row8Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase7Row8Value.Location = new System.Drawing.Point(676, 425);
            this.tbCase7Row8Value.Name = "tbCase7Row8Value";
            this.tbCase7Row8Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase7Row8Value.TabIndex = 131;
            this.tbCase7Row8Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase7Row7Value
            // 
            this.tbCase7Row7Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase7Row7Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase7Row7Value.Location = new System.Drawing.Point(676, 399);
            this.tbCase7Row7Value.Name = "tbCase7Row7Value";
            this.tbCase7Row7Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase7Row7Value.TabIndex = 130;
            this.tbCase7Row7Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase7Row6Value
            // 
            this.tbCase7Row6Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase7Row6Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase7Row6Value.Location = new System.Drawing.Point(676, 373);
            this.tbCase7Row6Value.Name = "tbCase7Row6Value";
            this.tbCase7Row6Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase7Row6Value.TabIndex = 129;
            this.tbCase7Row6Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase7Row6Value.Leave += new System.EventHandler(this.Row6value_Leave);
            // 
            // tbCase7Row5Value
            // 
            this.tbCase7Row5Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase7Row5Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase7Row5Value.Location = new System.Drawing.Point(676, 347);
            this.tbCase7Row5Value.Name = "tbCase7Row5Value";
            this.tbCase7Row5Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase7Row5Value.TabIndex = 128;
            this.tbCase7Row5Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase7Row5Value.Leave += new System.EventHandler(this.Row5Value_Leave);
            // 
            // tbCase7Row4Value
            // 
            this.tbCase7Row4Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase7Row4Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase7Row4Value.Location = new System.Drawing.Point(676, 321);
            this.tbCase7Row4Value.Name = "tbCase7Row4Value";
            this.tbCase7Row4Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase7Row4Value.TabIndex = 127;
            this.tbCase7Row4Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase7Row4Value.Leave += new System.EventHandler(this.Row4value_leave);
            // 
            // tbCase7Row3Value
            // 
            this.tbCase7Row3Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase7Row3Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase7Row3Value.Location = new System.Drawing.Point(676, 295);
            this.tbCase7Row3Value.Name = "tbCase7Row3Value";
            this.tbCase7Row3Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase7Row3Value.TabIndex = 126;
            this.tbCase7Row3Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase7Row3Value.Leave += new System.EventHandler(this.tbCase7Row3Value_Leave);
            // 
            // tbCase7Row2Value
            // 
            this.tbCase7Row2Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase7Row2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase7Row2Value.Location = new System.Drawing.Point(676, 269);
            this.tbCase7Row2Value.Name = "tbCase7Row2Value";
            this.tbCase7Row2Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase7Row2Value.TabIndex = 125;
            this.tbCase7Row2Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase7Row1Value
            // 
            this.tbCase7Row1Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase7Row1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase7Row1Value.Location = new System.Drawing.Point(676, 243);
            this.tbCase7Row1Value.Name = "tbCase7Row1Value";
            this.tbCase7Row1Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase7Row1Value.TabIndex = 124;
            this.tbCase7Row1Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase7Row1Value.Visible = false;
            // 
            // tbCase7Heading
            // 
            this.tbCase7Heading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase7Heading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase7Heading.Location = new System.Drawing.Point(676, 217);
            this.tbCase7Heading.Name = "tbCase7Heading";
            this.tbCase7Heading.Size = new System.Drawing.Size(67, 22);
            this.tbCase7Heading.TabIndex = 123;
            this.tbCase7Heading.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase6Row11Value
            // 
            this.tbCase6Row11Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase6Row11Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase6Row11Value.Location = new System.Drawing.Point(607, 503);
            this.tbCase6Row11Value.Name = "tbCase6Row11Value";
            this.tbCase6Row11Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase6Row11Value.TabIndex = 122;
            this.tbCase6Row11Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase6Row11Value.Visible = false;
            // 
            // tbCase6Row10Value
            // 
            this.tbCase6Row10Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase6Row10Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase6Row10Value.Location = new System.Drawing.Point(607, 477);
            this.tbCase6Row10Value.Name = "tbCase6Row10Value";
            this.tbCase6Row10Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase6Row10Value.TabIndex = 121;
            this.tbCase6Row10Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase6Row9Value
            // 
            this.tbCase6Row9Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase6Row9Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase6Row9Value.Location = new System.Drawing.Point(607, 451);
            this.tbCase6Row9Value.Name = "tbCase6Row9Value";
            this.tbCase6Row9Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase6Row9Value.TabIndex = 120;
            this.tbCase6Row9Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase6Row8Value
            // 
            this.tbCase6Row8Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase6Row8Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase6Row8Value.Location = new System.Drawing.Point(607, 425);
            this.tbCase6Row8Value.Name = "tbCase6Row8Value";
            this.tbCase6Row8Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase6Row8Value.TabIndex = 119;
            this.tbCase6Row8Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase6Row7Value
            // 
            this.tbCase6Row7Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase6Row7Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase6Row7Value.Location = new System.Drawing.Point(607, 399);
            this.tbCase6Row7Value.Name = "tbCase6Row7Value";
            this.tbCase6Row7Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase6Row7Value.TabIndex = 118;
            this.tbCase6Row7Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase6Row6Value
            // 
            this.tbCase6Row6Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase6Row6Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase6Row6Value.Location = new System.Drawing.Point(607, 373);
            this.tbCase6Row6Value.Name = "tbCase6Row6Value";
            this.tbCase6Row6Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase6Row6Value.TabIndex = 117;
            this.tbCase6Row6Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase6Row6Value.Leave += new System.EventHandler(this.Row6value_Leave);
            // 
            // tbCase6Row5Value
            // 
            this.tbCase6Row5Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase6Row5Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase6Row5Value.Location = new System.Drawing.Point(607, 347);
            this.tbCase6Row5Value.Name = "tbCase6Row5Value";
            this.tbCase6Row5Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase6Row5Value.TabIndex = 116;
            this.tbCase6Row5Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase6Row5Value.Leave += new System.EventHandler(this.Row5Value_Leave);
            // 
            // tbCase6Row4Value
            // 
            this.tbCase6Row4Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase6Row4Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase6Row4Value.Location = new System.Drawing.Point(607, 321);
            this.tbCase6Row4Value.Name = "tbCase6Row4Value";
            this.tbCase6Row4Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase6Row4Value.TabIndex = 115;
            this.tbCase6Row4Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase6Row4Value.Leave += new System.EventHandler(this.Row4value_leave);
            // 
            // tbCase6Row3Value
            // 
            this.tbCase6Row3Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase6Row3Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase6Row3Value.Location = new System.Drawing.Point(607, 295);
            this.tbCase6Row3Value.Name = "tbCase6Row3Value";
            this.tbCase6Row3Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase6Row3Value.TabIndex = 114;
            this.tbCase6Row3Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase6Row3Value.Leave += new System.EventHandler(this.tbCase6Row3Value_Leave);
            // 
            // tbCase6Row2Value
            // 
            this.tbCase6Row2Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase6Row2Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase6Row2Value.Location = new System.Drawing.Point(607, 269);
            this.tbCase6Row2Value.Name = "tbCase6Row2Value";
            this.tbCase6Row2Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase6Row2Value.TabIndex = 113;
            this.tbCase6Row2Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase6Row1Value
            // 
            this.tbCase6Row1Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase6Row1Value.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase6Row1Value.Location = new System.Drawing.Point(607, 243);
            this.tbCase6Row1Value.Name = "tbCase6Row1Value";
            this.tbCase6Row1Value.Size = new System.Drawing.Size(67, 22);
            this.tbCase6Row1Value.TabIndex = 112;
            this.tbCase6Row1Value.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbCase6Row1Value.Visible = false;
            // 
            // tbCase6Heading
            // 
            this.tbCase6Heading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbCase6Heading.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbCase6Heading.Location = new System.Drawing.Point(607, 217);
            this.tbCase6Heading.Name = "tbCase6Heading";
            this.tbCase6Heading.Size = new System.Drawing.Size(67, 22);
            this.tbCase6Heading.TabIndex = 111;
            this.tbCase6Heading.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbCase5Row11Value
            // 
            this.tbCase5Row11Value.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        }
    }
}
