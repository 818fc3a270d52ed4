namespace GSCtrl {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    public partial class ucGuidedSell : UserControl {
        
        private void InitializeComponentPart4() {

            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Globe, Reciprocating");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Globe, Rotary");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Angle, Reciprocating");
            // 
            // tbOutWall
            // 
            this.tbOutWall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbOutWall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOutWall.Location = new System.Drawing.Point(302, 61);
            this.tbOutWall.Name = "tbOutWall";
            this.tbOutWall.Size = new System.Drawing.Size(46, 22);
            this.tbOutWall.TabIndex = 12;
            // 
            // tbInWall
            // 
            this.tbInWall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbInWall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInWall.Location = new System.Drawing.Point(302, 38);
            this.tbInWall.Name = "tbInWall";
            this.tbInWall.Size = new System.Drawing.Size(46, 22);
            this.tbInWall.TabIndex = 8;
            // 
            // tbOutOD
            // 
            this.tbOutOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbOutOD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbOutOD.Location = new System.Drawing.Point(238, 61);
            this.tbOutOD.Name = "tbOutOD";
            this.tbOutOD.Size = new System.Drawing.Size(46, 22);
            this.tbOutOD.TabIndex = 11;
            // 
            // tbInOD
            // 
            this.tbInOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbInOD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbInOD.Location = new System.Drawing.Point(238, 38);
            this.tbInOD.Name = "tbInOD";
            this.tbInOD.Size = new System.Drawing.Size(46, 22);
            this.tbInOD.TabIndex = 7;
            // 
            // cmbOutSched
            // 
            this.cmbOutSched.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOutSched.FormattingEnabled = true;
            this.cmbOutSched.Location = new System.Drawing.Point(165, 61);
            this.cmbOutSched.Name = "cmbOutSched";
            this.cmbOutSched.Size = new System.Drawing.Size(54, 21);
            this.cmbOutSched.TabIndex = 10;
            this.cmbOutSched.SelectedIndexChanged += new System.EventHandler(this.cmbOutSched_SelectedIndexChanged);
            // 
            // cmbInSched
            // 
            this.cmbInSched.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInSched.FormattingEnabled = true;
            this.cmbInSched.Location = new System.Drawing.Point(165, 38);
            this.cmbInSched.Name = "cmbInSched";
            this.cmbInSched.Size = new System.Drawing.Size(54, 21);
            this.cmbInSched.TabIndex = 6;
            this.cmbInSched.SelectedIndexChanged += new System.EventHandler(this.cmbInSched_SelectedIndexChanged);
            // 
            // cmbPipeOutSize
            // 
            this.cmbPipeOutSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPipeOutSize.FormattingEnabled = true;
            this.cmbPipeOutSize.Location = new System.Drawing.Point(86, 61);
            this.cmbPipeOutSize.Name = "cmbPipeOutSize";
            this.cmbPipeOutSize.Size = new System.Drawing.Size(66, 21);
            this.cmbPipeOutSize.TabIndex = 9;
            this.cmbPipeOutSize.SelectedIndexChanged += new System.EventHandler(this.cmbPipeOutSize_SelectedIndexChanged);
            // 
            // cmbPipeInSize
            // 
            this.cmbPipeInSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPipeInSize.FormattingEnabled = true;
            this.cmbPipeInSize.Location = new System.Drawing.Point(86, 38);
            this.cmbPipeInSize.Name = "cmbPipeInSize";
            this.cmbPipeInSize.Size = new System.Drawing.Size(66, 21);
            this.cmbPipeInSize.TabIndex = 5;
            this.cmbPipeInSize.SelectedIndexChanged += new System.EventHandler(this.cmbPipeInSize_SelectedIndexChanged);
            // 
            // chkPipeOverride
            // 
            this.chkPipeOverride.AutoSize = true;
            this.chkPipeOverride.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkPipeOverride.Location = new System.Drawing.Point(344, 16);
            this.chkPipeOverride.Name = "chkPipeOverride";
            this.chkPipeOverride.Size = new System.Drawing.Size(12, 11);
            this.chkPipeOverride.TabIndex = 6;
            this.chkPipeOverride.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(298, 16);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(25, 13);
            this.label41.TabIndex = 5;
            this.label41.Text = "wall";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(249, 16);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(25, 13);
            this.label40.TabIndex = 4;
            this.label40.Text = "o.d.";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(178, 16);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(24, 13);
            this.label39.TabIndex = 3;
            this.label39.Text = "sch";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(111, 16);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(25, 13);
            this.label38.TabIndex = 2;
            this.label38.Text = "size";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(28, 65);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(48, 13);
            this.label37.TabIndex = 1;
            this.label37.Text = "Pipe Out";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(38, 42);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(40, 13);
            this.label35.TabIndex = 0;
            this.label35.Text = "Pipe In";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(501, 20);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(86, 13);
            this.label28.TabIndex = 1;
            this.label28.Text = "Application Type";
            // 
            // button1
            // 
            this.button1.Enabled = false;
            this.button1.Location = new System.Drawing.Point(398, 13);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(87, 27);
            this.button1.TabIndex = 0;
            this.button1.Text = "Copy Last";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // tabItemDefaults
            // 
            this.tabItemDefaults.Controls.Add(this.groupBox12);
            this.tabItemDefaults.Controls.Add(this.groupBox11);
            this.tabItemDefaults.Controls.Add(this.groupBox10);
            this.tabItemDefaults.Controls.Add(this.groupBox9);
            this.tabItemDefaults.Controls.Add(this.groupBox7);
            this.tabItemDefaults.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tabItemDefaults.Location = new System.Drawing.Point(4, 22);
            this.tabItemDefaults.Name = "tabItemDefaults";
            this.tabItemDefaults.Padding = new System.Windows.Forms.Padding(3);
            this.tabItemDefaults.Size = new System.Drawing.Size(997, 673);
            this.tabItemDefaults.TabIndex = 1;
            this.tabItemDefaults.Text = "Item Defaults";
            this.tabItemDefaults.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.cmbActuatorAction);
            this.groupBox12.Controls.Add(this.label81);
            this.groupBox12.Controls.Add(this.lblSetpointUOM);
            this.groupBox12.Controls.Add(this.txtSetPoint);
            this.groupBox12.Controls.Add(this.lblSetPoint);
            this.groupBox12.Controls.Add(this.cmbService);
            this.groupBox12.Controls.Add(this.label68);
            this.groupBox12.Controls.Add(this.lvItemPreferredTypes);
            this.groupBox12.Controls.Add(this.label66);
            this.groupBox12.Controls.Add(this.cmbRatingSystem);
            this.groupBox12.Controls.Add(this.label67);
            this.groupBox12.Controls.Add(this.cmbSizeEvaluation);
            this.groupBox12.Controls.Add(this.label74);
            this.groupBox12.Controls.Add(this.label33);
            this.groupBox12.Controls.Add(this.label72);
            this.groupBox12.Controls.Add(this.label64);
            this.groupBox12.Controls.Add(this.tbItemAvailableSupplyPressure);
            this.groupBox12.Controls.Add(this.label65);
            this.groupBox12.Controls.Add(this.chkItemActuatorHandwheel);
            this.groupBox12.Controls.Add(this.cmbItemFailPosition);
            this.groupBox12.Controls.Add(this.label63);
            this.groupBox12.Controls.Add(this.cmbItemTrimCharacter);
            this.groupBox12.Controls.Add(this.label62);
            this.groupBox12.Controls.Add(this.cmbSeatLeakage);
            this.groupBox12.Controls.Add(this.label61);
            this.groupBox12.Controls.Add(this.cmbItemEndType);
            this.groupBox12.Controls.Add(this.label30);
            this.groupBox12.Controls.Add(this.cmbItemRatingClass);
            this.groupBox12.Controls.Add(this.label60);
            this.groupBox12.Controls.Add(this.cmbItemPacking);
            this.groupBox12.Controls.Add(this.label58);
            this.groupBox12.Controls.Add(this.chkItemNaceRequired);
            this.groupBox12.Controls.Add(this.cmbItemITPType);
            this.groupBox12.Controls.Add(this.label47);
            this.groupBox12.Controls.Add(this.cmbBodyMaterial);
            this.groupBox12.Controls.Add(this.label29);
            this.groupBox12.Location = new System.Drawing.Point(10, 64);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(370, 493);
            this.groupBox12.TabIndex = 171;
            this.groupBox12.TabStop = false;
            // 
            // cmbActuatorAction
            // 
            this.cmbActuatorAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbActuatorAction.FormattingEnabled = true;
            this.cmbActuatorAction.Location = new System.Drawing.Point(126, 402);
            this.cmbActuatorAction.Name = "cmbActuatorAction";
            this.cmbActuatorAction.Size = new System.Drawing.Size(238, 21);
            this.cmbActuatorAction.TabIndex = 106;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(77, 407);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(41, 13);
            this.label81.TabIndex = 105;
            this.label81.Text = "Action*";
            this.label81.Click += new System.EventHandler(this.label81_Click);
            // 
            // lblSetpointUOM
            // 
            this.lblSetpointUOM.AutoSize = true;
            this.lblSetpointUOM.Location = new System.Drawing.Point(338, 472);
            this.lblSetpointUOM.Name = "lblSetpointUOM";
            this.lblSetpointUOM.Size = new System.Drawing.Size(29, 13);
            this.lblSetpointUOM.TabIndex = 104;
            this.lblSetpointUOM.Text = "psi g";
            this.lblSetpointUOM.Visible = false;
            // 
            // txtSetPoint
            // 
            this.txtSetPoint.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSetPoint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSetPoint.Location = new System.Drawing.Point(285, 467);
            this.txtSetPoint.Name = "txtSetPoint";
            this.txtSetPoint.Size = new System.Drawing.Size(49, 22);
            this.txtSetPoint.TabIndex = 102;
            this.txtSetPoint.Visible = false;
            // 
            // lblSetPoint
            // 
            this.lblSetPoint.AutoSize = true;
            this.lblSetPoint.Location = new System.Drawing.Point(230, 472);
            this.lblSetPoint.Name = "lblSetPoint";
            this.lblSetPoint.Size = new System.Drawing.Size(56, 13);
            this.lblSetPoint.TabIndex = 103;
            this.lblSetPoint.Text = "Set point *";
            this.lblSetPoint.Visible = false;
            // 
            // cmbService
            // 
            this.cmbService.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbService.Enabled = false;
            this.cmbService.FormattingEnabled = true;
            this.cmbService.Location = new System.Drawing.Point(126, 195);
            this.cmbService.Name = "cmbService";
            this.cmbService.Size = new System.Drawing.Size(238, 21);
            this.cmbService.TabIndex = 101;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(69, 200);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(43, 13);
            this.label68.TabIndex = 100;
            this.label68.Text = "Service";
            // 
            // lvItemPreferredTypes
            // 
            this.lvItemPreferredTypes.CheckBoxes = true;
            this.lvItemPreferredTypes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            listViewItem1.Checked = true;
            listViewItem1.StateImageIndex = 1;
            listViewItem2.Checked = true;
            listViewItem2.StateImageIndex = 1;
            listViewItem3.StateImageIndex = 0;
            this.lvItemPreferredTypes.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.lvItemPreferredTypes.Location = new System.Drawing.Point(126, 42);
            this.lvItemPreferredTypes.Name = "lvItemPreferredTypes";
            this.lvItemPreferredTypes.Size = new System.Drawing.Size(238, 148);
            this.lvItemPreferredTypes.TabIndex = 98;
            this.lvItemPreferredTypes.UseCompatibleStateImageBehavior = false;
            this.lvItemPreferredTypes.View = System.Windows.Forms.View.Details;
            this.lvItemPreferredTypes.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvItemPreferredTypes_ItemChecked);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Valve Types";
            this.columnHeader1.Width = 200;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(30, 48);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(82, 13);
            this.label66.TabIndex = 99;
            this.label66.Text = "Preferred Types";
            // 
            // cmbRatingSystem
            // 
            this.cmbRatingSystem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRatingSystem.FormattingEnabled = true;
            this.cmbRatingSystem.Location = new System.Drawing.Point(126, 276);
            this.cmbRatingSystem.Name = "cmbRatingSystem";
            this.cmbRatingSystem.Size = new System.Drawing.Size(106, 21);
            this.cmbRatingSystem.TabIndex = 96;
            this.cmbRatingSystem.SelectedIndexChanged += new System.EventHandler(this.cmbRatingSystem_SelectedIndexChanged);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(36, 280);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(82, 13);
            this.label67.TabIndex = 97;
            this.label67.Text = "Rating System *";
            // 
            // cmbSizeEvaluation
            // 
            this.cmbSizeEvaluation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSizeEvaluation.FormattingEnabled = true;
            this.cmbSizeEvaluation.Location = new System.Drawing.Point(126, 255);
            this.cmbSizeEvaluation.Name = "cmbSizeEvaluation";
            this.cmbSizeEvaluation.Size = new System.Drawing.Size(151, 21);
            this.cmbSizeEvaluation.TabIndex = 69;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(21, 260);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(96, 13);
            this.label74.TabIndex = 95;
            this.label74.Text = "Sizes to Evaluate *";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.label33.Location = new System.Drawing.Point(207, 300);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(149, 13);
            this.label33.TabIndex = 94;
            this.label33.Text = "Min Rating and Higher Shown";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(6, 9);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(64, 13);
            this.label72.TabIndex = 60;
            this.label72.Text = "* Mandatory";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(183, 472);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(29, 13);
            this.label64.TabIndex = 90;
            this.label64.Text = "psi g";
            // 
            // tbItemAvailableSupplyPressure
            // 
            this.tbItemAvailableSupplyPressure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbItemAvailableSupplyPressure.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbItemAvailableSupplyPressure.Location = new System.Drawing.Point(126, 467);
            this.tbItemAvailableSupplyPressure.Name = "tbItemAvailableSupplyPressure";
            this.tbItemAvailableSupplyPressure.Size = new System.Drawing.Size(49, 22);
            this.tbItemAvailableSupplyPressure.TabIndex = 77;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(27, 472);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(85, 13);
            this.label65.TabIndex = 89;
            this.label65.Text = "Available Supply";
            // 
            // chkItemActuatorHandwheel
            // 
            this.chkItemActuatorHandwheel.AutoSize = true;
            this.chkItemActuatorHandwheel.Location = new System.Drawing.Point(126, 448);
            this.chkItemActuatorHandwheel.Name = "chkItemActuatorHandwheel";
            this.chkItemActuatorHandwheel.Size = new System.Drawing.Size(86, 17);
            this.chkItemActuatorHandwheel.TabIndex = 76;
            this.chkItemActuatorHandwheel.Text = "Hand Wheel";
            this.chkItemActuatorHandwheel.UseVisualStyleBackColor = true;
            // 
            // cmbItemFailPosition
            // 
            this.cmbItemFailPosition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemFailPosition.FormattingEnabled = true;
            this.cmbItemFailPosition.Items.AddRange(new object[] {
            "Open",
            "Closed"});
            this.cmbItemFailPosition.Location = new System.Drawing.Point(126, 425);
            this.cmbItemFailPosition.Name = "cmbItemFailPosition";
            this.cmbItemFailPosition.Size = new System.Drawing.Size(151, 21);
            this.cmbItemFailPosition.TabIndex = 75;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(48, 429);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(70, 13);
            this.label63.TabIndex = 88;
            this.label63.Text = "Fail Position *";
            // 
            // cmbItemTrimCharacter
            // 
            this.cmbItemTrimCharacter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemTrimCharacter.FormattingEnabled = true;
            this.cmbItemTrimCharacter.Location = new System.Drawing.Point(126, 338);
            this.cmbItemTrimCharacter.Name = "cmbItemTrimCharacter";
            this.cmbItemTrimCharacter.Size = new System.Drawing.Size(238, 21);
            this.cmbItemTrimCharacter.TabIndex = 72;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(16, 343);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(101, 13);
            this.label62.TabIndex = 87;
            this.label62.Text = "Trim Characteristic *";
            // 
            // cmbSeatLeakage
            // 
            this.cmbSeatLeakage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSeatLeakage.FormattingEnabled = true;
            this.cmbSeatLeakage.Items.AddRange(new object[] {
            "II",
            "III",
            "IV",
            "V",
            "VI"});
            this.cmbSeatLeakage.Location = new System.Drawing.Point(126, 380);
            this.cmbSeatLeakage.Name = "cmbSeatLeakage";
            this.cmbSeatLeakage.Size = new System.Drawing.Size(238, 21);
            this.cmbSeatLeakage.TabIndex = 74;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(38, 385);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(81, 13);
            this.label61.TabIndex = 86;
            this.label61.Text = "Seat Leakage *";
            // 
            // cmbItemEndType
            // 
            this.cmbItemEndType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemEndType.FormattingEnabled = true;
            this.cmbItemEndType.Items.AddRange(new object[] {
            "Socket Weld",
            "RF Flanges",
            "Butt Weld",
            "RTJ Flanges",
            "Flangeless",
            "Threaded",
            "RF Flanges (separable)",
            "RF Flanges (integral)",
            "RF Flanges with adapter",
            "Lug",
            "Wafer",
            "RF Flanges (160 mm face to face)",
            "RF Flanges with ISA S75.04 F-T-F",
            "RF Flanges with ANSI B16.10 F-T-F",
            "RF Flanges (102mm)",
            "RTJ Flanges (160 mm face to face)",
            "Screwed",
            "EN-1092-1 B1 (Flanged)",
            "EN-1092-1 C",
            "EN-1092-1 D",
            "EN-1092-1 E",
            "EN-1092-1 F",
            "EN-1759-1 J",
            "EN-1092-1 B1 (Flangeless)",
            "EN-1092-1 B2 (Flanged)",
            "EN-1092-1 B2 (Flangeless)",
            "EN-1092-1 B1 (102mm face to face)",
            "EN-1092-1 B1 (160mm face to face)",
            "EN-1092-1 B2 (102mm face to face)",
            "EN-1092-1 B2 (160mm face to face)",
            "EN-1759-1 J (160mm face to face)"});
            this.cmbItemEndType.Location = new System.Drawing.Point(126, 317);
            this.cmbItemEndType.Name = "cmbItemEndType";
            this.cmbItemEndType.Size = new System.Drawing.Size(238, 21);
            this.cmbItemEndType.TabIndex = 71;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(57, 322);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(60, 13);
            this.label30.TabIndex = 85;
            this.label30.Text = "End Type *";
            // 
            // cmbItemRatingClass
            // 
            this.cmbItemRatingClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemRatingClass.FormattingEnabled = true;
            this.cmbItemRatingClass.Location = new System.Drawing.Point(126, 297);
            this.cmbItemRatingClass.Name = "cmbItemRatingClass";
            this.cmbItemRatingClass.Size = new System.Drawing.Size(74, 21);
            this.cmbItemRatingClass.TabIndex = 70;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(45, 301);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(73, 13);
            this.label60.TabIndex = 84;
            this.label60.Text = "Rating Class *";
            // 
            // cmbItemPacking
            // 
            this.cmbItemPacking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemPacking.FormattingEnabled = true;
            this.cmbItemPacking.Location = new System.Drawing.Point(126, 359);
            this.cmbItemPacking.Name = "cmbItemPacking";
            this.cmbItemPacking.Size = new System.Drawing.Size(238, 21);
            this.cmbItemPacking.TabIndex = 73;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(64, 364);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(46, 13);
            this.label58.TabIndex = 83;
            this.label58.Text = "Packing";
            // 
            // chkItemNaceRequired
            // 
            this.chkItemNaceRequired.AutoSize = true;
            this.chkItemNaceRequired.Location = new System.Drawing.Point(126, 239);
            this.chkItemNaceRequired.Name = "chkItemNaceRequired";
            this.chkItemNaceRequired.Size = new System.Drawing.Size(52, 17);
            this.chkItemNaceRequired.TabIndex = 68;
            this.chkItemNaceRequired.Text = "Nace";
            this.chkItemNaceRequired.UseVisualStyleBackColor = true;
            // 
            // cmbItemITPType
            // 
            this.cmbItemITPType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemITPType.Enabled = false;
            this.cmbItemITPType.FormattingEnabled = true;
            this.cmbItemITPType.Items.AddRange(new object[] {
            "Standard ITP",
            "Standard + Nace",
            "Standard + PMI",
            "Standard + ASME B16-34 special class",
            "Standard + European directive",
            "Standard + European directive + Nace",
            "Special",
            "Standard + European Directive + PMI",
            "Standard + European directive + ATEX"});
            this.cmbItemITPType.Location = new System.Drawing.Point(126, 20);
            this.cmbItemITPType.Name = "cmbItemITPType";
            this.cmbItemITPType.Size = new System.Drawing.Size(238, 21);
            this.cmbItemITPType.TabIndex = 65;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(60, 25);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(51, 13);
            this.label47.TabIndex = 82;
            this.label47.Text = "ITP Type";
            // 
            // cmbBodyMaterial
            // 
            this.cmbBodyMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBodyMaterial.FormattingEnabled = true;
            this.cmbBodyMaterial.Location = new System.Drawing.Point(126, 216);
            this.cmbBodyMaterial.Name = "cmbBodyMaterial";
            this.cmbBodyMaterial.Size = new System.Drawing.Size(238, 21);
            this.cmbBodyMaterial.TabIndex = 67;
            this.cmbBodyMaterial.SelectedIndexChanged += new System.EventHandler(this.cmbBodyMaterial_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(39, 219);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(78, 13);
            this.label29.TabIndex = 66;
            this.label29.Text = "Body Material *";
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.cmbfittingtype);
            this.groupBox11.Controls.Add(this.label96);
            this.groupBox11.Controls.Add(this.cmbtubingsize);
            this.groupBox11.Controls.Add(this.label95);
            this.groupBox11.Controls.Add(this.cmbtubingmtrl);
            this.groupBox11.Controls.Add(this.label94);
            this.groupBox11.Location = new System.Drawing.Point(387, 415);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(338, 142);
            this.groupBox11.TabIndex = 170;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Tubing And Airset";
            // 
            // cmbfittingtype
            // 
            this.cmbfittingtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfittingtype.FormattingEnabled = true;
            this.cmbfittingtype.Location = new System.Drawing.Point(123, 73);
            this.cmbfittingtype.Name = "cmbfittingtype";
            this.cmbfittingtype.Size = new System.Drawing.Size(210, 21);
            this.cmbfittingtype.TabIndex = 99;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(6, 77);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(110, 13);
            this.label96.TabIndex = 53;
            this.label96.Text = "Fitting Type / Material";
            // 
            // cmbtubingsize
            // 
            this.cmbtubingsize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtubingsize.FormattingEnabled = true;
            this.cmbtubingsize.Location = new System.Drawing.Point(123, 51);
            this.cmbtubingsize.Name = "cmbtubingsize";
            this.cmbtubingsize.Size = new System.Drawing.Size(210, 21);
            this.cmbtubingsize.TabIndex = 98;
            this.cmbtubingsize.SelectedIndexChanged += new System.EventHandler(this.cmbtubingsize_SelectedIndexChanged);
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(38, 54);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(61, 13);
            this.label95.TabIndex = 51;
            this.label95.Text = "Tubing size";
            // 
            // cmbtubingmtrl
            // 
            this.cmbtubingmtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtubingmtrl.FormattingEnabled = true;
            this.cmbtubingmtrl.Location = new System.Drawing.Point(123, 28);
            this.cmbtubingmtrl.Name = "cmbtubingmtrl";
            this.cmbtubingmtrl.Size = new System.Drawing.Size(210, 21);
            this.cmbtubingmtrl.TabIndex = 97;
            this.cmbtubingmtrl.SelectedIndexChanged += new System.EventHandler(this.cmbtubingmtrl_SelectedIndexChanged);
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(38, 33);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(79, 13);
            this.label94.TabIndex = 49;
            this.label94.Text = "Tubing material";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label34);
            this.groupBox10.Controls.Add(this.tbItemMinRequiredCv);
            this.groupBox10.Controls.Add(this.label73);
            this.groupBox10.Controls.Add(this.tbItemMaxTemp);
            this.groupBox10.Location = new System.Drawing.Point(12, 7);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(369, 59);
            this.groupBox10.TabIndex = 169;
            this.groupBox10.TabStop = false;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(39, 15);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(163, 13);
            this.label34.TabIndex = 158;
            this.label34.Text = "Calculated Minimum Required Cv";
            // 
            // tbItemMinRequiredCv
            // 
            this.tbItemMinRequiredCv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbItemMinRequiredCv.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbItemMinRequiredCv.Location = new System.Drawing.Point(224, 11);
            this.tbItemMinRequiredCv.Name = "tbItemMinRequiredCv";
            this.tbItemMinRequiredCv.Size = new System.Drawing.Size(100, 22);
            this.tbItemMinRequiredCv.TabIndex = 19;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(144, 39);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(57, 13);
            this.label73.TabIndex = 160;
            this.label73.Text = "Max Temp";
            // 
            // tbItemMaxTemp
            // 
            this.tbItemMaxTemp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbItemMaxTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbItemMaxTemp.Location = new System.Drawing.Point(224, 35);
            this.tbItemMaxTemp.Name = "tbItemMaxTemp";
            this.tbItemMaxTemp.Size = new System.Drawing.Size(100, 22);
            this.tbItemMaxTemp.TabIndex = 20;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.cmbPosApprovalDesc);
            this.groupBox9.Controls.Add(this.label93);
            this.groupBox9.Controls.Add(this.cmbPosApprovals);
            this.groupBox9.Controls.Add(this.label92);
            this.groupBox9.Controls.Add(this.cmbPosAgency);
            this.groupBox9.Controls.Add(this.label91);
            this.groupBox9.Controls.Add(this.cmbPosDoubleActing);
            this.groupBox9.Controls.Add(this.label90);
            this.groupBox9.Controls.Add(this.cmbPosGaugeInternals);
            this.groupBox9.Controls.Add(this.label89);
            this.groupBox9.Controls.Add(this.cmbPosAirSetGauge);
            this.groupBox9.Controls.Add(this.label88);
            this.groupBox9.Controls.Add(this.cmbPosAirSet);
            this.groupBox9.Controls.Add(this.label87);
            this.groupBox9.Controls.Add(this.cmbPosElectConn);
            this.groupBox9.Controls.Add(this.label86);
            this.groupBox9.Controls.Add(this.cmbPosOffShore);
            this.groupBox9.Controls.Add(this.label85);
            this.groupBox9.Controls.Add(this.cmbPosSwitches);
            this.groupBox9.Controls.Add(this.label84);
            this.groupBox9.Controls.Add(this.cmbPosDiagnosticLevel);
            this.groupBox9.Controls.Add(this.label83);
            this.groupBox9.Controls.Add(this.cmbPositioneDisplayOption);
            this.groupBox9.Controls.Add(this.label82);
            this.groupBox9.Controls.Add(this.cmbPositioneType);
            this.groupBox9.Controls.Add(this.label70);
            this.groupBox9.Controls.Add(this.cmbItemPositionerModel);
            this.groupBox9.Controls.Add(this.label69);
            this.groupBox9.Location = new System.Drawing.Point(387, 7);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(338, 406);
            this.groupBox9.TabIndex = 168;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Positioner Selection";
            // 
            // cmbPosApprovalDesc
            // 
            this.cmbPosApprovalDesc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosApprovalDesc.FormattingEnabled = true;
            this.cmbPosApprovalDesc.Location = new System.Drawing.Point(118, 345);
            this.cmbPosApprovalDesc.Name = "cmbPosApprovalDesc";
            this.cmbPosApprovalDesc.Size = new System.Drawing.Size(210, 21);
            this.cmbPosApprovalDesc.TabIndex = 96;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(10, 349);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(103, 13);
            this.label93.TabIndex = 73;
            this.label93.Text = "Approval description";
            // 
            // cmbPosApprovals
            // 
            this.cmbPosApprovals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosApprovals.FormattingEnabled = true;
            this.cmbPosApprovals.Location = new System.Drawing.Point(118, 323);
            this.cmbPosApprovals.Name = "cmbPosApprovals";
            this.cmbPosApprovals.Size = new System.Drawing.Size(210, 21);
            this.cmbPosApprovals.TabIndex = 95;
            this.cmbPosApprovals.SelectedIndexChanged += new System.EventHandler(this.cmbPosApprovals_SelectedIndexChanged);
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(62, 327);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(57, 13);
            this.label92.TabIndex = 71;
            this.label92.Text = "Approvals ";
            // 
            // cmbPosAgency
            // 
            this.cmbPosAgency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosAgency.FormattingEnabled = true;
            this.cmbPosAgency.Location = new System.Drawing.Point(118, 301);
            this.cmbPosAgency.Name = "cmbPosAgency";
            this.cmbPosAgency.Size = new System.Drawing.Size(210, 21);
            this.cmbPosAgency.TabIndex = 94;
            this.cmbPosAgency.SelectedIndexChanged += new System.EventHandler(this.cmbPosAgency_SelectedIndexChanged);
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(68, 304);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(43, 13);
            this.label91.TabIndex = 69;
            this.label91.Text = "Agency";
            // 
            // cmbPosDoubleActing
            // 
            this.cmbPosDoubleActing.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosDoubleActing.FormattingEnabled = true;
            this.cmbPosDoubleActing.Location = new System.Drawing.Point(118, 280);
            this.cmbPosDoubleActing.Name = "cmbPosDoubleActing";
            this.cmbPosDoubleActing.Size = new System.Drawing.Size(210, 21);
            this.cmbPosDoubleActing.TabIndex = 93;
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(39, 282);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(74, 13);
            this.label90.TabIndex = 67;
            this.label90.Text = "Double Acting";
            // 
            // cmbPosGaugeInternals
            // 
            this.cmbPosGaugeInternals.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosGaugeInternals.FormattingEnabled = true;
            this.cmbPosGaugeInternals.Location = new System.Drawing.Point(118, 258);
            this.cmbPosGaugeInternals.Name = "cmbPosGaugeInternals";
            this.cmbPosGaugeInternals.Size = new System.Drawing.Size(210, 21);
            this.cmbPosGaugeInternals.TabIndex = 92;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(33, 260);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(85, 13);
            this.label89.TabIndex = 65;
            this.label89.Text = "Gauge Internals ";
            // 
            // cmbPosAirSetGauge
            // 
            this.cmbPosAirSetGauge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosAirSetGauge.FormattingEnabled = true;
            this.cmbPosAirSetGauge.Location = new System.Drawing.Point(118, 236);
            this.cmbPosAirSetGauge.Name = "cmbPosAirSetGauge";
            this.cmbPosAirSetGauge.Size = new System.Drawing.Size(210, 21);
            this.cmbPosAirSetGauge.TabIndex = 91;
            this.cmbPosAirSetGauge.SelectedIndexChanged += new System.EventHandler(this.cmbPosAirSetGauge_SelectedIndexChanged);
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(40, 238);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(76, 13);
            this.label88.TabIndex = 63;
            this.label88.Text = "Air Set Gauge ";
            // 
            // cmbPosAirSet
            // 
            this.cmbPosAirSet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosAirSet.FormattingEnabled = true;
            this.cmbPosAirSet.Location = new System.Drawing.Point(118, 213);
            this.cmbPosAirSet.Name = "cmbPosAirSet";
            this.cmbPosAirSet.Size = new System.Drawing.Size(210, 21);
            this.cmbPosAirSet.TabIndex = 90;
            this.cmbPosAirSet.SelectedIndexChanged += new System.EventHandler(this.cmbPosAirSet_SelectedIndexChanged);
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(75, 216);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(41, 13);
            this.label87.TabIndex = 61;
            this.label87.Text = "Air Set ";
            // 
            // cmbPosElectConn
            // 
            this.cmbPosElectConn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosElectConn.FormattingEnabled = true;
            this.cmbPosElectConn.Location = new System.Drawing.Point(118, 191);
            this.cmbPosElectConn.Name = "cmbPosElectConn";
            this.cmbPosElectConn.Size = new System.Drawing.Size(211, 21);
            this.cmbPosElectConn.TabIndex = 89;
            this.cmbPosElectConn.SelectedIndexChanged += new System.EventHandler(this.cmbPosElectConn_SelectedIndexChanged);
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(21, 194);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(91, 13);
            this.label86.TabIndex = 59;
            this.label86.Text = "Elect. Connection";
            // 
            // cmbPosOffShore
            // 
            this.cmbPosOffShore.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosOffShore.FormattingEnabled = true;
            this.cmbPosOffShore.Location = new System.Drawing.Point(118, 169);
            this.cmbPosOffShore.Name = "cmbPosOffShore";
            this.cmbPosOffShore.Size = new System.Drawing.Size(210, 21);
            this.cmbPosOffShore.TabIndex = 88;
            this.cmbPosOffShore.SelectedIndexChanged += new System.EventHandler(this.cmbPosOffShore_SelectedIndexChanged);
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(21, 172);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(94, 13);
            this.label85.TabIndex = 57;
            this.label85.Text = "Off-Shore Service ";
            // 
            // cmbPosSwitches
            // 
            this.cmbPosSwitches.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosSwitches.FormattingEnabled = true;
            this.cmbPosSwitches.Location = new System.Drawing.Point(118, 147);
            this.cmbPosSwitches.Name = "cmbPosSwitches";
            this.cmbPosSwitches.Size = new System.Drawing.Size(210, 21);
            this.cmbPosSwitches.TabIndex = 87;
            this.cmbPosSwitches.SelectedIndexChanged += new System.EventHandler(this.cmbPosSwitches_SelectedIndexChanged);
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(3, 150);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(110, 13);
            this.label84.TabIndex = 55;
            this.label84.Text = "Transmitter/ Switches";
            // 
            // cmbPosDiagnosticLevel
            // 
            this.cmbPosDiagnosticLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPosDiagnosticLevel.FormattingEnabled = true;
            this.cmbPosDiagnosticLevel.Location = new System.Drawing.Point(118, 125);
            this.cmbPosDiagnosticLevel.Name = "cmbPosDiagnosticLevel";
            this.cmbPosDiagnosticLevel.Size = new System.Drawing.Size(210, 21);
            this.cmbPosDiagnosticLevel.TabIndex = 86;
            this.cmbPosDiagnosticLevel.SelectedIndexChanged += new System.EventHandler(this.cmbPosDiagnosticLevel_SelectedIndexChanged);
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(28, 128);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(85, 13);
            this.label83.TabIndex = 53;
            this.label83.Text = "Diagnostic level ";
            // 
            // cmbPositioneDisplayOption
            // 
            this.cmbPositioneDisplayOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPositioneDisplayOption.FormattingEnabled = true;
            this.cmbPositioneDisplayOption.Location = new System.Drawing.Point(118, 103);
            this.cmbPositioneDisplayOption.Name = "cmbPositioneDisplayOption";
            this.cmbPositioneDisplayOption.Size = new System.Drawing.Size(210, 21);
            this.cmbPositioneDisplayOption.TabIndex = 85;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(36, 106);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(78, 13);
            this.label82.TabIndex = 51;
            this.label82.Text = "Display Option ";
            // 
            // cmbPositioneType
            // 
            this.cmbPositioneType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPositioneType.FormattingEnabled = true;
            this.cmbPositioneType.Location = new System.Drawing.Point(118, 59);
            this.cmbPositioneType.Name = "cmbPositioneType";
            this.cmbPositioneType.Size = new System.Drawing.Size(210, 21);
            this.cmbPositioneType.TabIndex = 83;
            this.cmbPositioneType.SelectedIndexChanged += new System.EventHandler(this.cmbPositioneType_SelectedIndexChanged);
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(32, 62);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(80, 13);
            this.label70.TabIndex = 47;
            this.label70.Text = "Positioner Type";
            // 
            // cmbItemPositionerModel
            // 
            this.cmbItemPositionerModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbItemPositionerModel.FormattingEnabled = true;
            this.cmbItemPositionerModel.Location = new System.Drawing.Point(118, 81);
            this.cmbItemPositionerModel.Name = "cmbItemPositionerModel";
            this.cmbItemPositionerModel.Size = new System.Drawing.Size(210, 21);
            this.cmbItemPositionerModel.TabIndex = 84;
            this.cmbItemPositionerModel.SelectedIndexChanged += new System.EventHandler(this.cmbPositioneModel_SelectedIndexChanged);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(26, 85);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(85, 13);
            this.label69.TabIndex = 48;
            this.label69.Text = "Positioner Model";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.label97);
            this.groupBox7.Controls.Add(this.tbStatus);
            this.groupBox7.Controls.Add(this.label79);
            this.groupBox7.Controls.Add(this.butProcessSolutions);
            this.groupBox7.Controls.Add(this.progressPhase2);
            this.groupBox7.Controls.Add(this.lblProgressPhase2);
            this.groupBox7.Location = new System.Drawing.Point(729, 7);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(262, 550);
            this.groupBox7.TabIndex = 167;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Process Solution";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.ForeColor = System.Drawing.Color.Red;
            this.label97.Location = new System.Drawing.Point(3, 476);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(235, 13);
            this.label97.TabIndex = 167;
            this.label97.Text = "Additional options are available through ValspeQ";
            // 
            // tbStatus
            // 
            this.tbStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbStatus.Location = new System.Drawing.Point(8, 114);
            this.tbStatus.Multiline = true;
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.Size = new System.Drawing.Size(249, 350);
            this.tbStatus.TabIndex = 166;
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.Location = new System.Drawing.Point(3, 27);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(91, 13);
            this.label79.TabIndex = 162;
            this.label79.Text = "Please Wait....";
            this.label79.Visible = false;
            // 
            // butProcessSolutions
            // 
            this.butProcessSolutions.Location = new System.Drawing.Point(6, 46);
            this.butProcessSolutions.Name = "butProcessSolutions";
            this.butProcessSolutions.Size = new System.Drawing.Size(242, 25);
            this.butProcessSolutions.TabIndex = 100;
            this.butProcessSolutions.Text = "Process Solutions (Test) >>";
            this.butProcessSolutions.UseVisualStyleBackColor = true;
            this.butProcessSolutions.Click += new System.EventHandler(this.butProcessSolutions_Click);
            // 
            // progressPhase2
            // 
            this.progressPhase2.Location = new System.Drawing.Point(58, 91);
            this.progressPhase2.Name = "progressPhase2";
            this.progressPhase2.Size = new System.Drawing.Size(124, 13);
            this.progressPhase2.Style = ProgressBarStyle.Continuous;
            this.progressPhase2.TabIndex = 62;
            // 
            // lblProgressPhase2
            // 
            this.lblProgressPhase2.AutoSize = true;
            this.lblProgressPhase2.Location = new System.Drawing.Point(3, 76);
            this.lblProgressPhase2.Name = "lblProgressPhase2";
            this.lblProgressPhase2.Size = new System.Drawing.Size(38, 13);
            this.lblProgressPhase2.TabIndex = 63;
            this.lblProgressPhase2.Text = "Ready";
            // 
            // tabProcessing
            // 
            this.tabProcessing.Controls.Add(this.label71);
            this.tabProcessing.Controls.Add(this.lvBadSolutionProcessing);
            this.tabProcessing.Controls.Add(this.groupBox8);
            this.tabProcessing.Controls.Add(this.lblstatus);
            this.tabProcessing.Controls.Add(this.lvSolutionProcessing);
            this.tabProcessing.Controls.Add(this.lblProcessingStatus);
            this.tabProcessing.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tabProcessing.Location = new System.Drawing.Point(4, 22);
            this.tabProcessing.Name = "tabProcessing";
            this.tabProcessing.Size = new System.Drawing.Size(997, 673);
            this.tabProcessing.TabIndex = 3;
            this.tabProcessing.Text = "Processing (Test Only)";
            this.tabProcessing.UseVisualStyleBackColor = true;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(12, 1);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(187, 13);
            this.label71.TabIndex = 5;
            this.label71.Text = "Encountered Solutions Rejected by AI";
            // 
            // lvBadSolutionProcessing
            // 
            this.lvBadSolutionProcessing.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lvBadSolutionProcessing.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader19,
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15,
            this.columnHeader16,
            this.columnHeader17,
            this.columnHeader18});
            this.lvBadSolutionProcessing.FullRowSelect = true;
            this.lvBadSolutionProcessing.GridLines = true;
            this.lvBadSolutionProcessing.Location = new System.Drawing.Point(15, 16);
            this.lvBadSolutionProcessing.Name = "lvBadSolutionProcessing";
            this.lvBadSolutionProcessing.Size = new System.Drawing.Size(976, 144);
            this.lvBadSolutionProcessing.TabIndex = 4;
            this.lvBadSolutionProcessing.UseCompatibleStateImageBehavior = false;
            this.lvBadSolutionProcessing.View = System.Windows.Forms.View.Details;
            this.lvBadSolutionProcessing.SelectedIndexChanged += new System.EventHandler(this.lvBadSolutionProcessing_SelectedIndexChanged);
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Type";
            this.columnHeader7.Width = 120;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Product";
            this.columnHeader8.Width = 80;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Size";
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Rating";
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Construction";
            this.columnHeader19.Width = 120;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Body Matl";
            this.columnHeader11.Width = 120;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "End Type";
            this.columnHeader12.Width = 100;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Trim Type";
            this.columnHeader13.Width = 120;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Flow Direction";
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Cv";
            // 
            // columnHeader16
            // 
            this.columnHeader16.Text = "Error#";
            // 
            // columnHeader17
            // 
            this.columnHeader17.Text = "Message";
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "Service";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tbMessage);
            this.groupBox8.Controls.Add(this.butChooseSolution);
            this.groupBox8.Controls.Add(this.tbCase8R14);
            this.groupBox8.Controls.Add(this.tbCase7R14);
            this.groupBox8.Controls.Add(this.tbCase6R14);
            this.groupBox8.Controls.Add(this.tbCase5R14);
            this.groupBox8.Controls.Add(this.tbCase4R14);
            this.groupBox8.Controls.Add(this.tbCase3R14);
            this.groupBox8.Controls.Add(this.tbCase2R14);
            this.groupBox8.Controls.Add(this.tbCase1R14);
            this.groupBox8.Controls.Add(this.lblResultRow14);
            this.groupBox8.Controls.Add(this.tbCase8R13);
            this.groupBox8.Controls.Add(this.tbCase7R13);
            this.groupBox8.Controls.Add(this.tbCase6R13);
            this.groupBox8.Controls.Add(this.tbCase5R13);
            this.groupBox8.Controls.Add(this.tbCase4R13);
            this.groupBox8.Controls.Add(this.tbCase3R13);
            this.groupBox8.Controls.Add(this.tbCase2R13);
            this.groupBox8.Controls.Add(this.tbCase1R13);
            this.groupBox8.Controls.Add(this.lblResultRow13);
            this.groupBox8.Controls.Add(this.tbCase8R12);
            this.groupBox8.Controls.Add(this.tbCase7R12);
            this.groupBox8.Controls.Add(this.tbCase6R12);
            this.groupBox8.Controls.Add(this.tbCase5R12);
            this.groupBox8.Controls.Add(this.tbCase4R12);
            this.groupBox8.Controls.Add(this.tbCase3R12);
            this.groupBox8.Controls.Add(this.tbCase2R12);
            this.groupBox8.Controls.Add(this.tbCase1R12);
            this.groupBox8.Controls.Add(this.lblResultRow12);
            this.groupBox8.Controls.Add(this.tbCase8R11);
            this.groupBox8.Controls.Add(this.tbCase8R10);
            this.groupBox8.Controls.Add(this.tbCase8R9);
            this.groupBox8.Controls.Add(this.tbCase7R11);
            this.groupBox8.Controls.Add(this.tbCase7R10);
            this.groupBox8.Controls.Add(this.tbCase7R9);
            this.groupBox8.Controls.Add(this.tbCase6R11);
            this.groupBox8.Controls.Add(this.tbCase6R10);
            this.groupBox8.Controls.Add(this.tbCase6R9);
            this.groupBox8.Controls.Add(this.tbCase5R11);
            this.groupBox8.Controls.Add(this.tbCase5R10);
            this.groupBox8.Controls.Add(this.tbCase5R9);
            this.groupBox8.Controls.Add(this.tbCase4R11);
            this.groupBox8.Controls.Add(this.tbCase4R10);
            this.groupBox8.Controls.Add(this.tbCase4R9);
            this.groupBox8.Controls.Add(this.tbCase3R11);
            this.groupBox8.Controls.Add(this.tbCase3R10);
            this.groupBox8.Controls.Add(this.tbCase3R9);
            this.groupBox8.Controls.Add(this.tbCase2R11);
            this.groupBox8.Controls.Add(this.tbCase2R10);
            this.groupBox8.Controls.Add(this.tbCase2R9);
            this.groupBox8.Controls.Add(this.tbCase1R11);
            this.groupBox8.Controls.Add(this.tbCase1R10);
            this.groupBox8.Controls.Add(this.tbCase1R9);
            this.groupBox8.Controls.Add(this.lblResultRow9);
            this.groupBox8.Controls.Add(this.lblResultRow10);
            this.groupBox8.Controls.Add(this.lblResultRow11);
            this.groupBox8.Controls.Add(this.cmbResultRow9UOM);
            this.groupBox8.Controls.Add(this.cmbResultRow10UOM);
            this.groupBox8.Controls.Add(this.tbCase8R8);
            this.groupBox8.Controls.Add(this.tbCase8R7);
            this.groupBox8.Controls.Add(this.tbCase8R6);
            this.groupBox8.Controls.Add(this.tbCase8R5);
            this.groupBox8.Controls.Add(this.tbCase8R4);
            this.groupBox8.Controls.Add(this.tbCase8R3);
            this.groupBox8.Controls.Add(this.tbCase8R2);
            this.groupBox8.Controls.Add(this.tbCase8R1);
            this.groupBox8.Controls.Add(this.tbHeadingCase8);
            this.groupBox8.Controls.Add(this.tbCase7R8);
            this.groupBox8.Controls.Add(this.tbCase7R7);
            this.groupBox8.Controls.Add(this.tbCase7R6);
            this.groupBox8.Controls.Add(this.tbCase7R5);
            this.groupBox8.Controls.Add(this.tbCase7R4);
            this.groupBox8.Controls.Add(this.tbCase7R3);
            this.groupBox8.Controls.Add(this.tbCase7R2);
            this.groupBox8.Controls.Add(this.tbCase7R1);
            this.groupBox8.Controls.Add(this.tbHeadingCase7);
            this.groupBox8.Controls.Add(this.tbCase6R8);
            this.groupBox8.Controls.Add(this.tbCase6R7);
            this.groupBox8.Controls.Add(this.tbCase6R6);
            this.groupBox8.Controls.Add(this.tbCase6R5);
            this.groupBox8.Controls.Add(this.tbCase6R4);
            this.groupBox8.Controls.Add(this.tbCase6R3);
            this.groupBox8.Controls.Add(this.tbCase6R2);
            this.groupBox8.Controls.Add(this.tbCase6R1);
            this.groupBox8.Controls.Add(this.tbHeadingCase6);
            this.groupBox8.Controls.Add(this.tbCase5R8);
            this.groupBox8.Controls.Add(this.tbCase5R7);
            this.groupBox8.Controls.Add(this.tbCase5R6);
            this.groupBox8.Controls.Add(this.tbCase5R5);
            this.groupBox8.Controls.Add(this.tbCase5R4);
            this.groupBox8.Controls.Add(this.tbCase5R3);
            this.groupBox8.Controls.Add(this.tbCase5R2);
            this.groupBox8.Controls.Add(this.tbCase5R1);
            this.groupBox8.Controls.Add(this.tbHeadingCase5);
            this.groupBox8.Controls.Add(this.tbCase4R8);
            this.groupBox8.Controls.Add(this.tbCase4R7);
            this.groupBox8.Controls.Add(this.tbCase4R6);
            this.groupBox8.Controls.Add(this.tbCase4R5);
            this.groupBox8.Controls.Add(this.tbCase4R4);
            this.groupBox8.Controls.Add(this.tbCase4R3);
            this.groupBox8.Controls.Add(this.tbCase4R2);
            this.groupBox8.Controls.Add(this.tbCase4R1);
            this.groupBox8.Controls.Add(this.tbHeadingCase4);
            this.groupBox8.Controls.Add(this.tbCase3R8);
            this.groupBox8.Controls.Add(this.tbCase3R7);
            this.groupBox8.Controls.Add(this.tbCase3R6);
            this.groupBox8.Controls.Add(this.tbCase3R5);
            this.groupBox8.Controls.Add(this.tbCase3R4);
            this.groupBox8.Controls.Add(this.tbCase3R3);
            this.groupBox8.Controls.Add(this.tbCase3R2);
            this.groupBox8.Controls.Add(this.tbCase3R1);
        }
    }
}
