/*
 * Sets up the guided sell user control, connects it to the MNSS and lead databases, loads a
 * project file and its items into the form's tabs, and turns the form back into a PDRC query. The
 * constructor runs a fixed series of setup steps. Each step is guarded, so a failure shows a
 * message box and the next step still runs. AttachProjectVNX and AttachItem read project and line
 * data through the shared m_QSRC instance into the controls. prepTab3Data then fills the item
 * preference tab from the line's saved parameters or from the guided sell user defaults, but only
 * while bisfirst is true. PrepareQueryInput reads the controls back into a query configuration,
 * and GetDPMaxService reduces the loaded service data to a single pressure drop in barg.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using Microsoft.Win32.SafeHandles;

using Axmnpricing;

namespace GSCtrl
{
	public partial class ucGuidedSell : System.Windows.Forms.UserControl, IDisposable
	{

		#region :: Private members variables

		/// <summary>
		/// Wraps IntPtr.Zero with ownsHandle set to true. SafeFileHandle treats a zero handle as
		/// invalid, so disposing this releases no operating system handle.
		/// </summary>
		private SafeHandle handle = 
			new SafeFileHandle(IntPtr.Zero, true);

		private OleDbConnection m_vnxconn = new OleDbConnection();	// connection to the MNSS.mdb

		private System.Data.Common.DbConnection m_vulconn = new OleDbConnection();	// connection to the Valve db for GSLeads.
		
		private Axmnprc mnprc1 = new Axmnprc();							// control for pricing
		private AxMNSSEL.AxMNSS axMNSS1 = new AxMNSSEL.AxMNSS();			// control for Sizing

		private string	vnxFilePath = "";
		private string	vulFilePath = "";
		private string	sModelNum = "";
		private string	sHWDesc = "";
		private long	iActMod = 100;
		private	string strInSched = "";
		private	string oldInSizeValue = "";
		private	string strOutSched = "";
		private string oldOutSizeValue = "";
		public bool bisfirst = true;

		// objects such as methods and properties must be an interface
		private PDRC.IucPDRC m_PDRC = new PDRC.ucPDRC();		// pdrc for sizing
		private PDRC.IConfiguration m_QueryInput = new PDRC.Configuration();
		private CGSPricing	gsPrice = new CGSPricing();		// looks up guided sell price

		private ArrayList arSolutions = new ArrayList();
		private ArrayList arGoodSolutions = new ArrayList();
		private ArrayList arWarningSolutions = new ArrayList();
		private ArrayList arBadSolutions = new ArrayList();
		private ArrayList arFinalSolutions = new ArrayList();
		private SortedList soCheapWarningSolutions = new SortedList();
		private SortedList soQuietWarningSolutions = new SortedList();
		private SortedList soGoodSolutions = new SortedList();
		private ArrayList arChkGoodSolutions = new ArrayList();
		private ArrayList arChkWarningSolutions = new ArrayList();
		private ArrayList arChkBadSolutions = new ArrayList();
		private ArrayList arChkSizesToSkip = new ArrayList();
		private ArrayList arChkBadCvsToSkip = new ArrayList();
		private ArrayList arChkTrimVariantsToSkip = new ArrayList();

		/// <summary>
		/// Each element is cast to MNSSEL.valveCalculationData by GetDPMaxService, so anything else
		/// stored here makes that loop throw InvalidCastException. The capacity of 8 only presizes
		/// the list.
		/// </summary>
		private ArrayList arAllServiceData = new ArrayList(8);

        /// <summary>
        /// Scratch configuration used by prepTab3Data. It carries a saved body material or packing
        /// ID into a PDRC option lookup.
        /// </summary>
        private PDRC.IConfiguration gs_qi = new PDRC.Configuration();
        private QSRC m_QSRC = new QSRC();

		private double ItemMinTravelPCT = 10;
		private double ItemMaxTravelPCT = 90;
		private string ItemLengthUOM = "in";

		private ArrayList arSolvedProductLines = new ArrayList();

		#endregion

        public event DataEvent dEvent;    // Delegate
        public event DataEvent MyRefreshEvent;		// raised with "False" when the close button unloads the file
        public event DataEvent TransferCompleteHandler;	// raised with "True" after a solution is transferred, "False" after the inputs only


        #region :: Contructors


		/// <summary>
		/// Each setup call has its own try/catch on SystemException, so one failed step is reported
		/// and the remaining steps still run. The order matters: the child control is added and the
		/// form refreshed before the databases are opened and the tabs filled.
		/// </summary>
		public ucGuidedSell()
		{
			Application.EnableVisualStyles();

			try
			{				
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
			}
			catch (SystemException x)
			{
				MessageBox.Show("InitializeComponent() call failed.\r\nError: " + x.Message);
			}

			try
			{
				//----------------------------------------------
				// Put Components in control
				//----------------------------------------------
				this.Controls.Add((Control)axMNSS1);
			}
			catch (SystemException x)
			{
				MessageBox.Show("Unable to add control axMNSS1.\r\nError: " + x.Message);
			}

			try
			{
				this.Refresh();
			}
			catch (SystemException x)
			{
				MessageBox.Show("Unable to refresh ucGuidedSell.\r\nError: " + x.Message);
			}

			// Processes queued window messages before the database setup below starts.
			Application.DoEvents();

			// InitializePDRC and InitializeGSLead both take their folder from m_QSRC's MNSS
			// connection. m_QSRC is created by its field initializer, which runs before this
			// constructor body.
			try
			{				
				this.InitializePDRC();
			}
			catch (SystemException x)
			{
				MessageBox.Show("InitializePDRC() call failed.\r\nError: " + x.Message);
			}
			try
			{				
				this.InitializeGSLead();
			}
			catch (SystemException x)
			{
				MessageBox.Show("InitializeGSLead() call failed.\r\nError: " + x.Message);
			}

			try
			{
				// Tab 1 is prepared before tab 2, and a failure in either one is reported
				// separately.
				this.prepTab1Data();
			}
			catch (SystemException x)
			{
				MessageBox.Show("prepTab1Data() call failed. \r\nError: " + x.Message);
			}

			try
			{				
				this.prepTab2Data();
			}
			catch (SystemException x)
			{
				MessageBox.Show("prepTab2Data() call failed. \r\nError: " + x.Message);
			}
		}

        #endregion


        #region :: Public Methods

		/// <summary>
		/// Because the class names IDisposable again in its base list, calls through an IDisposable
		/// reference reach this method rather than the hidden Component.Dispose. It runs
		/// Dispose(true) and then suppresses finalization, since cleanup has already been done.
		/// </summary>
		public new void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

        // This function gets called by DDE
		public void AttachProjectVNX(string sVnxFilePath)
		{
			// The path is stored, and LoadFile must run before the reads below, because the
			// project name, quote number, customer and fail position all come from m_QSRC after
			// loading.
			vnxFilePath = sVnxFilePath;

			m_QSRC.LoadFile(sVnxFilePath);

			tbProjectName.Text = m_QSRC.m_CO.char1;
			tbQuoteNumber.Text = m_QSRC.m_CO.char4;
			cmbCustomerName.Text = m_QSRC.m_CUSTOMER.name;
			cmbItemFailPosition.Text = m_QSRC.GetProjectDefault(30);

			//====================================================
			// PopulateItemNumbers
			//====================================================
			cmbItem.Items.Clear();
			// Only lines whose product field equals "1" are offered, and their line numbers become
			// the entries of cmbItem.
			foreach(QSRC.typeCO_LINE co_LINE in this.m_QSRC.m_CO_LINES)
			{
				if(co_LINE.product == "1")
				{
					cmbItem.Items.Add(co_LINE.lineno);
				}
			}

			//====================================================
			// SetDefaults
			//====================================================
			this.tcTabs.SelectedTab = this.tabProcessData;
			this.tcTabs.SelectedTab.Refresh();

			Application.DoEvents();

			// If the loaded file has no lines, every project default below is skipped and the
			// controls keep their current text. Only DisableProjPrefControl still runs.
			if(m_QSRC.m_CO_LINES.Count != 0)
			{
                // Both defaults are converted with Convert.ToInt64, so an empty or non-numeric
                // slot throws FormatException. That exception is caught here, which leaves
                // facility and price list unchanged and skips the unit defaults that follow none
                // of them.
                try
                {
					// set the users defaults which are stored in the project
					this.ProjectDefaultFacilityID = System.Convert.ToInt64(m_QSRC.GetProjectDefault(20));
					this.ProjectDefaultPriceListID = System.Convert.ToInt64(m_QSRC.GetProjectDefault(22));

                }catch(SystemException x)
                {
					// The failure is written to the console only when CONSOLE_DEBUG is set;
					// otherwise it is silent.
					if(this.CONSOLE_DEBUG)
						Console.WriteLine("Unable to set price list and facility.");
                }

				// now setup project defaults
				this.cmbLiquidFlowRate.Text = m_QSRC.GetProjectDefault(1);
				this.cmbGasFlowRate.Text = m_QSRC.GetProjectDefault(2);
				this.cmbSteamFlowRate.Text = m_QSRC.GetProjectDefault(3);
				this.cmbTwoPhaseFlowRate.Text = m_QSRC.GetProjectDefault(4);
				this.cmbGasDensityUOM.Text = m_QSRC.GetProjectDefault(9);
				this.cmbPressureUOM.Text = m_QSRC.GetProjectDefault(5);
				this.cmbTemperatureUOM.Text = m_QSRC.GetProjectDefault(6);
				this.cmbLiquidVelocityUOM.Text = m_QSRC.GetProjectDefault(7);
				this.cmbProjPrefLengthUnit.Text = m_QSRC.GetProjectDefault(8);
				this.cmbCalibrationUOM.Text = m_QSRC.GetProjectDefault(23);
				this.tbMaxSoundLevel.Text = m_QSRC.GetProjectDefault(14);
				// An empty slot 64 leaves the ITP type as it is. Any other text is converted to an
				// int and mapped through GetITPDescription, and non-numeric text throws out of
				// this method. After this, any non-empty slot 230 checks the valve fast box, and
				// slot 67 leaves project NACE unchecked only when it is exactly "-".
				if(m_QSRC.GetProjectDefault(64) != "")
					this.cmbITPType.Text = GetITPDescription(Convert.ToInt32(m_QSRC.GetProjectDefault(64)));

				//****************valve fast process data----------
				if(m_QSRC.GetProjectDefault(230) == "")
					this.chkValvFast.Checked = false;
				else
					this.chkValvFast.Checked = true;
				
				if (m_QSRC.GetProjectDefault(53) == "")
				{
					this.cmbFittingTypeMatl.Text = m_QSRC.GetProjectDefault(53);
				}
				else
				{
					this.cmbFittingTypeMatl.Text = m_QSRC.GetProjectDefault(53); 
				}

					

				//*****************Process Data Tab 2*********************
				if (m_QSRC.GetProjectDefault(67) == "-")
					this.chkProjectNaceRequired.Checked = false;
				else
					this.chkProjectNaceRequired.Checked = true;
				
			}


			// Runs whether or not the project had any lines.
			this.DisableProjPrefControl();
		}

		// This function gets called by DDE 
		public void AttachItem(string sItemNumber)
		{
			// Clear Inputs
			this.ClearItemInputs();

			// Load Line
			m_QSRC.LoadLine(sItemNumber);

			// set service combo box and load service inputs

			cmbItem.SelectedItem = sItemNumber;

			// Runs last, after ClearItemInputs, LoadLine for sItemNumber and the combo selection
			// have all been done.
			UpdateServiceInputs();
			

		}
        #endregion


        #region :: Private Methods

        /// <summary>
        /// The Jet 4.0 connection string is built from the MNSS folder plus "\MNSS.mdb". If
        /// OpenConnection returns false, only a message box is shown and no exception is raised, so
        /// the constructor carries on.
        /// </summary>
        private void InitializePDRC()
		{
			Application.DoEvents();

			//----------------------------------------------
			// Open the connection by providing the 
			// Connection String to PDRC.
			//----------------------------------------------
			string s = getMnssDbPath();
			if (!this.m_PDRC.OpenConnection("Provider = Microsoft.Jet.OLEDB.4.0;Data Source =" + s + "\\MNSS.mdb;User ID=Admin;Jet OLEDB:Database Password=YOUR_DB_PASSWORD;"))
				MessageBox.Show("unable to establish connection.");

		}

		/// <summary>
		/// Creates a new CGSLead for MNLead.mdb in the lead folder, replacing any earlier gsLead
		/// instance.
		/// </summary>
		private void InitializeGSLead()
		{
			Application.DoEvents();

			//----------------------------------------------
			// Open the connection by providing the 
			// path of the lead database.
			//----------------------------------------------
			string s = getLeadDbPath() + "\\MNLead.mdb";
			this.gsLead = new CGSLead(s);
		}

		/// <summary>
		/// Folder of MNSS.mdb, as QSRC.ConnectToMNSS found it from the registry value DataPath.
		/// </summary>
		private string getMnssDbPath()
		{
			// Strips the file name from the connection's data source; for example, a data source
			// of "C:\Data\MNSS.mdb" yields "C:\Data".
			return System.IO.Path.GetDirectoryName(m_QSRC.m_mnssconn.DataSource);
		}

		/// <summary>
		/// Folder of MNLead.mdb, which is installed beside MNSS.mdb.
		/// </summary>
		private string getLeadDbPath()
		{
			// Returns the same folder as getMnssDbPath, so both databases must sit in one
			// directory.
			return getMnssDbPath();
		}

		/// <summary>
		/// The control load and the valve type load are guarded separately, so a failure in
		/// LoadControlsTab1 does not stop the valve types from being listed. Tab 1 passes false to
		/// LoadValveTypes, while tab 3 passes true.
		/// </summary>
		private void prepTab1Data()
		{
			Application.DoEvents();

			try
			{
				LoadControlsTab1();
			}
			catch (SystemException x)
			{
				MessageBox.Show("LoadControlsTab1() call failed.\r\nError: " + x.Message);
			}

			try
			{
				LoadValveTypes(ref lvTab1ValveTypes, false);
			}
			catch (SystemException x)
			{
				MessageBox.Show("LoadValveTypes() call failed.\r\nError: " + x.Message);
			}
		}

		/// <summary>
		/// The fluid type combo is cleared before it is filled, so repeated calls do not add
		/// entries twice. LoadControlsTab2 then loads the rest of tab 2.
		/// </summary>
		private void prepTab2Data()
		{
			Application.DoEvents();

			this.cmbFluidType.Items.Clear();

			COption o = new COption();
			o.id = 1; o.value = "Liquid";
			this.cmbFluidType.Items.Add(o);
			o.id = 2; o.value = "Gas";
			this.cmbFluidType.Items.Add(o);
			o.id = 3; o.value = "Steam";
			this.cmbFluidType.Items.Add(o);
			o.id = 4; o.value = "Two-Phase";
			this.cmbFluidType.Items.Add(o);

			LoadControlsTab2();
		}

		/// <summary>
		/// Fills the item preference tab. LoadControlsTab3 and the preferred type checks run on
		/// every call, while everything that restores values runs only while bisfirst is true.
		/// </summary>
		private void prepTab3Data()
		{
			Application.DoEvents();
			//-------------------------------
			// Load Controls
			//-------------------------------
			if (bisfirst)
			{
				// The preferred valve types are loaded only on the first pass, so later calls do
				// not reload that list.
				LoadValveTypes(ref lvItemPreferredTypes, true);
			}

			LoadControlsTab3();

			// Indexes 0 to 5 require at least six entries in lvItemPreferredTypes, or
			// ArgumentOutOfRangeException is thrown. When entry 5 is checked, LoadPositionerCombo
			// is also called with "Regulator".
			if (lvItemPreferredTypes.Items[5].Checked == true)
			{
				lvItemPreferredTypes.Items[5].Checked = true;
				LoadPositionerCombo("Regulator");
			}
			if (lvItemPreferredTypes.Items[4].Checked == true)
			{
				lvItemPreferredTypes.Items[4].Checked = true;
			}
			if (lvItemPreferredTypes.Items[3].Checked == true)
			{
				lvItemPreferredTypes.Items[3].Checked = true;
			}
			if (lvItemPreferredTypes.Items[2].Checked == true)
			{
				lvItemPreferredTypes.Items[2].Checked = true;
			}
			if (lvItemPreferredTypes.Items[1].Checked == true)
			{
				lvItemPreferredTypes.Items[1].Checked = true;
			}
			if (lvItemPreferredTypes.Items[0].Checked == true)
			{
				lvItemPreferredTypes.Items[0].Checked = true;
			}

		// This block runs only while bisfirst is true, and both of its paths clear the flag. On
		// later calls the method therefore ends after the checks above.
		if(this.bisfirst == true)
		{
			// A non-empty saved valve group means the line already holds a selection, so its
			// parameters are restored here. Otherwise control drops to the guided sell defaults
			// below.
			if(m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sValveGroup") != "")
			{
				// Entry n takes GS user default n + 3, so entry 5 takes default 8 and entry 0
				// takes default 3. A value of "0" unchecks the entry, and any other value,
				// including empty, checks it.
				lvItemPreferredTypes.Items[5].Checked =(m_QSRC.GetGSUserDefault(8) == "0") ? false : true;
				lvItemPreferredTypes.Items[4].Checked =(m_QSRC.GetGSUserDefault(7) == "0") ? false : true;
				lvItemPreferredTypes.Items[3].Checked =(m_QSRC.GetGSUserDefault(6) == "0") ? false : true;
				lvItemPreferredTypes.Items[2].Checked =(m_QSRC.GetGSUserDefault(5) == "0") ? false : true;
				lvItemPreferredTypes.Items[1].Checked =(m_QSRC.GetGSUserDefault(4) == "0") ? false : true;
				lvItemPreferredTypes.Items[0].Checked =(m_QSRC.GetGSUserDefault(3) == "0") ? false : true;

				if(cmbService.Enabled == true)
				{
					if(m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sTrimType") != "")
					{
						cmbService.Text = m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sTrimType");
					}
				}

				// set the body material
				if(m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sBodyMaterial") != "")
				{
					// get the ID's
					ADODB.Recordset rs = null;
					// The saved body material ID is placed in gs_qi so that PDRC returns the
					// matching option, and field 1 of the first record becomes the displayed text.
					// A non-numeric ID throws FormatException here.
					gs_qi.iValveBodyMatlID = Convert.ToInt32(m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.iBodyMaterial"));
					rs = m_PDRC.GetOptions(this.gs_qi, PDRC.Sizing.ValveBodyMaterial);
					if(rs != null)
					{
						if(rs.Fields.Count != 0 && !rs.EOF)
						{
							rs.MoveFirst();
							cmbBodyMaterial.Text = Convert.ToString(rs.Fields[1].Value);
						}
					}
				}

				// nace
				if(m_QSRC.GetParmValue("Parameters.Configuration.Valve.ConstructionDetails.sMaterialGroup") == "NACE Non Exposed Bolting" ||
					m_QSRC.GetParmValue("Parameters.Configuration.Valve.ConstructionDetails.sMaterialGroup") == "NACE Exposed Bolting")
				{
					// Only these two material groups set the box. Any other group leaves it as it
					// was rather than clearing it.
					this.chkItemNaceRequired.Checked = true;
				}

				// evaluation
				cmbSizeEvaluation.Text = m_QSRC.GetGSUserDefault(14);

				//rating system
				if(m_QSRC.GetParmValue("SizingSelection.sValveRatingSystem") != "")
				{
					cmbRatingSystem.Text = m_QSRC.GetParmValue("SizingSelection.sValveRatingSystem");
				}

				// load the rating
				if(m_QSRC.GetParmValue("Parameters.Configuration.Valve.sInletRating") != "")
				{
					cmbItemRatingClass.Text = m_QSRC.GetParmValue("Parameters.Configuration.Valve.sInletRating");
				}
			
				// end type
				if(m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sEndConnection") != "")
				{
					cmbItemEndType.Text = m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sEndConnection");
				}

				// trim charactoristics
				this.cmbItemTrimCharacter.Text = "No Preference";

				// packing

				if(m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sPacking") != "")
				{
					// get the ID's
					ADODB.Recordset rs = null;
					// Uses the same lookup as the body material, this time with the saved packing
					// ID and the ValvePacking options.
					gs_qi.iPackingMatlID = Convert.ToInt32(m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.iPacking"));
					rs = m_PDRC.GetOptions(this.gs_qi, PDRC.Sizing.ValvePacking);
					if(rs != null)
					{
						if(rs.Fields.Count != 0 && !rs.EOF)
						{
							rs.MoveFirst();
							cmbItemPacking.Text = Convert.ToString(rs.Fields[1].Value);
						}
					}
				}

				// leakage class
				if(m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sLeakageClass") != "")
				{
					cmbSeatLeakage.Text = m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sLeakageClass"); ;
				}

				// actuator action
				if(m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.Actuator.sAction") != "")
				{
					cmbActuatorAction.Text = m_QSRC.GetParmValue("Actuator.sActAction");
				}

				if(m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.Actuator.sFailPosition") != "")
				{
					cmbItemFailPosition.Text = m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.Actuator.sFailPosition");
				}
				

				// handwheel
				if(m_QSRC.GetParmValue("Actuator.sAuxHW") != "-")
				{
					// Any value other than "-", including empty, checks the handwheel box; this
					// branch never clears it.
					this.chkItemActuatorHandwheel.Checked = true;
				}

				// availible supply
				this.tbItemAvailableSupplyPressure.Text = (m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.Actuator.fAvailSupply") == " ") ? "" : m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.Actuator.fAvailSupply");

				// positioner type
				if(m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sPositionerType") != "")
				{
					this.cmbPositioneType.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sPositionerType");
				}


				// positioner model
				if(m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sModel") != "")
				{
					this.cmbItemPositionerModel.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sModel");
				}

				// ----display option
				if(m_QSRC.GetParmValue("Positioner.sDisplayOption") != "")
				{
					this.cmbPositioneDisplayOption.Text = m_QSRC.GetParmValue("Positioner.sDisplayOption");
				}

				// positioner diagnostic level
				if(m_QSRC.GetParmValue("Positioner.sDiagLevel") != "")
				{
					this.cmbPosDiagnosticLevel.Text = m_QSRC.GetParmValue("Positioner.sDiagLevel");
				}

				//positioner switches
				if(m_QSRC.GetParmValue("Positioner.sPositionTransmit") != "")
				{
					this.cmbPosSwitches.Text = m_QSRC.GetParmValue("Positioner.sPositionTransmit");
				}

				//positioner offshore
				if(m_QSRC.GetParmValue("Positioner.sOffShoreService") != "")
				{
					this.cmbPosOffShore.Text = m_QSRC.GetParmValue("Positioner.sOffShoreService");
				}
				//electrical connection
				if(m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sElectricalConn") != "")
				{
					this.cmbPosElectConn.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sElectricalConn");
				}
				//positioner airset
				if(m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sAirset") != "")
				{
					this.cmbPosAirSet.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sAirset");
				}
				//positioner airset gauge
				if(m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sAirsetGaugeType") != "")
				{
					this.cmbPosAirSetGauge.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sAirsetGaugeType");
				}
				//positioner airset gauge internals
				if(m_QSRC.GetParmValue("Positioner.sAirsetGaugeInternalsMatl") != "")
				{
					this.cmbPosGaugeInternals.Text = m_QSRC.GetParmValue("Positioner.sAirsetGaugeInternalsMatl");
				}
				//double acting
				if(m_QSRC.GetParmValue("Positioner.sDoubleActing") != "")
				{
					this.cmbPosDoubleActing.Text = m_QSRC.GetParmValue("Positioner.sDoubleActing");
				}
				//aggency
				if(m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sAgency") != "")
				{
					this.cmbPosAgency.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sAgency");
				}
				//approvals
				if(m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sApproval") != "")
				{
					this.cmbPosApprovals.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sApproval");
				}
				//approval descriptipon
				if(m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sApprovalDesc") != "")
				{
					this.cmbPosApprovalDesc.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sApprovalDesc");
				}

				// tubing material
				if(m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Tubing.sTubingMaterial") != "")
				{
					this.cmbtubingmtrl.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Tubing.sTubingMaterial");
				}

				// tubing size
				if(m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Tubing.sFittingSize") != "")
				{
					this.cmbtubingsize.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Tubing.sFittingSize");
				}

				//tubing type
				if(m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Tubing.sFittingType") != "")
				{
					this.cmbfittingtype.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Tubing.sFittingType");
				}
				// Clearing the flag and returning keeps the defaults section below from
				// overwriting the values just restored.
				bisfirst = false;

				return;
			}//if

			//==================================
			// no saved selection: use the guided sell user defaults
			//==================================
			lvItemPreferredTypes.Items[5].Checked =(m_QSRC.GetGSUserDefault(8) == "0") ? false : true;
			// Uses the same mapping as the saved branch: default n + 3 for entry n, with "0"
			// unchecking and anything else checking.
			lvItemPreferredTypes.Items[4].Checked =(m_QSRC.GetGSUserDefault(7) == "0") ? false : true;
			lvItemPreferredTypes.Items[3].Checked =(m_QSRC.GetGSUserDefault(6) == "0") ? false : true;
			lvItemPreferredTypes.Items[2].Checked =(m_QSRC.GetGSUserDefault(5) == "0") ? false : true;
			lvItemPreferredTypes.Items[1].Checked =(m_QSRC.GetGSUserDefault(4) == "0") ? false : true;
			lvItemPreferredTypes.Items[0].Checked =(m_QSRC.GetGSUserDefault(3) == "0") ? false : true;

			if(cmbService.Enabled == true)
			{
				// Service takes GS user default 9 only when its combo is enabled.
				cmbService.Text = m_QSRC.GetGSUserDefault(9);
			}

			// body material
			cmbBodyMaterial.Text = m_QSRC.GetGSUserDefault(11);

			// nace
			if(m_QSRC.GetGSUserDefault(13) != "")
				this.chkItemNaceRequired.Checked = (m_QSRC.GetGSUserDefault(13) == "0") ? false : true;
			else
				this.chkItemNaceRequired.Checked = false;

			// evaluation
			cmbSizeEvaluation.Text = m_QSRC.GetGSUserDefault(14);

			//rating system
			cmbRatingSystem.Text = m_QSRC.GetGSUserDefault(16);

			// end type
			cmbItemEndType.Text = m_QSRC.GetGSUserDefault(18);

			// trim charactoristics
			this.cmbItemTrimCharacter.Text = m_QSRC.GetGSUserDefault(20);

			// packing
			cmbItemPacking.Text = m_QSRC.GetGSUserDefault(22);

			// leakage class
			cmbSeatLeakage.Text = m_QSRC.GetGSUserDefault(24);

			// fail position
			cmbItemFailPosition.Text = m_QSRC.GetGSUserDefault(26);

			// handwheel
			if(m_QSRC.GetGSUserDefault(28) != "")
				this.chkItemActuatorHandwheel.Checked = (m_QSRC.GetGSUserDefault(28) == "0") ? false : true;
			else
				this.chkItemActuatorHandwheel.Checked = false;

			// availible supply
			this.tbItemAvailableSupplyPressure.Text = (m_QSRC.GetGSUserDefault(29) == " ") ? "" : m_QSRC.GetGSUserDefault(29);

			// positioner
			this.cmbPositioneType.Text = m_QSRC.GetGSUserDefault(30);
			// The positioner and tubing fields read the even numbered defaults from 30 to 62 in
			// steps of two, in the same order as the saved branch above.
			this.cmbItemPositionerModel.Text = m_QSRC.GetGSUserDefault(32);
			this.cmbPositioneDisplayOption.Text = m_QSRC.GetGSUserDefault(34);
			this.cmbPosDiagnosticLevel.Text = m_QSRC.GetGSUserDefault(36);
			this.cmbPosSwitches.Text = m_QSRC.GetGSUserDefault(38);
			this.cmbPosOffShore.Text = m_QSRC.GetGSUserDefault(40);
			this.cmbPosElectConn.Text = m_QSRC.GetGSUserDefault(42);
			this.cmbPosAirSet.Text = m_QSRC.GetGSUserDefault(44);
			this.cmbPosAirSetGauge.Text = m_QSRC.GetGSUserDefault(46);
			this.cmbPosGaugeInternals.Text = m_QSRC.GetGSUserDefault(48);
			this.cmbPosDoubleActing.Text = m_QSRC.GetGSUserDefault(50);
			this.cmbPosAgency.Text = m_QSRC.GetGSUserDefault(52);
			this.cmbPosApprovals.Text = m_QSRC.GetGSUserDefault(54);
			this.cmbPosApprovalDesc.Text = m_QSRC.GetGSUserDefault(56);

			// tubing
			this.cmbtubingmtrl.Text = m_QSRC.GetGSUserDefault(58);
			this.cmbtubingsize.Text = m_QSRC.GetGSUserDefault(60);
			this.cmbfittingtype.Text = m_QSRC.GetGSUserDefault(62);

			// Set last, so any later call skips both restore paths.
			bisfirst = false;
		}
		}

		/// <summary>
		/// Prepare input for a query.
		/// </summary>
		/// <param name="qi">Query input.</param>
		private void PrepareQueryInput(PDRC.IConfiguration qi)
		{
			/////////////////////////////////
			// Tab 2 : Process Data
			/////////////////////////////////

			qi.iLanguageID					= 1;
			// Each selection is sent as the ID that getSelectedOptionId returns for its combo,
			// cast to int. The language and Cv factor values nearby are constants and are not read
			// from any control.
			qi.iApplicationTypeID			= (int)getSelectedOptionId(cmbApplicationType);
			qi.dMinReqdCv					= ItemMinRequiredCv;
			qi.dMaxCvFactor					= 7;
			qi.iRatingSystemID				= (int)getSelectedOptionId(cmbRatingSystem);
			qi.dMinReqdRating				= ItemMinRequiredRating;
			qi.iRatingID					= (int)getSelectedOptionId(cmbItemRatingClass);

			// There are three cases here. If the sizing control exists and a temperature unit is
			// chosen, both limits are converted to °F and truncated to int. If the control exists
			// but no unit is chosen, the limits are left untouched. If the control is not created,
			// the fixed 100 and 32 are used.
			if (this.axMNSS1.Created == true)
			{
				if(cmbRow6UOM.Text != "")
				{
					qi.dMaxTempF				= 
						(int)this.axMNSS1.ConvertTemperatureToDegF(ItemMaxTemp, cmbRow6UOM.Text);
					qi.dMinTempF				= 
						(int)this.axMNSS1.ConvertTemperatureToDegF(ItemMinTemp, cmbRow6UOM.Text);
				}
			}
			else
			{
				qi.dMaxTempF				= 100;
				qi.dMinTempF				= 32;
			}
			qi.iGSGenEndConnID				= (int)getSelectedOptionId(cmbItemEndType);
			qi.iInletPipeSizeID				= (int)getSelectedOptionId(cmbPipeInSize);
			qi.iOutletPipeSizeID			= (int)getSelectedOptionId(cmbPipeOutSize);
			qi.iInletPipeScheduleID			= (int)getSelectedOptionId(cmbInSched);
			qi.iOutletPipeScheduleID		= (int)getSelectedOptionId(cmbOutSched);
			qi.iGenBodyMatlID				= (int)getSelectedOptionId(cmbBodyMaterial);
			qi.iFluidTypeID					= (int)getSelectedOptionId(cmbFluidType);
			qi.bIsValvFast					= false;			
			qi.iTrimCharacteristicID		= (int)getSelectedOptionId(cmbItemTrimCharacter);
			qi.bIsNace						= chkItemNaceRequired.Checked;
			qi.iUOMFlowRateID				= (int)getSelectedOptionId(cmbRow2UOM);
			qi.iPackingGroupID				= (int)getSelectedOptionId(cmbItemPacking);
			qi.iGSLeakageClassPrefID		= (int)getSelectedOptionId(cmbSeatLeakage);
			qi.iActuatorFailPositionID		= (int)getSelectedOptionId(cmbItemFailPosition);
			
			// The valve type ID is 6 when the fifth preferred entry (index 4) is checked. It is 1
			// when that entry is unchecked or the list has fewer than five entries.
			if(lvItemPreferredTypes.Items.Count > 4)
			{
				if (lvItemPreferredTypes.Items[4].Checked == true)
				{
					qi.iValveTypeID = 6;
				}	
				else
				{
					qi.iValveTypeID = 1;
				}
			}
			else
			{
				qi.iValveTypeID  = 1;
			}
			
			qi.iGSPositionerTypeID			= (int)getSelectedOptionId(cmbPositioneType);
			qi.iGSPositionerModelID			= (int)getSelectedOptionId(cmbItemPositionerModel);
			qi.iGSDisplayOptionID			= (int)getSelectedOptionId(cmbPositioneDisplayOption);
			qi.iGSDiagnosticsID				= (int)getSelectedOptionId(cmbPosDiagnosticLevel);
			qi.iGSPositionerSwitchID		= (int)getSelectedOptionId(cmbPosSwitches);
			qi.iGSOffshoreServiceID			= (int)getSelectedOptionId(cmbPosOffShore);
			qi.iGSElectricalConnectionID	= (int)getSelectedOptionId(cmbPosElectConn);
			qi.iGSPositionerAirsetID		= (int)getSelectedOptionId(cmbPosAirSet);
			qi.iGSPositionerAirsetGaugeID	= (int)getSelectedOptionId(cmbPosAirSetGauge);
			qi.iGSGaugeInternalsID			= (int)getSelectedOptionId(cmbPosGaugeInternals);
			qi.iGSDoubleActingID			= (int)getSelectedOptionId(cmbPosDoubleActing);
			qi.iGSPositionerAgencyID		= (int)getSelectedOptionId(cmbPosAgency);
			qi.iGSPositionerApprovalID		= (int)getSelectedOptionId(cmbPosApprovals);
			qi.iGSApprovalDescriptionID		= (int)getSelectedOptionId(cmbPosApprovalDesc);
			
			// GetFirstOption is queried with qi as filled so far, so the positioner IDs above are
			// already set when it runs. Its first element is converted to the pneumatics ID.
			qi.iGSPneumaticsID				= Convert.ToInt32(GetFirstOption(qi, PDRC.GSPositioner.Pneumatics)[0]);
			qi.iTubingMatlID				= (int)getSelectedOptionId(cmbtubingmtrl);
			qi.iFittingSizeID				= (int)getSelectedOptionId(cmbtubingsize);
			qi.iFittingTypeID				= (int)getSelectedOptionId(cmbfittingtype);

			// Index 0 of the size evaluation combo gives 0; any other index, including -1 for no
			// selection, gives 1.
			if(cmbSizeEvaluation.SelectedIndex == 0)
			{ 
				qi.iPipeSizeOp = 0;
			}
			else
			{
				qi.iPipeSizeOp = 1;
			}
		}

		/// <summary>
		/// Returns the largest DP among services with a positive flow rate, converted to barg. For
		/// example, services with DP 50 and 120 and positive flows give dDP 120, which is then
		/// converted. If no service has flow, 0 and an empty unit are passed to the conversion.
		/// </summary>
		private double GetDPMaxService()
		{

			double ret;

			double dDP = 0;		//  dDP must be in MPA to call getSGVaporPressures
			string sUOM = "";
			foreach(MNSSEL.valveCalculationData vcdTemp in arAllServiceData)
			{
				if(vcdTemp.inputDat.s_dFlowRate > 0)	// don't check if service doesn't exist
				{
					if (vcdTemp.inputDat.s_dDP > dDP)
					{
						dDP = vcdTemp.inputDat.s_dDP;
					}//if
					// The unit is taken from the last service with flow, which is not necessarily
					// the one with the largest DP.
					sUOM = vcdTemp.UOM.s_sPressureUM;
				}
			}// foreach
			// CreateControl makes sure the ActiveX control exists before its conversion method is
			// called.
			this.axMNSS1.CreateControl();
			ret = this.axMNSS1.convertPressureToBarG(dDP,sUOM);

			return ret;
		}

        #endregion

    } // Class
} // namespace
