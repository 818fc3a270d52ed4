/*
 * Builds the control's toolbar, five-tab form and its child controls.
 */
namespace GSCtrl
{
    public partial class ucGuidedSell : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Layout is suspended before configuring; setup continues in calls Part2 through Part7, in
        /// order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucGuidedSell));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("Globe, Reciprocating");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("Globe, Rotary");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Angle, Reciprocating");
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripStatus = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tcTabs = new System.Windows.Forms.TabControl();
            this.tabCustProject = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chkProjectNaceRequired = new System.Windows.Forms.CheckBox();
            this.chkValvFast = new System.Windows.Forms.CheckBox();
            this.lvTab1ValveTypes = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbFittingTypeMatl = new System.Windows.Forms.ComboBox();
            this.cmbTubingMaterial = new System.Windows.Forms.ComboBox();
            this.cmbPositionerModel = new System.Windows.Forms.ComboBox();
            this.cmbPositionerType = new System.Windows.Forms.ComboBox();
            this.label57 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.cmbMinSeatLeakage = new System.Windows.Forms.ComboBox();
            this.label52 = new System.Windows.Forms.Label();
            this.cmbPacking = new System.Windows.Forms.ComboBox();
            this.label32 = new System.Windows.Forms.Label();
            this.cmbITPType = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.cmbProjPrefLengthUnit = new System.Windows.Forms.ComboBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.tbAvailSupplyPressure = new System.Windows.Forms.TextBox();
            this.label53 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.tbMaxLift = new System.Windows.Forms.TextBox();
            this.tbMinLift = new System.Windows.Forms.TextBox();
            this.tbMaxSoundLevel = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbGasDensityUOM = new System.Windows.Forms.ComboBox();
            this.cmbTemplateUOM = new System.Windows.Forms.ComboBox();
            this.cmbCalibrationUOM = new System.Windows.Forms.ComboBox();
            this.cmbLiquidVelocityUOM = new System.Windows.Forms.ComboBox();
            this.cmbTemperatureUOM = new System.Windows.Forms.ComboBox();
            this.cmbPressureUOM = new System.Windows.Forms.ComboBox();
            this.cmbTwoPhaseFlowRate = new System.Windows.Forms.ComboBox();
            this.cmbSteamFlowRate = new System.Windows.Forms.ComboBox();
            this.cmbGasFlowRate = new System.Windows.Forms.ComboBox();
            this.cmbLiquidFlowRate = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbQuoteNumber = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.cmbValidityDays = new System.Windows.Forms.ComboBox();
            this.dtpDateNeeded = new System.Windows.Forms.DateTimePicker();
            this.dtpDateStarted = new System.Windows.Forms.DateTimePicker();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.tbProjectName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbPlantType = new System.Windows.Forms.ComboBox();
            this.cmbIndustry = new System.Windows.Forms.ComboBox();
            this.cmbProjectType = new System.Windows.Forms.ComboBox();
            this.cmbPlantLocation = new System.Windows.Forms.ComboBox();
            this.cmbCustomerName = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabProcessData = new System.Windows.Forms.TabPage();
            this.cmbLengthUOM = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.tbItem = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.cmbItem = new System.Windows.Forms.ComboBox();
            this.label51 = new System.Windows.Forms.Label();
            this.tbTag = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.radioPressDrop = new System.Windows.Forms.RadioButton();
            this.radioOutletPress = new System.Windows.Forms.RadioButton();
            this.tbCase8Row11Value = new System.Windows.Forms.TextBox();
            this.tbCase8Row10Value = new System.Windows.Forms.TextBox();
            this.tbCase8Row9Value = new System.Windows.Forms.TextBox();
            this.tbCase8Row8Value = new System.Windows.Forms.TextBox();
            this.tbCase8Row7Value = new System.Windows.Forms.TextBox();
            this.tbCase8Row6Value = new System.Windows.Forms.TextBox();
            this.tbCase8Row5Value = new System.Windows.Forms.TextBox();
            this.tbCase8Row4Value = new System.Windows.Forms.TextBox();
            this.tbCase8Row3Value = new System.Windows.Forms.TextBox();
            this.tbCase8Row2Value = new System.Windows.Forms.TextBox();
            this.tbCase8Row1Value = new System.Windows.Forms.TextBox();
            this.tbCase8Heading = new System.Windows.Forms.TextBox();
            this.tbCase7Row11Value = new System.Windows.Forms.TextBox();
            this.tbCase7Row10Value = new System.Windows.Forms.TextBox();
            this.tbCase7Row9Value = new System.Windows.Forms.TextBox();
            this.tbCase7Row8Value = new System.Windows.Forms.TextBox();
            this.tbCase7Row7Value = new System.Windows.Forms.TextBox();
            this.tbCase7Row6Value = new System.Windows.Forms.TextBox();
            this.tbCase7Row5Value = new System.Windows.Forms.TextBox();
            this.tbCase7Row4Value = new System.Windows.Forms.TextBox();
            this.tbCase7Row3Value = new System.Windows.Forms.TextBox();
            this.tbCase7Row2Value = new System.Windows.Forms.TextBox();
            this.tbCase7Row1Value = new System.Windows.Forms.TextBox();
            this.tbCase7Heading = new System.Windows.Forms.TextBox();
            this.tbCase6Row11Value = new System.Windows.Forms.TextBox();
            this.tbCase6Row10Value = new System.Windows.Forms.TextBox();
            this.tbCase6Row9Value = new System.Windows.Forms.TextBox();
            this.tbCase6Row8Value = new System.Windows.Forms.TextBox();
            this.tbCase6Row7Value = new System.Windows.Forms.TextBox();
            this.tbCase6Row6Value = new System.Windows.Forms.TextBox();
            this.tbCase6Row5Value = new System.Windows.Forms.TextBox();
            this.tbCase6Row4Value = new System.Windows.Forms.TextBox();
            this.tbCase6Row3Value = new System.Windows.Forms.TextBox();
            this.tbCase6Row2Value = new System.Windows.Forms.TextBox();
            this.tbCase6Row1Value = new System.Windows.Forms.TextBox();
            this.tbCase6Heading = new System.Windows.Forms.TextBox();
            this.tbCase5Row11Value = new System.Windows.Forms.TextBox();
            this.tbCase5Row10Value = new System.Windows.Forms.TextBox();
            this.tbCase5Row9Value = new System.Windows.Forms.TextBox();
            this.tbCase5Row8Value = new System.Windows.Forms.TextBox();
            this.tbCase5Row7Value = new System.Windows.Forms.TextBox();
            this.tbCase5Row6Value = new System.Windows.Forms.TextBox();
            this.tbCase5Row5Value = new System.Windows.Forms.TextBox();
            this.tbCase5Row4Value = new System.Windows.Forms.TextBox();
            this.tbCase5Row3Value = new System.Windows.Forms.TextBox();
            this.tbCase5Row2Value = new System.Windows.Forms.TextBox();
            this.tbCase5Row1Value = new System.Windows.Forms.TextBox();
            this.tbCase5Heading = new System.Windows.Forms.TextBox();
            this.cmbPEDFluidGroup = new System.Windows.Forms.ComboBox();
            this.label46 = new System.Windows.Forms.Label();
            this.tbCase4Row11Value = new System.Windows.Forms.TextBox();
            this.tbCase4Row10Value = new System.Windows.Forms.TextBox();
            this.tbCase4Row9Value = new System.Windows.Forms.TextBox();
            this.tbCase4Row8Value = new System.Windows.Forms.TextBox();
            this.tbCase4Row7Value = new System.Windows.Forms.TextBox();
            this.tbCase4Row6Value = new System.Windows.Forms.TextBox();
            this.tbCase4Row5Value = new System.Windows.Forms.TextBox();
            this.tbCase4Row4Value = new System.Windows.Forms.TextBox();
            this.tbCase4Row3Value = new System.Windows.Forms.TextBox();
            this.tbCase4Row2Value = new System.Windows.Forms.TextBox();
            this.tbCase4Row1Value = new System.Windows.Forms.TextBox();
            this.tbCase4Heading = new System.Windows.Forms.TextBox();
            this.tbCase3Row11Value = new System.Windows.Forms.TextBox();
            this.tbCase3Row10Value = new System.Windows.Forms.TextBox();
            this.tbCase3Row9Value = new System.Windows.Forms.TextBox();
            this.tbCase3Row8Value = new System.Windows.Forms.TextBox();
            this.tbCase3Row7Value = new System.Windows.Forms.TextBox();
            this.tbCase3Row6Value = new System.Windows.Forms.TextBox();
            this.tbCase3Row5Value = new System.Windows.Forms.TextBox();
            this.tbCase3Row4Value = new System.Windows.Forms.TextBox();
            this.tbCase3Row3Value = new System.Windows.Forms.TextBox();
            this.tbCase3Row2Value = new System.Windows.Forms.TextBox();
            this.tbCase3Row1Value = new System.Windows.Forms.TextBox();
            this.tbCase3Heading = new System.Windows.Forms.TextBox();
            this.tbCase2Row11Value = new System.Windows.Forms.TextBox();
            this.tbCase2Row10Value = new System.Windows.Forms.TextBox();
            this.tbCase2Row9Value = new System.Windows.Forms.TextBox();
            this.tbCase2Row8Value = new System.Windows.Forms.TextBox();
            this.tbCase2Row7Value = new System.Windows.Forms.TextBox();
            this.tbCase2Row6Value = new System.Windows.Forms.TextBox();
            this.tbCase2Row5Value = new System.Windows.Forms.TextBox();
            this.tbCase2Row4Value = new System.Windows.Forms.TextBox();
            this.tbCase2Row3Value = new System.Windows.Forms.TextBox();
            this.tbCase2Row2Value = new System.Windows.Forms.TextBox();
            this.tbCase2Row1Value = new System.Windows.Forms.TextBox();
            this.tbCase2Heading = new System.Windows.Forms.TextBox();
            this.tbCase1Row11Value = new System.Windows.Forms.TextBox();
            this.tbCase1Row10Value = new System.Windows.Forms.TextBox();
            this.tbCase1Row9Value = new System.Windows.Forms.TextBox();
            this.tbCase1Row8Value = new System.Windows.Forms.TextBox();
            this.tbCase1Row7Value = new System.Windows.Forms.TextBox();
            this.tbCase1Row6Value = new System.Windows.Forms.TextBox();
            this.tbCase1Row5Value = new System.Windows.Forms.TextBox();
            this.tbCase1Row4Value = new System.Windows.Forms.TextBox();
            this.tbCase1Row3Value = new System.Windows.Forms.TextBox();
            this.tbCase1Row2Value = new System.Windows.Forms.TextBox();
            this.tbCase1Row1Value = new System.Windows.Forms.TextBox();
            this.tbCase1Heading = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.tbLabelRow1 = new System.Windows.Forms.TextBox();
            this.tbLabelRow2 = new System.Windows.Forms.TextBox();
            this.tbLabelRow3 = new System.Windows.Forms.TextBox();
            this.tbLabelRow4 = new System.Windows.Forms.TextBox();
            this.tbLabelRow5 = new System.Windows.Forms.TextBox();
            this.tbLabelRow6 = new System.Windows.Forms.TextBox();
            this.tbLabelRow7 = new System.Windows.Forms.TextBox();
            this.tbLabelRow8 = new System.Windows.Forms.TextBox();
            this.tbLabelRow9 = new System.Windows.Forms.TextBox();
            this.tbLabelRow10 = new System.Windows.Forms.TextBox();
            this.tbLabelRow11 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.cmbRow1UOM = new System.Windows.Forms.ComboBox();
            this.cmbRow2UOM = new System.Windows.Forms.ComboBox();
            this.cmbRow3UOM = new System.Windows.Forms.ComboBox();
            this.cmbRow4UOM = new System.Windows.Forms.ComboBox();
            this.cmbRow5UOM = new System.Windows.Forms.ComboBox();
            this.cmbRow6UOM = new System.Windows.Forms.ComboBox();
            this.cmbRow7UOM = new System.Windows.Forms.ComboBox();
            this.cmbRow8UOM = new System.Windows.Forms.ComboBox();
            this.cmbRow9UOM = new System.Windows.Forms.ComboBox();
            this.cmbRow10UOM = new System.Windows.Forms.ComboBox();
            this.cmbRow11UOM = new System.Windows.Forms.ComboBox();
            this.cmbFluidName = new System.Windows.Forms.ComboBox();
            this.cmbFluidStandardCustom = new System.Windows.Forms.ComboBox();
            this.cmbFluidType = new System.Windows.Forms.ComboBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tbItemMaxSound = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblDesignTempUOM = new System.Windows.Forms.Label();
            this.lblDesignPressUOM = new System.Windows.Forms.Label();
            this.tbDesignTempMax = new System.Windows.Forms.TextBox();
            this.tbDesignTempMin = new System.Windows.Forms.TextBox();
            this.tbShutoffPressure = new System.Windows.Forms.TextBox();
            this.tbDesignPressure = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.cmbApplicationType = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tbOutWall = new System.Windows.Forms.TextBox();
            this.tbInWall = new System.Windows.Forms.TextBox();
            this.tbOutOD = new System.Windows.Forms.TextBox();
            this.tbInOD = new System.Windows.Forms.TextBox();
            this.cmbOutSched = new System.Windows.Forms.ComboBox();
            this.cmbInSched = new System.Windows.Forms.ComboBox();
            this.cmbPipeOutSize = new System.Windows.Forms.ComboBox();
            this.cmbPipeInSize = new System.Windows.Forms.ComboBox();
            this.chkPipeOverride = new System.Windows.Forms.CheckBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.tabItemDefaults = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.cmbActuatorAction = new System.Windows.Forms.ComboBox();
            this.label81 = new System.Windows.Forms.Label();
            this.lblSetpointUOM = new System.Windows.Forms.Label();
            this.txtSetPoint = new System.Windows.Forms.TextBox();
            this.lblSetPoint = new System.Windows.Forms.Label();
            this.cmbService = new System.Windows.Forms.ComboBox();
            this.label68 = new System.Windows.Forms.Label();
            this.lvItemPreferredTypes = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.label66 = new System.Windows.Forms.Label();
            this.cmbRatingSystem = new System.Windows.Forms.ComboBox();
            this.label67 = new System.Windows.Forms.Label();
            this.cmbSizeEvaluation = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.tbItemAvailableSupplyPressure = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.chkItemActuatorHandwheel = new System.Windows.Forms.CheckBox();
            this.cmbItemFailPosition = new System.Windows.Forms.ComboBox();
            this.label63 = new System.Windows.Forms.Label();
            this.cmbItemTrimCharacter = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.cmbSeatLeakage = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.cmbItemEndType = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.cmbItemRatingClass = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.cmbItemPacking = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.chkItemNaceRequired = new System.Windows.Forms.CheckBox();
            this.cmbItemITPType = new System.Windows.Forms.ComboBox();
            this.label47 = new System.Windows.Forms.Label();
            this.cmbBodyMaterial = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.cmbfittingtype = new System.Windows.Forms.ComboBox();
            this.label96 = new System.Windows.Forms.Label();
            this.cmbtubingsize = new System.Windows.Forms.ComboBox();
            this.label95 = new System.Windows.Forms.Label();
            this.cmbtubingmtrl = new System.Windows.Forms.ComboBox();
            this.label94 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label34 = new System.Windows.Forms.Label();
            this.tbItemMinRequiredCv = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.tbItemMaxTemp = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.cmbPosApprovalDesc = new System.Windows.Forms.ComboBox();
            this.label93 = new System.Windows.Forms.Label();
            this.cmbPosApprovals = new System.Windows.Forms.ComboBox();
            this.label92 = new System.Windows.Forms.Label();
            this.cmbPosAgency = new System.Windows.Forms.ComboBox();
            this.label91 = new System.Windows.Forms.Label();
            this.cmbPosDoubleActing = new System.Windows.Forms.ComboBox();
            this.label90 = new System.Windows.Forms.Label();
            this.cmbPosGaugeInternals = new System.Windows.Forms.ComboBox();
            this.label89 = new System.Windows.Forms.Label();
            this.cmbPosAirSetGauge = new System.Windows.Forms.ComboBox();
            this.label88 = new System.Windows.Forms.Label();
            this.cmbPosAirSet = new System.Windows.Forms.ComboBox();
            this.label87 = new System.Windows.Forms.Label();
            this.cmbPosElectConn = new System.Windows.Forms.ComboBox();
            this.label86 = new System.Windows.Forms.Label();
            this.cmbPosOffShore = new System.Windows.Forms.ComboBox();
            this.label85 = new System.Windows.Forms.Label();
            this.cmbPosSwitches = new System.Windows.Forms.ComboBox();
            this.label84 = new System.Windows.Forms.Label();
            this.cmbPosDiagnosticLevel = new System.Windows.Forms.ComboBox();
            this.label83 = new System.Windows.Forms.Label();
            this.cmbPositioneDisplayOption = new System.Windows.Forms.ComboBox();
            this.label82 = new System.Windows.Forms.Label();
            this.cmbPositioneType = new System.Windows.Forms.ComboBox();
            this.label70 = new System.Windows.Forms.Label();
            this.cmbItemPositionerModel = new System.Windows.Forms.ComboBox();
            this.label69 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label97 = new System.Windows.Forms.Label();
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.butProcessSolutions = new System.Windows.Forms.Button();
            this.progressPhase2 = new System.Windows.Forms.ProgressBar();
            this.lblProgressPhase2 = new System.Windows.Forms.Label();
            this.tabProcessing = new System.Windows.Forms.TabPage();
            this.label71 = new System.Windows.Forms.Label();
            this.lvBadSolutionProcessing = new System.Windows.Forms.ListView();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader16 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader17 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tbMessage = new System.Windows.Forms.TextBox();
            this.butChooseSolution = new System.Windows.Forms.Button();
            this.tbCase8R14 = new System.Windows.Forms.TextBox();
            this.tbCase7R14 = new System.Windows.Forms.TextBox();
            this.tbCase6R14 = new System.Windows.Forms.TextBox();
            this.tbCase5R14 = new System.Windows.Forms.TextBox();
            this.tbCase4R14 = new System.Windows.Forms.TextBox();
            this.tbCase3R14 = new System.Windows.Forms.TextBox();
            this.tbCase2R14 = new System.Windows.Forms.TextBox();
            this.tbCase1R14 = new System.Windows.Forms.TextBox();
            this.lblResultRow14 = new System.Windows.Forms.TextBox();
            this.tbCase8R13 = new System.Windows.Forms.TextBox();
            this.tbCase7R13 = new System.Windows.Forms.TextBox();
            this.tbCase6R13 = new System.Windows.Forms.TextBox();
            this.tbCase5R13 = new System.Windows.Forms.TextBox();
            this.tbCase4R13 = new System.Windows.Forms.TextBox();
            this.tbCase3R13 = new System.Windows.Forms.TextBox();
            this.tbCase2R13 = new System.Windows.Forms.TextBox();
            this.tbCase1R13 = new System.Windows.Forms.TextBox();
            this.lblResultRow13 = new System.Windows.Forms.TextBox();
            this.tbCase8R12 = new System.Windows.Forms.TextBox();
            this.tbCase7R12 = new System.Windows.Forms.TextBox();
            this.tbCase6R12 = new System.Windows.Forms.TextBox();
            this.tbCase5R12 = new System.Windows.Forms.TextBox();
            this.tbCase4R12 = new System.Windows.Forms.TextBox();
            this.tbCase3R12 = new System.Windows.Forms.TextBox();
            this.tbCase2R12 = new System.Windows.Forms.TextBox();
            this.tbCase1R12 = new System.Windows.Forms.TextBox();
            this.lblResultRow12 = new System.Windows.Forms.TextBox();
            this.tbCase8R11 = new System.Windows.Forms.TextBox();
            this.tbCase8R10 = new System.Windows.Forms.TextBox();
            this.tbCase8R9 = new System.Windows.Forms.TextBox();
            this.tbCase7R11 = new System.Windows.Forms.TextBox();
            this.tbCase7R10 = new System.Windows.Forms.TextBox();
            this.tbCase7R9 = new System.Windows.Forms.TextBox();
            this.tbCase6R11 = new System.Windows.Forms.TextBox();
            this.tbCase6R10 = new System.Windows.Forms.TextBox();
            this.tbCase6R9 = new System.Windows.Forms.TextBox();
            this.tbCase5R11 = new System.Windows.Forms.TextBox();
            this.tbCase5R10 = new System.Windows.Forms.TextBox();
            this.tbCase5R9 = new System.Windows.Forms.TextBox();
            this.tbCase4R11 = new System.Windows.Forms.TextBox();
            this.tbCase4R10 = new System.Windows.Forms.TextBox();
            this.tbCase4R9 = new System.Windows.Forms.TextBox();
            this.tbCase3R11 = new System.Windows.Forms.TextBox();
            this.tbCase3R10 = new System.Windows.Forms.TextBox();
            this.tbCase3R9 = new System.Windows.Forms.TextBox();
            this.tbCase2R11 = new System.Windows.Forms.TextBox();
            this.tbCase2R10 = new System.Windows.Forms.TextBox();
            this.tbCase2R9 = new System.Windows.Forms.TextBox();
            this.tbCase1R11 = new System.Windows.Forms.TextBox();
            this.tbCase1R10 = new System.Windows.Forms.TextBox();
            this.tbCase1R9 = new System.Windows.Forms.TextBox();
            this.lblResultRow9 = new System.Windows.Forms.TextBox();
            this.lblResultRow10 = new System.Windows.Forms.TextBox();
            this.lblResultRow11 = new System.Windows.Forms.TextBox();
            this.cmbResultRow9UOM = new System.Windows.Forms.ComboBox();
            this.cmbResultRow10UOM = new System.Windows.Forms.ComboBox();
            this.tbCase8R8 = new System.Windows.Forms.TextBox();
            this.tbCase8R7 = new System.Windows.Forms.TextBox();
            this.tbCase8R6 = new System.Windows.Forms.TextBox();
            this.tbCase8R5 = new System.Windows.Forms.TextBox();
            this.tbCase8R4 = new System.Windows.Forms.TextBox();
            this.tbCase8R3 = new System.Windows.Forms.TextBox();
            this.tbCase8R2 = new System.Windows.Forms.TextBox();
            this.tbCase8R1 = new System.Windows.Forms.TextBox();
            this.tbHeadingCase8 = new System.Windows.Forms.TextBox();
            this.tbCase7R8 = new System.Windows.Forms.TextBox();
            this.tbCase7R7 = new System.Windows.Forms.TextBox();
            this.tbCase7R6 = new System.Windows.Forms.TextBox();
            this.tbCase7R5 = new System.Windows.Forms.TextBox();
            this.tbCase7R4 = new System.Windows.Forms.TextBox();
            this.tbCase7R3 = new System.Windows.Forms.TextBox();
            this.tbCase7R2 = new System.Windows.Forms.TextBox();
            this.tbCase7R1 = new System.Windows.Forms.TextBox();
            this.tbHeadingCase7 = new System.Windows.Forms.TextBox();
            this.tbCase6R8 = new System.Windows.Forms.TextBox();
            this.tbCase6R7 = new System.Windows.Forms.TextBox();
            this.tbCase6R6 = new System.Windows.Forms.TextBox();
            this.tbCase6R5 = new System.Windows.Forms.TextBox();
            this.tbCase6R4 = new System.Windows.Forms.TextBox();
            this.tbCase6R3 = new System.Windows.Forms.TextBox();
            this.tbCase6R2 = new System.Windows.Forms.TextBox();
            this.tbCase6R1 = new System.Windows.Forms.TextBox();
            this.tbHeadingCase6 = new System.Windows.Forms.TextBox();
            this.tbCase5R8 = new System.Windows.Forms.TextBox();
            this.tbCase5R7 = new System.Windows.Forms.TextBox();
            this.tbCase5R6 = new System.Windows.Forms.TextBox();
            this.tbCase5R5 = new System.Windows.Forms.TextBox();
            this.tbCase5R4 = new System.Windows.Forms.TextBox();
            this.tbCase5R3 = new System.Windows.Forms.TextBox();
            this.tbCase5R2 = new System.Windows.Forms.TextBox();
            this.tbCase5R1 = new System.Windows.Forms.TextBox();
            this.tbHeadingCase5 = new System.Windows.Forms.TextBox();
            this.tbCase4R8 = new System.Windows.Forms.TextBox();
            this.tbCase4R7 = new System.Windows.Forms.TextBox();
            this.tbCase4R6 = new System.Windows.Forms.TextBox();
            this.tbCase4R5 = new System.Windows.Forms.TextBox();
            this.tbCase4R4 = new System.Windows.Forms.TextBox();
            this.tbCase4R3 = new System.Windows.Forms.TextBox();
            this.tbCase4R2 = new System.Windows.Forms.TextBox();
            this.tbCase4R1 = new System.Windows.Forms.TextBox();
            this.tbHeadingCase4 = new System.Windows.Forms.TextBox();
            this.tbCase3R8 = new System.Windows.Forms.TextBox();
            this.tbCase3R7 = new System.Windows.Forms.TextBox();
            this.tbCase3R6 = new System.Windows.Forms.TextBox();
            this.tbCase3R5 = new System.Windows.Forms.TextBox();
            this.tbCase3R4 = new System.Windows.Forms.TextBox();
            this.tbCase3R3 = new System.Windows.Forms.TextBox();
            this.tbCase3R2 = new System.Windows.Forms.TextBox();
            this.tbCase3R1 = new System.Windows.Forms.TextBox();
            this.tbHeadingCase3 = new System.Windows.Forms.TextBox();
            this.tbCase2R8 = new System.Windows.Forms.TextBox();
            this.tbCase2R7 = new System.Windows.Forms.TextBox();
            this.tbCase2R6 = new System.Windows.Forms.TextBox();
            this.tbCase2R5 = new System.Windows.Forms.TextBox();
            this.tbCase2R4 = new System.Windows.Forms.TextBox();
            this.tbCase2R3 = new System.Windows.Forms.TextBox();
            this.tbCase2R2 = new System.Windows.Forms.TextBox();
            this.tbCase2R1 = new System.Windows.Forms.TextBox();
            this.tbHeadingCase2 = new System.Windows.Forms.TextBox();
            this.tbCase1R8 = new System.Windows.Forms.TextBox();
            this.tbCase1R7 = new System.Windows.Forms.TextBox();
            this.tbCase1R6 = new System.Windows.Forms.TextBox();
            this.tbCase1R5 = new System.Windows.Forms.TextBox();
            this.tbCase1R4 = new System.Windows.Forms.TextBox();
            this.tbCase1R3 = new System.Windows.Forms.TextBox();
            this.tbCase1R2 = new System.Windows.Forms.TextBox();
            this.tbCase1R1 = new System.Windows.Forms.TextBox();
            this.tbHeadingCase1 = new System.Windows.Forms.TextBox();
            this.textBox216 = new System.Windows.Forms.TextBox();
            this.lblResultRow1 = new System.Windows.Forms.TextBox();
            this.lblResultRow2 = new System.Windows.Forms.TextBox();
            this.lblResultRow3 = new System.Windows.Forms.TextBox();
            this.lblResultRow4 = new System.Windows.Forms.TextBox();
            this.lblResultRow5 = new System.Windows.Forms.TextBox();
            this.lblResultRow6 = new System.Windows.Forms.TextBox();
            this.lblResultRow7 = new System.Windows.Forms.TextBox();
            this.lblResultRow8 = new System.Windows.Forms.TextBox();
            this.textBox225 = new System.Windows.Forms.TextBox();
            this.cmbResultRow4UOM = new System.Windows.Forms.ComboBox();
            this.lblstatus = new System.Windows.Forms.Label();
            this.lvSolutionProcessing = new System.Windows.Forms.ListView();
            this.colProcessValveType = new System.Windows.Forms.ColumnHeader();
            this.colProcessProductLine = new System.Windows.Forms.ColumnHeader();
            this.colProcessValveSize = new System.Windows.Forms.ColumnHeader();
            this.colProcessRating = new System.Windows.Forms.ColumnHeader();
            this.colConstruction = new System.Windows.Forms.ColumnHeader();
            this.colProcessBodyMatl = new System.Windows.Forms.ColumnHeader();
            this.colProcessEndType = new System.Windows.Forms.ColumnHeader();
            this.colProcessTrimType = new System.Windows.Forms.ColumnHeader();
            this.colFlowDirection = new System.Windows.Forms.ColumnHeader();
            this.colProcessCv = new System.Windows.Forms.ColumnHeader();
            this.colMessageNumber = new System.Windows.Forms.ColumnHeader();
            this.colMessage = new System.Windows.Forms.ColumnHeader();
            this.colService = new System.Windows.Forms.ColumnHeader();
            this.lblProcessingStatus = new System.Windows.Forms.Label();
            this.tabOutput = new System.Windows.Forms.TabPage();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label78 = new System.Windows.Forms.Label();
            this.tbFinalMessage = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.butTransfer = new System.Windows.Forms.Button();
            this.tbFinalCase8R11 = new System.Windows.Forms.TextBox();
            this.tbFinalCase8R10 = new System.Windows.Forms.TextBox();
            this.tbFinalCase8R9 = new System.Windows.Forms.TextBox();
            this.tbFinalCase7R11 = new System.Windows.Forms.TextBox();
            this.tbFinalCase7R10 = new System.Windows.Forms.TextBox();
            this.tbFinalCase7R9 = new System.Windows.Forms.TextBox();
            this.tbFinalCase6R11 = new System.Windows.Forms.TextBox();
            this.tbFinalCase6R10 = new System.Windows.Forms.TextBox();
            this.tbFinalCase6R9 = new System.Windows.Forms.TextBox();
            this.tbFinalCase5R11 = new System.Windows.Forms.TextBox();
            this.tbFinalCase5R10 = new System.Windows.Forms.TextBox();
            this.tbFinalCase5R9 = new System.Windows.Forms.TextBox();
            this.tbFinalCase4R11 = new System.Windows.Forms.TextBox();
            this.tbFinalCase4R10 = new System.Windows.Forms.TextBox();
            this.tbFinalCase4R9 = new System.Windows.Forms.TextBox();
            this.tbFinalCase3R11 = new System.Windows.Forms.TextBox();
            this.tbFinalCase3R10 = new System.Windows.Forms.TextBox();
            this.tbFinalCase3R9 = new System.Windows.Forms.TextBox();
            this.tbFinalCase2R11 = new System.Windows.Forms.TextBox();
            this.tbFinalCase2R10 = new System.Windows.Forms.TextBox();
            this.tbFinalCase2R9 = new System.Windows.Forms.TextBox();
            this.tbFinalCase1R11 = new System.Windows.Forms.TextBox();
            this.tbFinalCase1R10 = new System.Windows.Forms.TextBox();
            this.tbFinalCase1R9 = new System.Windows.Forms.TextBox();
            this.lblFinalResultRow9 = new System.Windows.Forms.TextBox();
            this.lblFinalResultRow10 = new System.Windows.Forms.TextBox();
            this.lblFinalResultRow11 = new System.Windows.Forms.TextBox();
            this.cmbFinalResultRow9UOM = new System.Windows.Forms.ComboBox();
            this.cmbFinalResultRow10UOM = new System.Windows.Forms.ComboBox();
            this.tbFinalCase8R8 = new System.Windows.Forms.TextBox();
            this.tbFinalCase8R7 = new System.Windows.Forms.TextBox();
            this.tbFinalCase8R6 = new System.Windows.Forms.TextBox();
            this.tbFinalCase8R5 = new System.Windows.Forms.TextBox();
            this.tbFinalCase8R4 = new System.Windows.Forms.TextBox();
            this.tbFinalCase8R3 = new System.Windows.Forms.TextBox();
            this.tbFinalCase8R2 = new System.Windows.Forms.TextBox();
            this.tbFinalCase8R1 = new System.Windows.Forms.TextBox();
            this.tbFinalHeadingCase8 = new System.Windows.Forms.TextBox();
            this.tbFinalCase7R8 = new System.Windows.Forms.TextBox();
            this.tbFinalCase7R7 = new System.Windows.Forms.TextBox();
            this.tbFinalCase7R6 = new System.Windows.Forms.TextBox();
            this.tbFinalCase7R5 = new System.Windows.Forms.TextBox();
            this.tbFinalCase7R4 = new System.Windows.Forms.TextBox();
            this.tbFinalCase7R3 = new System.Windows.Forms.TextBox();
            this.tbFinalCase7R2 = new System.Windows.Forms.TextBox();
            this.tbFinalCase7R1 = new System.Windows.Forms.TextBox();
            this.tbFinalHeadingCase7 = new System.Windows.Forms.TextBox();
            this.tbFinalCase6R8 = new System.Windows.Forms.TextBox();
            this.tbFinalCase6R7 = new System.Windows.Forms.TextBox();
            this.tbFinalCase6R6 = new System.Windows.Forms.TextBox();
            this.tbFinalCase6R5 = new System.Windows.Forms.TextBox();
            this.tbFinalCase6R4 = new System.Windows.Forms.TextBox();
            this.tbFinalCase6R3 = new System.Windows.Forms.TextBox();
            this.tbFinalCase6R2 = new System.Windows.Forms.TextBox();
            this.tbFinalCase6R1 = new System.Windows.Forms.TextBox();
            this.tbFinalHeadingCase6 = new System.Windows.Forms.TextBox();
            this.tbFinalCase5R8 = new System.Windows.Forms.TextBox();
            this.tbFinalCase5R7 = new System.Windows.Forms.TextBox();
            this.tbFinalCase5R6 = new System.Windows.Forms.TextBox();
            this.tbFinalCase5R5 = new System.Windows.Forms.TextBox();
            this.tbFinalCase5R4 = new System.Windows.Forms.TextBox();
            this.tbFinalCase5R3 = new System.Windows.Forms.TextBox();
            this.tbFinalCase5R2 = new System.Windows.Forms.TextBox();
            this.tbFinalCase5R1 = new System.Windows.Forms.TextBox();
            this.tbFinalHeadingCase5 = new System.Windows.Forms.TextBox();
            this.tbFinalCase4R8 = new System.Windows.Forms.TextBox();
            this.tbFinalCase4R7 = new System.Windows.Forms.TextBox();
            this.tbFinalCase4R6 = new System.Windows.Forms.TextBox();
            this.tbFinalCase4R5 = new System.Windows.Forms.TextBox();
            this.tbFinalCase4R4 = new System.Windows.Forms.TextBox();
            this.tbFinalCase4R3 = new System.Windows.Forms.TextBox();
            this.tbFinalCase4R2 = new System.Windows.Forms.TextBox();
            this.tbFinalCase4R1 = new System.Windows.Forms.TextBox();
            this.tbFinalHeadingCase4 = new System.Windows.Forms.TextBox();
            this.tbFinalCase3R8 = new System.Windows.Forms.TextBox();
            this.tbFinalCase3R7 = new System.Windows.Forms.TextBox();
            this.tbFinalCase3R6 = new System.Windows.Forms.TextBox();
            this.tbFinalCase3R5 = new System.Windows.Forms.TextBox();
            this.tbFinalCase3R4 = new System.Windows.Forms.TextBox();
            this.tbFinalCase3R3 = new System.Windows.Forms.TextBox();
            this.tbFinalCase3R2 = new System.Windows.Forms.TextBox();
            this.tbFinalCase3R1 = new System.Windows.Forms.TextBox();
            this.tbFinalHeadingCase3 = new System.Windows.Forms.TextBox();
            this.tbFinalCase2R8 = new System.Windows.Forms.TextBox();
            this.tbFinalCase2R7 = new System.Windows.Forms.TextBox();
            this.tbFinalCase2R6 = new System.Windows.Forms.TextBox();
            this.tbFinalCase2R5 = new System.Windows.Forms.TextBox();
            this.tbFinalCase2R4 = new System.Windows.Forms.TextBox();
            this.tbFinalCase2R3 = new System.Windows.Forms.TextBox();
            this.tbFinalCase2R2 = new System.Windows.Forms.TextBox();
            this.tbFinalCase2R1 = new System.Windows.Forms.TextBox();
            this.tbFinalHeadingCase2 = new System.Windows.Forms.TextBox();
            this.tbFinalCase1R8 = new System.Windows.Forms.TextBox();
            this.tbFinalCase1R7 = new System.Windows.Forms.TextBox();
            this.tbFinalCase1R6 = new System.Windows.Forms.TextBox();
            this.tbFinalCase1R5 = new System.Windows.Forms.TextBox();
            this.tbFinalCase1R4 = new System.Windows.Forms.TextBox();
            this.tbFinalCase1R3 = new System.Windows.Forms.TextBox();
            this.tbFinalCase1R2 = new System.Windows.Forms.TextBox();
            this.tbFinalCase1R1 = new System.Windows.Forms.TextBox();
            this.tbFinalHeadingCase1 = new System.Windows.Forms.TextBox();
            this.textBox106 = new System.Windows.Forms.TextBox();
            this.lblFinalResultRow1 = new System.Windows.Forms.TextBox();
            this.lblFinalResultRow2 = new System.Windows.Forms.TextBox();
            this.lblFinalResultRow3 = new System.Windows.Forms.TextBox();
            this.lblFinalResultRow4 = new System.Windows.Forms.TextBox();
            this.lblFinalResultRow5 = new System.Windows.Forms.TextBox();
            this.lblFinalResultRow6 = new System.Windows.Forms.TextBox();
            this.lblFinalResultRow7 = new System.Windows.Forms.TextBox();
            this.lblFinalResultRow8 = new System.Windows.Forms.TextBox();
            this.textBox115 = new System.Windows.Forms.TextBox();
            this.cmbFinalResultRow4UOM = new System.Windows.Forms.ComboBox();
            this.lblFinalStatus = new System.Windows.Forms.Label();
            this.tbSolutionDetails = new System.Windows.Forms.TextBox();
            this.lvSolutions = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader21 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tcTabs.SuspendLayout();
            this.tabCustProject.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabProcessData.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tabItemDefaults.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tabProcessing.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabOutput.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.toolStrip1);
            this.splitContainer1.Panel2.Controls.Add(this.tcTabs);
            this.splitContainer1.Size = new System.Drawing.Size(1005, 737);
            this.splitContainer1.SplitterDistance = 34;
            this.splitContainer1.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripLabel2,
            this.toolStripStatus,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.toolStrip1.Size = new System.Drawing.Size(1005, 27);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "gsToolStrip";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStripLabel1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(381, 24);
            this.toolStripLabel1.Text = "ValSpeQ – Application Intelligence (A.I.) v2.0";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(84, 24);
            this.toolStripLabel2.Text = "(build: v4.10.0)";
            // 
            // toolStripStatus
            // 
            this.toolStripStatus.Name = "toolStripStatus";
            this.toolStripStatus.Size = new System.Drawing.Size(0, 24);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(40, 24);
            this.toolStripButton1.Text = "Close";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tcTabs
            // 
            this.tcTabs.Controls.Add(this.tabCustProject);
            this.tcTabs.Controls.Add(this.tabProcessData);
            this.tcTabs.Controls.Add(this.tabItemDefaults);
            this.tcTabs.Controls.Add(this.tabProcessing);
            this.tcTabs.Controls.Add(this.tabOutput);
            this.tcTabs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcTabs.Location = new System.Drawing.Point(0, 0);
            this.tcTabs.Name = "tcTabs";
            this.tcTabs.SelectedIndex = 0;
            this.tcTabs.Size = new System.Drawing.Size(1005, 699);
            this.tcTabs.TabIndex = 4;
            this.tcTabs.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            this.tcTabs.Selecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tcTabs_Selecting);
            // 
            // tabCustProject
            // 
            this.tabCustProject.Controls.Add(this.groupBox2);
            this.tabCustProject.Controls.Add(this.groupBox1);
            this.tabCustProject.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tabCustProject.Location = new System.Drawing.Point(4, 22);
            this.tabCustProject.Name = "tabCustProject";
            this.tabCustProject.Padding = new System.Windows.Forms.Padding(3);
            this.tabCustProject.Size = new System.Drawing.Size(997, 673);
            this.tabCustProject.TabIndex = 0;
            this.tabCustProject.Text = "Customer and Project";
            this.tabCustProject.UseVisualStyleBackColor = true;
            this.tabCustProject.Click += new System.EventHandler(this.tabCustProject_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chkProjectNaceRequired);
            this.groupBox2.Controls.Add(this.chkValvFast);
            this.groupBox2.Controls.Add(this.lvTab1ValveTypes);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.cmbFittingTypeMatl);
            this.groupBox2.Controls.Add(this.cmbTubingMaterial);
            this.groupBox2.Controls.Add(this.cmbPositionerModel);
            this.groupBox2.Controls.Add(this.cmbPositionerType);
            this.groupBox2.Controls.Add(this.label57);
            this.groupBox2.Controls.Add(this.label56);
            this.groupBox2.Controls.Add(this.label55);
            this.groupBox2.Controls.Add(this.label54);
            this.groupBox2.Controls.Add(this.cmbMinSeatLeakage);
            this.groupBox2.Controls.Add(this.label52);
            this.groupBox2.Controls.Add(this.cmbPacking);
            this.groupBox2.Controls.Add(this.label32);
            this.groupBox2.Controls.Add(this.cmbITPType);
            this.groupBox2.Controls.Add(this.label36);
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupBox2.Location = new System.Drawing.Point(10, 181);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(792, 391);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // chkProjectNaceRequired
            // 
            this.chkProjectNaceRequired.AutoSize = true;
            this.chkProjectNaceRequired.Location = new System.Drawing.Point(494, 35);
            this.chkProjectNaceRequired.Name = "chkProjectNaceRequired";
            this.chkProjectNaceRequired.Size = new System.Drawing.Size(52, 17);
            this.chkProjectNaceRequired.TabIndex = 30;
            this.chkProjectNaceRequired.Text = "Nace";
            this.chkProjectNaceRequired.UseVisualStyleBackColor = true;
            this.chkProjectNaceRequired.CheckedChanged += new System.EventHandler(this.chkProjectNaceRequired_CheckedChanged);
            // 
            // chkValvFast
            // 
            this.chkValvFast.AutoSize = true;
            this.chkValvFast.Location = new System.Drawing.Point(381, 216);
            this.chkValvFast.Name = "chkValvFast";
            this.chkValvFast.Size = new System.Drawing.Size(98, 17);
            this.chkValvFast.TabIndex = 37;
            this.chkValvFast.Text = "ValvFAST Only";
            this.chkValvFast.UseVisualStyleBackColor = true;
            // 
            // lvTab1ValveTypes
            // 
            this.lvTab1ValveTypes.CheckBoxes = true;
            this.lvTab1ValveTypes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.lvTab1ValveTypes.ForeColor = System.Drawing.SystemColors.ControlText;
            listViewItem1.Checked = true;
            listViewItem1.StateImageIndex = 1;
            listViewItem2.Checked = true;
            listViewItem2.StateImageIndex = 1;
            listViewItem3.StateImageIndex = 0;
            this.lvTab1ValveTypes.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.lvTab1ValveTypes.Location = new System.Drawing.Point(495, 181);
            this.lvTab1ValveTypes.Name = "lvTab1ValveTypes";
            this.lvTab1ValveTypes.Size = new System.Drawing.Size(238, 183);
            this.lvTab1ValveTypes.TabIndex = 38;
            this.lvTab1ValveTypes.UseCompatibleStateImageBehavior = false;
            this.lvTab1ValveTypes.View = System.Windows.Forms.View.Details;
            this.lvTab1ValveTypes.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvTab1ValveTypes_ItemChecked);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Valve Types";
            this.columnHeader2.Width = 227;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(398, 182);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(82, 13);
            this.label27.TabIndex = 45;
            this.label27.Text = "Preferred Types";
            // 
            // cmbFittingTypeMatl
            // 
            this.cmbFittingTypeMatl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFittingTypeMatl.Enabled = false;
            this.cmbFittingTypeMatl.FormattingEnabled = true;
            this.cmbFittingTypeMatl.Location = new System.Drawing.Point(494, 158);
            this.cmbFittingTypeMatl.Name = "cmbFittingTypeMatl";
            this.cmbFittingTypeMatl.Size = new System.Drawing.Size(238, 21);
            this.cmbFittingTypeMatl.TabIndex = 36;
            // 
            // cmbTubingMaterial
            // 
            this.cmbTubingMaterial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbTubingMaterial.Enabled = false;
            this.cmbTubingMaterial.FormattingEnabled = true;
            this.cmbTubingMaterial.Location = new System.Drawing.Point(494, 137);
            this.cmbTubingMaterial.Name = "cmbTubingMaterial";
            this.cmbTubingMaterial.Size = new System.Drawing.Size(238, 21);
            this.cmbTubingMaterial.TabIndex = 35;
            // 
            // cmbPositionerModel
            // 
            this.cmbPositionerModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPositionerModel.Enabled = false;
            this.cmbPositionerModel.FormattingEnabled = true;
            this.cmbPositionerModel.Location = new System.Drawing.Point(494, 116);
            this.cmbPositionerModel.Name = "cmbPositionerModel";
            this.cmbPositionerModel.Size = new System.Drawing.Size(238, 21);
            this.cmbPositionerModel.TabIndex = 34;
            // 
            // cmbPositionerType
            // 
            this.cmbPositionerType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPositionerType.Enabled = false;
            this.cmbPositionerType.FormattingEnabled = true;
            this.cmbPositionerType.Location = new System.Drawing.Point(494, 95);
            this.cmbPositionerType.Name = "cmbPositionerType";
            this.cmbPositionerType.Size = new System.Drawing.Size(238, 21);
            this.cmbPositionerType.TabIndex = 33;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(369, 163);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(110, 13);
            this.label57.TabIndex = 39;
            this.label57.Text = "Fitting Type / Material";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(399, 141);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(80, 13);
            this.label56.TabIndex = 38;
            this.label56.Text = "Tubing Material";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(393, 120);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(85, 13);
            this.label55.TabIndex = 37;
            this.label55.Text = "Positioner Model";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(399, 99);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(80, 13);
            this.label54.TabIndex = 36;
            this.label54.Text = "Positioner Type";
            // 
            // cmbMinSeatLeakage
            // 
            this.cmbMinSeatLeakage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMinSeatLeakage.FormattingEnabled = true;
            this.cmbMinSeatLeakage.Items.AddRange(new object[] {
            "II",
            "III",
            "IV",
            "V",
            "VI"});
            this.cmbMinSeatLeakage.Location = new System.Drawing.Point(494, 74);
            this.cmbMinSeatLeakage.Name = "cmbMinSeatLeakage";
            this.cmbMinSeatLeakage.Size = new System.Drawing.Size(238, 21);
            this.cmbMinSeatLeakage.TabIndex = 32;
            this.cmbMinSeatLeakage.SelectedIndexChanged += new System.EventHandler(this.cmbMinSeatLeakage_SelectedIndexChanged);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(386, 78);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(94, 13);
            this.label52.TabIndex = 32;
            this.label52.Text = "Min Seat Leakage";
            // 
            // cmbPacking
            // 
            this.cmbPacking.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPacking.FormattingEnabled = true;
            this.cmbPacking.Items.AddRange(new object[] {
            "Braided PTFE/Carbon core and Graphite",
            "Braided PTFE/Carbon or aramid core",
            "Carbon core braided PTFE",
            "Graphite",
            "L13 Packing set",
            "L14 Packing set",
            "Lattyflon",
            "LE fire safe packing set",
            "LE packing set",
            "PTFE - Braided",
            "PTFE with carbon fiber",
            "PTFE/Kevlar",
            "TFE V-Ring",
            "V-Ring PTFE / graphite",
            "PTFE and graphite rings"});
            this.cmbPacking.Location = new System.Drawing.Point(494, 53);
            this.cmbPacking.Name = "cmbPacking";
            this.cmbPacking.Size = new System.Drawing.Size(238, 21);
            this.cmbPacking.TabIndex = 31;
            this.cmbPacking.SelectedIndexChanged += new System.EventHandler(this.cmbPacking_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(434, 57);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(46, 13);
            this.label32.TabIndex = 28;
            this.label32.Text = "Packing";
            // 
            // cmbITPType
            // 
            this.cmbITPType.FormattingEnabled = true;
            this.cmbITPType.Items.AddRange(new object[] {
            "Standard ITP",
            "Standard + Nace",
            "Standard + PMI",
            "Standard + ASME B16-34 special class",
            "Standard + European directive",
            "Standard + European directive + Nace",
            "Special",
            "Standard + European Directive + PMI",
            "Standard + European directive + ATEX"});
            this.cmbITPType.Location = new System.Drawing.Point(494, 11);
            this.cmbITPType.Name = "cmbITPType";
            this.cmbITPType.Size = new System.Drawing.Size(238, 21);
            this.cmbITPType.TabIndex = 29;
            this.cmbITPType.SelectedIndexChanged += new System.EventHandler(this.cmbITPType_SelectedIndexChanged);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(429, 15);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(51, 13);
            this.label36.TabIndex = 24;
            this.label36.Text = "ITP Type";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.cmbProjPrefLengthUnit);
            this.groupBox4.Controls.Add(this.label80);
            this.groupBox4.Controls.Add(this.label59);
            this.groupBox4.Controls.Add(this.tbAvailSupplyPressure);
            this.groupBox4.Controls.Add(this.label53);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.tbMaxLift);
            this.groupBox4.Controls.Add(this.tbMinLift);
            this.groupBox4.Controls.Add(this.tbMaxSoundLevel);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.cmbGasDensityUOM);
            this.groupBox4.Controls.Add(this.cmbTemplateUOM);
            this.groupBox4.Controls.Add(this.cmbCalibrationUOM);
            this.groupBox4.Controls.Add(this.cmbLiquidVelocityUOM);
            this.groupBox4.Controls.Add(this.cmbTemperatureUOM);
            this.groupBox4.Controls.Add(this.cmbPressureUOM);
            this.groupBox4.Controls.Add(this.cmbTwoPhaseFlowRate);
            this.groupBox4.Controls.Add(this.cmbSteamFlowRate);
            this.groupBox4.Controls.Add(this.cmbGasFlowRate);
            this.groupBox4.Controls.Add(this.cmbLiquidFlowRate);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.label17);
            this.groupBox4.Controls.Add(this.label16);
            this.groupBox4.Controls.Add(this.label15);
            this.groupBox4.Controls.Add(this.label14);
            this.groupBox4.Controls.Add(this.label13);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.label11);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
        }
    }
}
