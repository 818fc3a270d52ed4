/*
 * Declares the state of a Windows Forms user control that is exposed to COM, with ISerialEvent as
 * the source interface through which its events reach COM clients. A few scalar fields hold
 * working limits for one item during a sizing run, such as minimum required Cv, rating,
 * temperature bounds and a velocity limit, next to a constant that caps candidate Cv at seven
 * times that minimum. Most of the declarations form the control tree: tab pages, fixed grids of
 * text boxes that hold up to eight cases row by row for input, intermediate results and final
 * results, list views of solutions, and combo boxes for project-level and item-level options.
 * Fields start at their language defaults unless set here, so numeric limits read 0, arrays and
 * controls read null, and of the flags only bprocessDataFlag starts true.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace GSCtrl
{
	[ComVisible(true)]
	[ComSourceInterfaces(typeof(ISerialEvent))]
	public partial class ucGuidedSell : UserControl, IDisposable
	{
		/// <summary>
		/// Because this is a const, 7.0 is fixed at build time in every expression that uses it.
		/// For example, a minimum required Cv of 12.5 gives a ceiling of 12.5 × 7.0 = 87.5, so a
		/// candidate at 90 is above it and one at 80 is not.
		/// </summary>
		private const double MAXCVFACTOR = 7.0; //no solutions will be produced that have a Cv > MAXCVFACTOR * (minCv requirement)
		/// <summary>
		/// Starts false by field default, and each control instance has its own copy.
		/// </summary>
		private bool disposed;
		/// <summary>
		/// Although it is written in capitals like a constant, this is a mutable instance field and
		/// not a const. Each control gets its own copy, which starts false and can change at run
		/// time.
		/// </summary>
		bool CONSOLE_DEBUG = false;
		/// <summary>
		/// This is the only flag here that is initialised to true. Every other boolean starts
		/// false, so code that tests this one sees true until something clears it.
		/// </summary>
		private bool bprocessDataFlag = true;

		//Internal variables used during processing
		double ItemMaxPressure;
		long iHwID;
		int sIndex;
		/// <summary>
		/// This is a public field, not a property, so any code holding the control can write it
		/// directly, with no validation and no change notification. It starts false.
		/// </summary>
		public bool bCheckServiceCondition = false;

		DataEvent b;

		/// <summary>
		/// Null until assigned, so reading Length or indexing it before then throws
		/// NullReferenceException. An array's size is fixed once it is created, so changing the
		/// number of valve types means building a new array.
		/// </summary>
		long[] m_arrValveTypes;				// array list of valve types allowablse for input item

		/// <summary>
		/// The field default is 0.0, which lies outside the 1.0 to 2.0 band given in its comment
		/// until something assigns it.
		/// </summary>
		double dActOversizeFactor;			// 1.0 to 2.0 - product of this is Cv vs. largest valve
		//variables for filter
		double ItemMinRequiredCv;
		/// <summary>
		/// These are separate fields: a double here and a long ID on the next line. Assigning one
		/// leaves the other unchanged, and both start at 0.
		/// </summary>
		double ItemMinRequiredRating;
		long ItemMinRequiredRatingID;
		double ProjectMaxVelocityValue;	// maximum velocity copied as application limit so item can be varied if need be
		/// <summary>
		/// ItemMaxTemp and ItemMinTemp are independent fields that both start at 0, so until they
		/// are assigned they describe a zero-width band. Nothing in their declarations keeps the
		/// minimum at or below the maximum.
		/// </summary>
		double ItemMaxTemp;
		double ItemMinTemp;
		/// <summary>
		/// Null until assigned, which is different from an empty string. Calling an instance method
		/// such as Equals on it before then throws NullReferenceException.
		/// </summary>
		string projDefItemLengthUOM;
		long ProjectDefaultFacilityID;
		/// <summary>
		/// Public, so outside code can set it directly, while the facility ID above is private.
		/// Both start at 0.
		/// </summary>
		public long ProjectDefaultPriceListID;
		typeSolution gsTheSolution;
		private CGSLead gsLead;
		/// <summary>
		/// Public and null until set. A ListViewItem reference stays valid after the item is
		/// removed from its list, and its ListView property then returns null, so holding the
		/// reference does not prove the item is still displayed.
		/// </summary>
		public ListViewItem lastItemChecked;

		/// <summary>
		/// Holds non-visual components. Disposing the container disposes each component added to
		/// it, which covers timers only if they were created with this container.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// A SplitContainer holds its children in Panel1 and Panel2, not in its own Controls
		/// collection, so code that looks for a child must search the right panel.
		/// </summary>
		private System.Windows.Forms.SplitContainer splitContainer1;
		/// <summary>
		/// ToolStrip content lives in the strip's Items collection as ToolStripItems, which are not
		/// Controls. A walk over Controls therefore never reaches the labels and buttons declared
		/// with ToolStrip types.
		/// </summary>
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		/// <summary>
		/// The order of the tab pages on screen comes from the TabPages collection, not from the
		/// order in which the five TabPage fields are declared. Renaming or reordering these fields
		/// does not move the tabs.
		/// </summary>
		private System.Windows.Forms.TabControl tcTabs;
		private System.Windows.Forms.TabPage tabCustProject;
		private System.Windows.Forms.TabPage tabItemDefaults;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		/// <summary>
		/// A DateTimePicker always holds some date; it has no blank state unless ShowCheckBox is
		/// used. Setting Value outside MinDate to MaxDate throws ArgumentOutOfRangeException.
		/// </summary>
		private System.Windows.Forms.DateTimePicker dtpDateNeeded;
		private System.Windows.Forms.DateTimePicker dtpDateStarted;
		/// <summary>
		/// By default, radio buttons that share a parent check exclusively, so checking one of
		/// these clears its siblings in the same container. Buttons in different containers do not
		/// affect each other.
		/// </summary>
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label6;
		/// <summary>
		/// When nothing is chosen in one of these combo boxes, SelectedIndex is -1 and SelectedItem
		/// is null. Reading SelectedItem.ToString() in that state throws NullReferenceException.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbPlantType;
		private System.Windows.Forms.ComboBox cmbIndustry;
		private System.Windows.Forms.ComboBox cmbProjectType;
		private System.Windows.Forms.ComboBox cmbPlantLocation;
		private System.Windows.Forms.ComboBox cmbCustomerName;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TabPage tabProcessData;
		private System.Windows.Forms.TabPage tabProcessing;
		private System.Windows.Forms.TabPage tabOutput;
		private System.Windows.Forms.GroupBox groupBox4;
		/// <summary>
		/// These text boxes hold free text, so numbers entered in them arrive as strings that must
		/// be parsed. double.Parse uses the current culture's decimal separator by default, so the
		/// same text can parse differently on machines with different regional settings.
		/// </summary>
		private System.Windows.Forms.TextBox tbMaxLift;
		private System.Windows.Forms.TextBox tbMinLift;
		private System.Windows.Forms.TextBox tbMaxSoundLevel;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label23;
		/// <summary>
		/// Each fluid phase has its own flow-rate unit box: liquid, gas, steam and two-phase.
		/// Pressure, temperature, velocity, calibration, template and gas density each have a
		/// further separate unit box.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbGasDensityUOM;
		private System.Windows.Forms.ComboBox cmbTemplateUOM;
		private System.Windows.Forms.ComboBox cmbCalibrationUOM;
		private System.Windows.Forms.ComboBox cmbLiquidVelocityUOM;
		private System.Windows.Forms.ComboBox cmbTemperatureUOM;
		private System.Windows.Forms.ComboBox cmbPressureUOM;
		private System.Windows.Forms.ComboBox cmbTwoPhaseFlowRate;
		private System.Windows.Forms.ComboBox cmbSteamFlowRate;
		private System.Windows.Forms.ComboBox cmbGasFlowRate;
		private System.Windows.Forms.ComboBox cmbLiquidFlowRate;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.ComboBox cmbApplicationType;
		private System.Windows.Forms.GroupBox groupBox5;
		/// <summary>
		/// The inlet and outlet pipe each have their own size, schedule, outside diameter and wall
		/// boxes. The four outlet fields pair with the four inlet fields, so any change to one side
		/// has a matching field on the other.
		/// </summary>
		private System.Windows.Forms.TextBox tbOutWall;
		private System.Windows.Forms.TextBox tbInWall;
		private System.Windows.Forms.TextBox tbOutOD;
		private System.Windows.Forms.TextBox tbInOD;
		private System.Windows.Forms.ComboBox cmbOutSched;
		private System.Windows.Forms.ComboBox cmbInSched;
		private System.Windows.Forms.ComboBox cmbPipeOutSize;
		private System.Windows.Forms.ComboBox cmbPipeInSize;
		private System.Windows.Forms.CheckBox chkPipeOverride;
		private System.Windows.Forms.Label label41;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Label label39;
		private System.Windows.Forms.Label label38;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label35;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.ComboBox cmbFluidName;
		private System.Windows.Forms.ComboBox cmbFluidStandardCustom;
		private System.Windows.Forms.ComboBox cmbFluidType;
		private System.Windows.Forms.Label label49;
		private System.Windows.Forms.Label label48;
		private System.Windows.Forms.TextBox tbQuoteNumber;
		private System.Windows.Forms.Label label50;
		private System.Windows.Forms.ComboBox cmbValidityDays;
		private System.Windows.Forms.TextBox tbProjectName;
		private System.Windows.Forms.Label label27;
		/// <summary>
		/// These project-level tubing and fitting boxes are different controls from cmbtubingmtrl
		/// and cmbfittingtype further down, even though the names are similar.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbFittingTypeMatl;
		private System.Windows.Forms.ComboBox cmbTubingMaterial;
		private System.Windows.Forms.ComboBox cmbPositionerModel;
		/// <summary>
		/// cmbPositionerType and cmbPositionerModel here are distinct from cmbPositioneType and
		/// cmbItemPositionerModel further down. The four near-identical names refer to four
		/// separate controls.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbPositionerType;
		private System.Windows.Forms.Label label57;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label label54;
		/// <summary>
		/// This box is a separate control from cmbSeatLeakage further down. Selecting a value in
		/// one leaves the other's selection as it was.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbMinSeatLeakage;
		private System.Windows.Forms.Label label52;
		/// <summary>
		/// The project-level packing and ITP boxes have item-level counterparts, cmbItemPacking and
		/// cmbItemITPType, which are separate controls.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbPacking;
		private System.Windows.Forms.Label label32;
		private System.Windows.Forms.ComboBox cmbITPType;
		private System.Windows.Forms.Label label36;
		private System.Windows.Forms.Label label59;
		/// <summary>
		/// This is a separate box from tbItemAvailableSupplyPressure further down, so each holds
		/// its own text.
		/// </summary>
		private System.Windows.Forms.TextBox tbAvailSupplyPressure;
		private System.Windows.Forms.Label label53;
		/// <summary>
		/// This is the input grid for cases 1 to 4; cases 5 to 8 follow after cmbPEDFluidGroup.
		/// Each case has one heading box and eleven row boxes, which makes 8 × 12 = 96 boxes. Each
		/// cell is its own named field, not an array element, so code that reaches case 3, row 7
		/// must name tbCase3Row7Value, and adding a case or a row means adding fields.
		/// </summary>
		private System.Windows.Forms.TextBox tbCase4Row11Value;
		private System.Windows.Forms.TextBox tbCase4Row10Value;
		private System.Windows.Forms.TextBox tbCase4Row9Value;
		private System.Windows.Forms.TextBox tbCase4Row8Value;
		private System.Windows.Forms.TextBox tbCase4Row7Value;
		private System.Windows.Forms.TextBox tbCase4Row6Value;
		private System.Windows.Forms.TextBox tbCase4Row5Value;
		private System.Windows.Forms.TextBox tbCase4Row4Value;
		private System.Windows.Forms.TextBox tbCase4Row3Value;
		private System.Windows.Forms.TextBox tbCase4Row2Value;
		private System.Windows.Forms.TextBox tbCase4Row1Value;
		private System.Windows.Forms.TextBox tbCase4Heading;
		private System.Windows.Forms.TextBox tbCase3Row11Value;
		private System.Windows.Forms.TextBox tbCase3Row10Value;
		private System.Windows.Forms.TextBox tbCase3Row9Value;
		private System.Windows.Forms.TextBox tbCase3Row8Value;
		private System.Windows.Forms.TextBox tbCase3Row7Value;
		private System.Windows.Forms.TextBox tbCase3Row6Value;
		private System.Windows.Forms.TextBox tbCase3Row5Value;
		private System.Windows.Forms.TextBox tbCase3Row4Value;
		private System.Windows.Forms.TextBox tbCase3Row3Value;
		private System.Windows.Forms.TextBox tbCase3Row2Value;
		private System.Windows.Forms.TextBox tbCase3Row1Value;
		private System.Windows.Forms.TextBox tbCase3Heading;
		private System.Windows.Forms.TextBox tbCase2Row11Value;
		private System.Windows.Forms.TextBox tbCase2Row10Value;
		private System.Windows.Forms.TextBox tbCase2Row9Value;
		private System.Windows.Forms.TextBox tbCase2Row8Value;
		private System.Windows.Forms.TextBox tbCase2Row7Value;
		private System.Windows.Forms.TextBox tbCase2Row6Value;
		private System.Windows.Forms.TextBox tbCase2Row5Value;
		private System.Windows.Forms.TextBox tbCase2Row4Value;
		private System.Windows.Forms.TextBox tbCase2Row3Value;
		private System.Windows.Forms.TextBox tbCase2Row2Value;
		private System.Windows.Forms.TextBox tbCase2Row1Value;
		private System.Windows.Forms.TextBox tbCase2Heading;
		private System.Windows.Forms.TextBox tbCase1Row11Value;
		private System.Windows.Forms.TextBox tbCase1Row10Value;
		private System.Windows.Forms.TextBox tbCase1Row9Value;
		private System.Windows.Forms.TextBox tbCase1Row8Value;
		private System.Windows.Forms.TextBox tbCase1Row7Value;
		private System.Windows.Forms.TextBox tbCase1Row6Value;
		private System.Windows.Forms.TextBox tbCase1Row5Value;
		private System.Windows.Forms.TextBox tbCase1Row4Value;
		private System.Windows.Forms.TextBox tbCase1Row3Value;
		private System.Windows.Forms.TextBox tbCase1Row2Value;
		private System.Windows.Forms.TextBox tbCase1Row1Value;
		private System.Windows.Forms.TextBox tbCase1Heading;
		private System.Windows.Forms.TextBox textBox1;
		/// <summary>
		/// The row captions for the input grid are TextBoxes, not Labels, so their text can be
		/// edited unless ReadOnly is set. Caption n lines up with the RowNValue boxes of every
		/// case.
		/// </summary>
		private System.Windows.Forms.TextBox tbLabelRow1;
		private System.Windows.Forms.TextBox tbLabelRow2;
		private System.Windows.Forms.TextBox tbLabelRow3;
		private System.Windows.Forms.TextBox tbLabelRow4;
		private System.Windows.Forms.TextBox tbLabelRow5;
		private System.Windows.Forms.TextBox tbLabelRow6;
		private System.Windows.Forms.TextBox tbLabelRow7;
		private System.Windows.Forms.TextBox tbLabelRow8;
		private System.Windows.Forms.TextBox tbLabelRow9;
		private System.Windows.Forms.TextBox tbLabelRow10;
		private System.Windows.Forms.TextBox tbLabelRow11;
		private System.Windows.Forms.TextBox textBox2;
		/// <summary>
		/// There is one unit box per input row, and cmbRowNUOM pairs with row N in all eight cases.
		/// A single selection therefore applies across every case in that row.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbRow1UOM;
		private System.Windows.Forms.ComboBox cmbRow2UOM;
		private System.Windows.Forms.ComboBox cmbRow3UOM;
		private System.Windows.Forms.ComboBox cmbRow4UOM;
		private System.Windows.Forms.ComboBox cmbRow5UOM;
		private System.Windows.Forms.ComboBox cmbRow6UOM;
		private System.Windows.Forms.ComboBox cmbRow7UOM;
		private System.Windows.Forms.ComboBox cmbRow8UOM;
		private System.Windows.Forms.ComboBox cmbRow9UOM;
		private System.Windows.Forms.ComboBox cmbRow10UOM;
		private System.Windows.Forms.ComboBox cmbRow11UOM;
		private System.Windows.Forms.ComboBox cmbPEDFluidGroup;
		private System.Windows.Forms.Label label46;
		/// <summary>
		/// These are cases 5 to 8 of the input grid, with the same twelve boxes per case as cases 1
		/// to 4 above.
		/// </summary>
		private System.Windows.Forms.TextBox tbCase8Row11Value;
		private System.Windows.Forms.TextBox tbCase8Row10Value;
		private System.Windows.Forms.TextBox tbCase8Row9Value;
		private System.Windows.Forms.TextBox tbCase8Row8Value;
		private System.Windows.Forms.TextBox tbCase8Row7Value;
		private System.Windows.Forms.TextBox tbCase8Row6Value;
		private System.Windows.Forms.TextBox tbCase8Row5Value;
		private System.Windows.Forms.TextBox tbCase8Row4Value;
		private System.Windows.Forms.TextBox tbCase8Row3Value;
		private System.Windows.Forms.TextBox tbCase8Row2Value;
		private System.Windows.Forms.TextBox tbCase8Row1Value;
		private System.Windows.Forms.TextBox tbCase8Heading;
		private System.Windows.Forms.TextBox tbCase7Row11Value;
		private System.Windows.Forms.TextBox tbCase7Row10Value;
		private System.Windows.Forms.TextBox tbCase7Row9Value;
		private System.Windows.Forms.TextBox tbCase7Row8Value;
		private System.Windows.Forms.TextBox tbCase7Row7Value;
		private System.Windows.Forms.TextBox tbCase7Row6Value;
		private System.Windows.Forms.TextBox tbCase7Row5Value;
		private System.Windows.Forms.TextBox tbCase7Row4Value;
		private System.Windows.Forms.TextBox tbCase7Row3Value;
		private System.Windows.Forms.TextBox tbCase7Row2Value;
		private System.Windows.Forms.TextBox tbCase7Row1Value;
		private System.Windows.Forms.TextBox tbCase7Heading;
		private System.Windows.Forms.TextBox tbCase6Row11Value;
		private System.Windows.Forms.TextBox tbCase6Row10Value;
		private System.Windows.Forms.TextBox tbCase6Row9Value;
		private System.Windows.Forms.TextBox tbCase6Row8Value;
		private System.Windows.Forms.TextBox tbCase6Row7Value;
		private System.Windows.Forms.TextBox tbCase6Row6Value;
		private System.Windows.Forms.TextBox tbCase6Row5Value;
		private System.Windows.Forms.TextBox tbCase6Row4Value;
		private System.Windows.Forms.TextBox tbCase6Row3Value;
		private System.Windows.Forms.TextBox tbCase6Row2Value;
		private System.Windows.Forms.TextBox tbCase6Row1Value;
		private System.Windows.Forms.TextBox tbCase6Heading;
		private System.Windows.Forms.TextBox tbCase5Row11Value;
		private System.Windows.Forms.TextBox tbCase5Row10Value;
		private System.Windows.Forms.TextBox tbCase5Row9Value;
		private System.Windows.Forms.TextBox tbCase5Row8Value;
		private System.Windows.Forms.TextBox tbCase5Row7Value;
		private System.Windows.Forms.TextBox tbCase5Row6Value;
		private System.Windows.Forms.TextBox tbCase5Row5Value;
		private System.Windows.Forms.TextBox tbCase5Row4Value;
		private System.Windows.Forms.TextBox tbCase5Row3Value;
		private System.Windows.Forms.TextBox tbCase5Row2Value;
		private System.Windows.Forms.TextBox tbCase5Row1Value;
		private System.Windows.Forms.TextBox tbCase5Heading;
		/// <summary>
		/// These item-level positioner boxes are separate from cmbPositionerModel and
		/// cmbPositionerType above.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbItemPositionerModel;
		private System.Windows.Forms.ComboBox cmbPositioneType;
		private System.Windows.Forms.Label label69;
		private System.Windows.Forms.Label label70;
		/// <summary>
		/// Declaring ColumnHeader fields alongside a ListView does not place them in it. Headers
		/// show only once they are in a ListView's Columns collection, and an item's SubItems[i] is
		/// displayed under column i.
		/// </summary>
		private System.Windows.Forms.ListView lvTab1ValveTypes;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		/// <summary>
		/// ColumnHeaders are not Controls, so they never appear in a Controls collection. Removing
		/// a header from the Columns collection shifts the column every later SubItem is shown
		/// under.
		/// </summary>
		private System.Windows.Forms.ListView lvSolutions;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ColumnHeader columnHeader5;
		private System.Windows.Forms.ColumnHeader columnHeader6;
		/// <summary>
		/// This is a ToolStripLabel, so it is reached through the strip's Items collection and not
		/// through Controls.
		/// </summary>
		private System.Windows.Forms.ToolStripLabel toolStripStatus;
		/// <summary>
		/// Candidate rows are split between this list and lvBadSolutionProcessing further down.
		/// Each list has its own items, and an item can belong to only one ListView at a time;
		/// adding one already owned by another list throws ArgumentException.
		/// </summary>
		private System.Windows.Forms.ListView lvSolutionProcessing;
		private System.Windows.Forms.ColumnHeader colProcessValveType;
		private System.Windows.Forms.ColumnHeader colProcessProductLine;
		private System.Windows.Forms.ColumnHeader colProcessValveSize;
		private System.Windows.Forms.ColumnHeader colProcessRating;
		private System.Windows.Forms.ColumnHeader colProcessBodyMatl;
		private System.Windows.Forms.ColumnHeader colProcessEndType;
		private System.Windows.Forms.ColumnHeader colProcessTrimType;
		private System.Windows.Forms.ColumnHeader colProcessCv;
		/// <summary>
		/// Status text can appear on several separate surfaces: these two labels, toolStripStatus,
		/// tbStatus, lblFinalStatus, tbMessage and tbFinalMessage. Writing to one does not update
		/// the others.
		/// </summary>
		private System.Windows.Forms.Label lblProcessingStatus;
		private System.Windows.Forms.Label lblstatus;
		private System.Windows.Forms.CheckBox chkValvFast;
		private System.Windows.Forms.Label label72;
		private System.Windows.Forms.Button butProcessSolutions;
		/// <summary>
		/// A ProgressBar defaults to a range of 0 to 100, and setting Value outside Minimum to
		/// Maximum throws ArgumentOutOfRangeException. For example, to show 3 of 12 steps you
		/// either set Maximum to 12 and Value to 3, or scale it to 25 on the default range.
		/// </summary>
		private System.Windows.Forms.ProgressBar progressPhase2;
		private System.Windows.Forms.ColumnHeader colMessage;
		private System.Windows.Forms.ColumnHeader colMessageNumber;
		private System.Windows.Forms.Label lblProgressPhase2;
		private System.Windows.Forms.ColumnHeader colFlowDirection;
		private System.Windows.Forms.ColumnHeader colService;
		private System.Windows.Forms.GroupBox groupBox8;
		/// <summary>
		/// This is the intermediate result grid, which uses R instead of Row in its names. Each of
		/// the eight cases has a heading and fourteen rows, which makes 8 × 15 = 120 boxes. They
		/// are declared out of order: rows 9 to 11 here, rows 1 to 8 with the headings at
		/// tbCase8R8, row 12 at tbCase8R12, row 14 at tbCase8R14 and row 13 at tbCase8R13.
		/// </summary>
		private System.Windows.Forms.TextBox tbCase8R11;
		private System.Windows.Forms.TextBox tbCase8R10;
		private System.Windows.Forms.TextBox tbCase8R9;
		private System.Windows.Forms.TextBox tbCase7R11;
		private System.Windows.Forms.TextBox tbCase7R10;
		private System.Windows.Forms.TextBox tbCase7R9;
		private System.Windows.Forms.TextBox tbCase6R11;
		private System.Windows.Forms.TextBox tbCase6R10;
		private System.Windows.Forms.TextBox tbCase6R9;
		private System.Windows.Forms.TextBox tbCase5R11;
		private System.Windows.Forms.TextBox tbCase5R10;
		private System.Windows.Forms.TextBox tbCase5R9;
		private System.Windows.Forms.TextBox tbCase4R11;
		private System.Windows.Forms.TextBox tbCase4R10;
		private System.Windows.Forms.TextBox tbCase4R9;
		private System.Windows.Forms.TextBox tbCase3R11;
		private System.Windows.Forms.TextBox tbCase3R10;
		private System.Windows.Forms.TextBox tbCase3R9;
		private System.Windows.Forms.TextBox tbCase2R11;
		private System.Windows.Forms.TextBox tbCase2R10;
		private System.Windows.Forms.TextBox tbCase2R9;
		private System.Windows.Forms.TextBox tbCase1R11;
		private System.Windows.Forms.TextBox tbCase1R10;
		private System.Windows.Forms.TextBox tbCase1R9;
		/// <summary>
		/// The row captions use an lbl prefix but are TextBoxes, so they expose Text, ReadOnly and
		/// editing behaviour like any text box.
		/// </summary>
		private System.Windows.Forms.TextBox lblResultRow9;
		private System.Windows.Forms.TextBox lblResultRow10;
		private System.Windows.Forms.TextBox lblResultRow11;
		/// <summary>
		/// Only rows 9 and 10 here, plus row 4 through cmbResultRow4UOM, have unit selectors in the
		/// result grid. The other rows have no unit box to read.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbResultRow9UOM;
		private System.Windows.Forms.ComboBox cmbResultRow10UOM;
		private System.Windows.Forms.TextBox tbCase8R8;
		private System.Windows.Forms.TextBox tbCase8R7;
		private System.Windows.Forms.TextBox tbCase8R6;
		private System.Windows.Forms.TextBox tbCase8R5;
		private System.Windows.Forms.TextBox tbCase8R4;
		private System.Windows.Forms.TextBox tbCase8R3;
		private System.Windows.Forms.TextBox tbCase8R2;
		private System.Windows.Forms.TextBox tbCase8R1;
		private System.Windows.Forms.TextBox tbHeadingCase8;
		private System.Windows.Forms.TextBox tbCase7R8;
		private System.Windows.Forms.TextBox tbCase7R7;
		private System.Windows.Forms.TextBox tbCase7R6;
		private System.Windows.Forms.TextBox tbCase7R5;
		private System.Windows.Forms.TextBox tbCase7R4;
		private System.Windows.Forms.TextBox tbCase7R3;
		private System.Windows.Forms.TextBox tbCase7R2;
		private System.Windows.Forms.TextBox tbCase7R1;
		private System.Windows.Forms.TextBox tbHeadingCase7;
		private System.Windows.Forms.TextBox tbCase6R8;
		private System.Windows.Forms.TextBox tbCase6R7;
		private System.Windows.Forms.TextBox tbCase6R6;
		private System.Windows.Forms.TextBox tbCase6R5;
		private System.Windows.Forms.TextBox tbCase6R4;
		private System.Windows.Forms.TextBox tbCase6R3;
		private System.Windows.Forms.TextBox tbCase6R2;
		private System.Windows.Forms.TextBox tbCase6R1;
		private System.Windows.Forms.TextBox tbHeadingCase6;
		private System.Windows.Forms.TextBox tbCase5R8;
		private System.Windows.Forms.TextBox tbCase5R7;
		private System.Windows.Forms.TextBox tbCase5R6;
		private System.Windows.Forms.TextBox tbCase5R5;
		private System.Windows.Forms.TextBox tbCase5R4;
		private System.Windows.Forms.TextBox tbCase5R3;
		private System.Windows.Forms.TextBox tbCase5R2;
		private System.Windows.Forms.TextBox tbCase5R1;
		private System.Windows.Forms.TextBox tbHeadingCase5;
		private System.Windows.Forms.TextBox tbCase4R8;
		private System.Windows.Forms.TextBox tbCase4R7;
		private System.Windows.Forms.TextBox tbCase4R6;
		private System.Windows.Forms.TextBox tbCase4R5;
		private System.Windows.Forms.TextBox tbCase4R4;
		private System.Windows.Forms.TextBox tbCase4R3;
		private System.Windows.Forms.TextBox tbCase4R2;
		private System.Windows.Forms.TextBox tbCase4R1;
		private System.Windows.Forms.TextBox tbHeadingCase4;
		private System.Windows.Forms.TextBox tbCase3R8;
		private System.Windows.Forms.TextBox tbCase3R7;
		private System.Windows.Forms.TextBox tbCase3R6;
		private System.Windows.Forms.TextBox tbCase3R5;
		private System.Windows.Forms.TextBox tbCase3R4;
		private System.Windows.Forms.TextBox tbCase3R3;
		private System.Windows.Forms.TextBox tbCase3R2;
		private System.Windows.Forms.TextBox tbCase3R1;
		private System.Windows.Forms.TextBox tbHeadingCase3;
		private System.Windows.Forms.TextBox tbCase2R8;
		private System.Windows.Forms.TextBox tbCase2R7;
		private System.Windows.Forms.TextBox tbCase2R6;
		private System.Windows.Forms.TextBox tbCase2R5;
		private System.Windows.Forms.TextBox tbCase2R4;
		private System.Windows.Forms.TextBox tbCase2R3;
		private System.Windows.Forms.TextBox tbCase2R2;
		private System.Windows.Forms.TextBox tbCase2R1;
		private System.Windows.Forms.TextBox tbHeadingCase2;
		private System.Windows.Forms.TextBox tbCase1R8;
		private System.Windows.Forms.TextBox tbCase1R7;
		private System.Windows.Forms.TextBox tbCase1R6;
		private System.Windows.Forms.TextBox tbCase1R5;
		private System.Windows.Forms.TextBox tbCase1R4;
		private System.Windows.Forms.TextBox tbCase1R3;
		private System.Windows.Forms.TextBox tbCase1R2;
		private System.Windows.Forms.TextBox tbCase1R1;
		/// <summary>
		/// tbCase1R1 to tbCase1R8 and tbHeadingCase1 are distinct from tbCase1Row1Value and
		/// tbCase1Heading in the input grid. The short R form marks the result grid.
		/// </summary>
		private System.Windows.Forms.TextBox tbHeadingCase1;
		private System.Windows.Forms.TextBox textBox216;
		private System.Windows.Forms.TextBox lblResultRow1;
		private System.Windows.Forms.TextBox lblResultRow2;
		private System.Windows.Forms.TextBox lblResultRow3;
		private System.Windows.Forms.TextBox lblResultRow4;
		private System.Windows.Forms.TextBox lblResultRow5;
		private System.Windows.Forms.TextBox lblResultRow6;
		private System.Windows.Forms.TextBox lblResultRow7;
		private System.Windows.Forms.TextBox lblResultRow8;
		private System.Windows.Forms.TextBox textBox225;
		private System.Windows.Forms.ComboBox cmbResultRow4UOM;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.ListView lvBadSolutionProcessing;
		private System.Windows.Forms.ColumnHeader columnHeader7;
		private System.Windows.Forms.ColumnHeader columnHeader8;
		private System.Windows.Forms.ColumnHeader columnHeader9;
		private System.Windows.Forms.ColumnHeader columnHeader10;
		private System.Windows.Forms.ColumnHeader columnHeader11;
		private System.Windows.Forms.ColumnHeader columnHeader12;
		private System.Windows.Forms.ColumnHeader columnHeader13;
		private System.Windows.Forms.ColumnHeader columnHeader14;
		private System.Windows.Forms.ColumnHeader columnHeader15;
		private System.Windows.Forms.ColumnHeader columnHeader16;
		private System.Windows.Forms.ColumnHeader columnHeader17;
		private System.Windows.Forms.ColumnHeader columnHeader18;
		/// <summary>
		/// Row 12 for all eight cases, with its caption in lblResultRow12.
		/// </summary>
		private System.Windows.Forms.TextBox tbCase8R12;
		private System.Windows.Forms.TextBox tbCase7R12;
		private System.Windows.Forms.TextBox tbCase6R12;
		private System.Windows.Forms.TextBox tbCase5R12;
		private System.Windows.Forms.TextBox tbCase4R12;
		private System.Windows.Forms.TextBox tbCase3R12;
		private System.Windows.Forms.TextBox tbCase2R12;
		private System.Windows.Forms.TextBox tbCase1R12;
		private System.Windows.Forms.TextBox lblResultRow12;
		/// <summary>
		/// Row 14 is declared before row 13. The numeric suffix, not the declaration order, ties
		/// each box to its row.
		/// </summary>
		private System.Windows.Forms.TextBox tbCase8R14;
		private System.Windows.Forms.TextBox tbCase7R14;
		private System.Windows.Forms.TextBox tbCase6R14;
		private System.Windows.Forms.TextBox tbCase5R14;
		private System.Windows.Forms.TextBox tbCase4R14;
		private System.Windows.Forms.TextBox tbCase3R14;
		private System.Windows.Forms.TextBox tbCase2R14;
		private System.Windows.Forms.TextBox tbCase1R14;
		private System.Windows.Forms.TextBox lblResultRow14;
		private System.Windows.Forms.TextBox tbCase8R13;
		private System.Windows.Forms.TextBox tbCase7R13;
		private System.Windows.Forms.TextBox tbCase6R13;
		private System.Windows.Forms.TextBox tbCase5R13;
		private System.Windows.Forms.TextBox tbCase4R13;
		private System.Windows.Forms.TextBox tbCase3R13;
		private System.Windows.Forms.TextBox tbCase2R13;
		private System.Windows.Forms.TextBox tbCase1R13;
		private System.Windows.Forms.TextBox lblResultRow13;
		private System.Windows.Forms.Button butChooseSolution;
		private System.Windows.Forms.ColumnHeader columnHeader19;
		private System.Windows.Forms.ColumnHeader colConstruction;
		/// <summary>
		/// This multi-line style detail box is separate from the per-case grids, so its text does
		/// not come from those boxes unless it is copied across.
		/// </summary>
		private System.Windows.Forms.TextBox tbSolutionDetails;
		private System.Windows.Forms.Label lblFinalStatus;
		/// <summary>
		/// This is the final result grid, using the tbFinal prefix. Each of the eight cases has a
		/// heading and eleven rows, which makes 8 × 12 = 96 boxes, and the rows mirror rows 1 to 11
		/// of the intermediate grid. Captions are in lblFinalResultRow1 to lblFinalResultRow11, and
		/// unit boxes exist only for rows 4, 9 and 10.
		/// </summary>
		private System.Windows.Forms.TextBox tbFinalCase8R11;
		private System.Windows.Forms.TextBox tbFinalCase8R10;
		private System.Windows.Forms.TextBox tbFinalCase8R9;
		private System.Windows.Forms.TextBox tbFinalCase7R11;
		private System.Windows.Forms.TextBox tbFinalCase7R10;
		private System.Windows.Forms.TextBox tbFinalCase7R9;
		private System.Windows.Forms.TextBox tbFinalCase6R11;
		private System.Windows.Forms.TextBox tbFinalCase6R10;
		private System.Windows.Forms.TextBox tbFinalCase6R9;
		private System.Windows.Forms.TextBox tbFinalCase5R11;
		private System.Windows.Forms.TextBox tbFinalCase5R10;
		private System.Windows.Forms.TextBox tbFinalCase5R9;
		private System.Windows.Forms.TextBox tbFinalCase4R11;
		private System.Windows.Forms.TextBox tbFinalCase4R10;
		private System.Windows.Forms.TextBox tbFinalCase4R9;
		private System.Windows.Forms.TextBox tbFinalCase3R11;
		private System.Windows.Forms.TextBox tbFinalCase3R10;
		private System.Windows.Forms.TextBox tbFinalCase3R9;
		private System.Windows.Forms.TextBox tbFinalCase2R11;
		private System.Windows.Forms.TextBox tbFinalCase2R10;
		private System.Windows.Forms.TextBox tbFinalCase2R9;
		private System.Windows.Forms.TextBox tbFinalCase1R11;
		private System.Windows.Forms.TextBox tbFinalCase1R10;
		private System.Windows.Forms.TextBox tbFinalCase1R9;
		private System.Windows.Forms.TextBox lblFinalResultRow9;
		private System.Windows.Forms.TextBox lblFinalResultRow10;
		private System.Windows.Forms.TextBox lblFinalResultRow11;
		/// <summary>
		/// Only rows 9 and 10 here, plus row 4 through cmbFinalResultRow4UOM, have unit selectors
		/// in the final grid. This matches the intermediate grid.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbFinalResultRow9UOM;
		private System.Windows.Forms.ComboBox cmbFinalResultRow10UOM;
		private System.Windows.Forms.TextBox tbFinalCase8R8;
		private System.Windows.Forms.TextBox tbFinalCase8R7;
		private System.Windows.Forms.TextBox tbFinalCase8R6;
		private System.Windows.Forms.TextBox tbFinalCase8R5;
		private System.Windows.Forms.TextBox tbFinalCase8R4;
		private System.Windows.Forms.TextBox tbFinalCase8R3;
		private System.Windows.Forms.TextBox tbFinalCase8R2;
		private System.Windows.Forms.TextBox tbFinalCase8R1;
		private System.Windows.Forms.TextBox tbFinalHeadingCase8;
		private System.Windows.Forms.TextBox tbFinalCase7R8;
		private System.Windows.Forms.TextBox tbFinalCase7R7;
		private System.Windows.Forms.TextBox tbFinalCase7R6;
		private System.Windows.Forms.TextBox tbFinalCase7R5;
		private System.Windows.Forms.TextBox tbFinalCase7R4;
		private System.Windows.Forms.TextBox tbFinalCase7R3;
		private System.Windows.Forms.TextBox tbFinalCase7R2;
		private System.Windows.Forms.TextBox tbFinalCase7R1;
		private System.Windows.Forms.TextBox tbFinalHeadingCase7;
		private System.Windows.Forms.TextBox tbFinalCase6R8;
		private System.Windows.Forms.TextBox tbFinalCase6R7;
		private System.Windows.Forms.TextBox tbFinalCase6R6;
		private System.Windows.Forms.TextBox tbFinalCase6R5;
		private System.Windows.Forms.TextBox tbFinalCase6R4;
		private System.Windows.Forms.TextBox tbFinalCase6R3;
		private System.Windows.Forms.TextBox tbFinalCase6R2;
		private System.Windows.Forms.TextBox tbFinalCase6R1;
		private System.Windows.Forms.TextBox tbFinalHeadingCase6;
		private System.Windows.Forms.TextBox tbFinalCase5R8;
		private System.Windows.Forms.TextBox tbFinalCase5R7;
		private System.Windows.Forms.TextBox tbFinalCase5R6;
		private System.Windows.Forms.TextBox tbFinalCase5R5;
		private System.Windows.Forms.TextBox tbFinalCase5R4;
		private System.Windows.Forms.TextBox tbFinalCase5R3;
		private System.Windows.Forms.TextBox tbFinalCase5R2;
		private System.Windows.Forms.TextBox tbFinalCase5R1;
		private System.Windows.Forms.TextBox tbFinalHeadingCase5;
		private System.Windows.Forms.TextBox tbFinalCase4R8;
		private System.Windows.Forms.TextBox tbFinalCase4R7;
		private System.Windows.Forms.TextBox tbFinalCase4R6;
		private System.Windows.Forms.TextBox tbFinalCase4R5;
		private System.Windows.Forms.TextBox tbFinalCase4R4;
		private System.Windows.Forms.TextBox tbFinalCase4R3;
		private System.Windows.Forms.TextBox tbFinalCase4R2;
		private System.Windows.Forms.TextBox tbFinalCase4R1;
		private System.Windows.Forms.TextBox tbFinalHeadingCase4;
		private System.Windows.Forms.TextBox tbFinalCase3R8;
		private System.Windows.Forms.TextBox tbFinalCase3R7;
		private System.Windows.Forms.TextBox tbFinalCase3R6;
		private System.Windows.Forms.TextBox tbFinalCase3R5;
		private System.Windows.Forms.TextBox tbFinalCase3R4;
		private System.Windows.Forms.TextBox tbFinalCase3R3;
		private System.Windows.Forms.TextBox tbFinalCase3R2;
		private System.Windows.Forms.TextBox tbFinalCase3R1;
		private System.Windows.Forms.TextBox tbFinalHeadingCase3;
		private System.Windows.Forms.TextBox tbFinalCase2R8;
		private System.Windows.Forms.TextBox tbFinalCase2R7;
		private System.Windows.Forms.TextBox tbFinalCase2R6;
		private System.Windows.Forms.TextBox tbFinalCase2R5;
		private System.Windows.Forms.TextBox tbFinalCase2R4;
		private System.Windows.Forms.TextBox tbFinalCase2R3;
		private System.Windows.Forms.TextBox tbFinalCase2R2;
		private System.Windows.Forms.TextBox tbFinalCase2R1;
		private System.Windows.Forms.TextBox tbFinalHeadingCase2;
		private System.Windows.Forms.TextBox tbFinalCase1R8;
		private System.Windows.Forms.TextBox tbFinalCase1R7;
		private System.Windows.Forms.TextBox tbFinalCase1R6;
		private System.Windows.Forms.TextBox tbFinalCase1R5;
		private System.Windows.Forms.TextBox tbFinalCase1R4;
		private System.Windows.Forms.TextBox tbFinalCase1R3;
		private System.Windows.Forms.TextBox tbFinalCase1R2;
		private System.Windows.Forms.TextBox tbFinalCase1R1;
		private System.Windows.Forms.TextBox tbFinalHeadingCase1;
		private System.Windows.Forms.TextBox textBox106;
		private System.Windows.Forms.TextBox lblFinalResultRow1;
		private System.Windows.Forms.TextBox lblFinalResultRow2;
		private System.Windows.Forms.TextBox lblFinalResultRow3;
		private System.Windows.Forms.TextBox lblFinalResultRow4;
		private System.Windows.Forms.TextBox lblFinalResultRow5;
		private System.Windows.Forms.TextBox lblFinalResultRow6;
		private System.Windows.Forms.TextBox lblFinalResultRow7;
		private System.Windows.Forms.TextBox lblFinalResultRow8;
		private System.Windows.Forms.TextBox textBox115;
		private System.Windows.Forms.ComboBox cmbFinalResultRow4UOM;
		private System.Windows.Forms.TextBox tbMessage;
		/// <summary>
		/// This project-level checkbox is separate from chkItemNaceRequired further down, and each
		/// has its own Checked state.
		/// </summary>
		private System.Windows.Forms.CheckBox chkProjectNaceRequired;
		/// <summary>
		/// These two radio buttons check exclusively when they share a parent, so at most one of
		/// them is on at a time.
		/// </summary>
		private System.Windows.Forms.RadioButton radioPressDrop;
		private System.Windows.Forms.RadioButton radioOutletPress;
		private System.Windows.Forms.TextBox tbTag;
		private System.Windows.Forms.Label label31;
		/// <summary>
		/// cmbItem and tbItem further down are different controls, one a combo box and one a text
		/// box, despite their shared name stem.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbItem;
		private System.Windows.Forms.Label label51;
		private System.Windows.Forms.Label lblDesignTempUOM;
		private System.Windows.Forms.Label lblDesignPressUOM;
		/// <summary>
		/// The design temperature range is held as two free-text boxes. Nothing in their
		/// declarations keeps the minimum below the maximum, and their units are shown by separate
		/// labels.
		/// </summary>
		private System.Windows.Forms.TextBox tbDesignTempMax;
		private System.Windows.Forms.TextBox tbDesignTempMin;
		private System.Windows.Forms.TextBox tbShutoffPressure;
		private System.Windows.Forms.TextBox tbDesignPressure;
		private System.Windows.Forms.Label label45;
		private System.Windows.Forms.Label label44;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button butTransfer;
		private System.Windows.Forms.Label label75;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		/// <summary>
		/// A Windows Forms timer raises Tick on the UI thread, and only while Enabled is true.
		/// Setting Interval below 1 millisecond throws ArgumentOutOfRangeException.
		/// </summary>
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.TextBox tbItem;
		private System.Windows.Forms.Label label77;
		/// <summary>
		/// These text boxes share names with the ItemMaxTemp and ItemMinRequiredCv fields, but they
		/// are separate storage: the boxes hold text and the fields hold doubles. Changing one does
		/// not change the other by itself.
		/// </summary>
		private System.Windows.Forms.TextBox tbItemMaxSound;
		private System.Windows.Forms.Label label76;
		private System.Windows.Forms.TextBox tbItemMaxTemp;
		private System.Windows.Forms.Label label73;
		private System.Windows.Forms.TextBox tbItemMinRequiredCv;
		private System.Windows.Forms.Label label34;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.TextBox tbFinalMessage;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.ColumnHeader columnHeader20;
		/// <summary>
		/// Length units are held in three places: this combo box, cmbProjPrefLengthUnit and the
		/// projDefItemLengthUOM string field. Each keeps its own value.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbLengthUOM;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.ComboBox cmbProjPrefLengthUnit;
		private System.Windows.Forms.Label label80;
		private System.Windows.Forms.TextBox tbStatus;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.GroupBox groupBox9;
		/// <summary>
		/// The positioner option boxes from here to cmbPosApprovalDesc each keep their own
		/// selection. An unset box reports SelectedIndex -1.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbPositioneDisplayOption;
		private System.Windows.Forms.Label label82;
		private System.Windows.Forms.ComboBox cmbPosDiagnosticLevel;
		private System.Windows.Forms.Label label83;
		private System.Windows.Forms.ComboBox cmbPosSwitches;
		private System.Windows.Forms.Label label84;
		private System.Windows.Forms.ComboBox cmbPosOffShore;
		private System.Windows.Forms.Label label85;
		private System.Windows.Forms.ComboBox cmbPosElectConn;
		private System.Windows.Forms.Label label86;
		private System.Windows.Forms.ComboBox cmbPosAirSet;
		private System.Windows.Forms.Label label87;
		private System.Windows.Forms.ComboBox cmbPosAirSetGauge;
		private System.Windows.Forms.Label label88;
		private System.Windows.Forms.ComboBox cmbPosGaugeInternals;
		private System.Windows.Forms.Label label89;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.ComboBox cmbPosDoubleActing;
		private System.Windows.Forms.Label label90;
		private System.Windows.Forms.ComboBox cmbPosAgency;
		private System.Windows.Forms.Label label91;
		private System.Windows.Forms.ComboBox cmbPosApprovals;
		private System.Windows.Forms.Label label92;
		private System.Windows.Forms.ComboBox cmbPosApprovalDesc;
		private System.Windows.Forms.Label label93;
		private System.Windows.Forms.GroupBox groupBox11;
		/// <summary>
		/// This item-level tubing material, tubing size and fitting type set is separate from
		/// cmbTubingMaterial and cmbFittingTypeMatl above.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbtubingmtrl;
		private System.Windows.Forms.Label label94;
		private System.Windows.Forms.ComboBox cmbtubingsize;
		private System.Windows.Forms.Label label95;
		private System.Windows.Forms.ComboBox cmbfittingtype;
		private System.Windows.Forms.Label label96;
		private System.Windows.Forms.GroupBox groupBox12;
		private System.Windows.Forms.ComboBox cmbSizeEvaluation;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label64;
		/// <summary>
		/// This is the item-level supply pressure, separate from tbAvailSupplyPressure above. Each
		/// box parses on its own.
		/// </summary>
		private System.Windows.Forms.TextBox tbItemAvailableSupplyPressure;
		private System.Windows.Forms.Label label65;
		private System.Windows.Forms.CheckBox chkItemActuatorHandwheel;
		private System.Windows.Forms.ComboBox cmbItemFailPosition;
		private System.Windows.Forms.Label label63;
		private System.Windows.Forms.ComboBox cmbItemTrimCharacter;
		private System.Windows.Forms.Label label62;
		/// <summary>
		/// The item-level seat leakage box is separate from cmbMinSeatLeakage above.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbSeatLeakage;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.ComboBox cmbItemEndType;
		private System.Windows.Forms.Label label30;
		/// <summary>
		/// The rating class and the rating system are chosen in two separate boxes,
		/// cmbItemRatingClass and cmbRatingSystem. Selecting a value in one does not filter or
		/// reset the other.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbItemRatingClass;
		private System.Windows.Forms.Label label60;
		private System.Windows.Forms.ComboBox cmbItemPacking;
		private System.Windows.Forms.Label label58;
		private System.Windows.Forms.CheckBox chkItemNaceRequired;
		private System.Windows.Forms.ComboBox cmbItemITPType;
		private System.Windows.Forms.Label label47;
		private System.Windows.Forms.ComboBox cmbBodyMaterial;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label97;
		private System.Windows.Forms.ComboBox cmbRatingSystem;
		private System.Windows.Forms.Label label67;
		private System.Windows.Forms.ColumnHeader columnHeader21;
		private System.Windows.Forms.ListView lvItemPreferredTypes;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.ComboBox cmbService;
		private System.Windows.Forms.Label label68;
		/// <summary>
		/// The set point box uses a txt prefix instead of tb, and its caption and unit label are
		/// separate Label controls.
		/// </summary>
		private System.Windows.Forms.TextBox txtSetPoint;
		private System.Windows.Forms.Label lblSetPoint;
		private System.Windows.Forms.Label lblSetpointUOM;
		/// <summary>
		/// This is a second ProgressBar, separate from progressPhase2, so each keeps its own
		/// Minimum, Maximum and Value.
		/// </summary>
		private System.Windows.Forms.ProgressBar progressBar1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		/// <summary>
		/// A second UI-thread timer with its own Interval and Enabled state, independent of timer1.
		/// </summary>
		private System.Windows.Forms.Timer timer2;
		private System.Windows.Forms.Label label81;
		/// <summary>
		/// Like the other combo boxes, this one reads SelectedIndex -1 until a choice is made.
		/// </summary>
		private System.Windows.Forms.ComboBox cmbActuatorAction;
	}
}
