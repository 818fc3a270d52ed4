/*
 * Persists guided-sell settings for the selected item and validates process data on this user
 * control. SetValue writes a CONFIG row for the line chosen in cmbItem, after
 * CheckPARAMNAMEIsFloat asks over m_QSRC's own connection whether the parameter also needs its
 * DECI1 column set. SetProjectDefValue and SetCOLINEValue write other tables over the same
 * m_vnxconn, while SetVULValue writes user defaults over m_vulconn. ConnectVNX and ConnectVUL must
 * open those two connections before any setter runs, and CloseAllConnections closes them. The
 * process-data handlers raise design pressure and design temperature from the case values, and
 * tcTabs_Selecting checks the cases when the selected tab is Item Defaults.
 */
using PDRC;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Windows.Forms;

namespace GSCtrl
{
	public partial class ucGuidedSell : System.Windows.Forms.UserControl, IDisposable
	{

		#region serial related code
		#region CloseAllConnections
        /// <summary>
        /// Each connection is closed only if it reports Open; both fields must already be non-null
        /// here.
        /// </summary>
        void CloseAllConnections()
        {
            if (m_vnxconn.State == ConnectionState.Open)
                m_vnxconn.Close();
            if (m_vulconn.State == ConnectionState.Open)
                m_vulconn.Close();
        }
		#endregion

		#region Setting Value for connections

		#region SetValue
		/// <summary>
		/// Writes sValue into CONFIG.PARAMVALUE for sPARAMNAME on the item line picked in cmbItem,
		/// and into DECI1 as well when BTL_PARAM marks the parameter as a float.
		/// </summary>
		private void SetValue(string sValue, string sPARAMNAME)
		{
			// Only non-empty strings that m_QSRC.IsNumeric accepts are normalised; any other text
			// is stored unchanged, and null is later sent as an empty string.
			if (sValue != null && sValue != "" && m_QSRC.IsNumeric(sValue))
			{
				if (sValue.Contains(","))
				{
					sValue = sValue.Replace(",", ".");
				}

				if (sValue.Contains("'"))
				{
					sValue = sValue.Replace("'", "~");
				}

				// A fraction without a leading digit gains one: ".5" parses to 0.5, which lies
				// between 0 and 1, so the stored text becomes "0.5".
				if (Convert.ToDouble(sValue) < 1 && Convert.ToDouble(sValue) > 0)
				{
					sValue = "0" + sValue;
				}
			}
			bool isFloat = false;

			// Each call makes one lookup through CheckPARAMNAMEIsFloat, which opens and closes
			// m_QSRC's connection, before the update runs.
			isFloat = (CheckPARAMNAMEIsFloat(sPARAMNAME, "IS_FLOAT"));
			string sSQLStatement = "";

			if (isFloat)
			{
				if (sValue == null) { sValue = ""; }
				// A float parameter with no value gets DECI1 set to Null in the SQL text itself,
				// so no second parameter is added below.
				if (sValue == "")
				{
					sSQLStatement = "UPDATE CONFIG SET PARAMVALUE = ? , DECI1 = Null ";
				}
				else
				{
					sSQLStatement = "UPDATE CONFIG SET PARAMVALUE = ? , DECI1 = ?";

				}
			}
			else
			{
				sSQLStatement = "UPDATE CONFIG SET PARAMVALUE = ?";
			}

			sSQLStatement = sSQLStatement + " WHERE PARAMNAME = ?";
			// Convert.ToInt32 of a null SelectedItem gives 0, so with no item selected the update
			// targets LINE = 0.
			sSQLStatement = sSQLStatement + " AND LINE = " + Convert.ToInt32(cmbItem.SelectedItem);

			OleDbCommand vnxComm = new OleDbCommand(sSQLStatement, m_vnxconn);
			// OLE DB binds '?' placeholders by position, not by the "@" names, so parameters must
			// be added in the order the placeholders appear: value, then the optional DECI1, then
			// name.
			vnxComm.Parameters.AddWithValue("@PARAMVALUE", sValue ?? "");
			// Mirrors the choice of statement above; adding DECI1 when the statement has no second
			// placeholder would shift PARAMNAME out of place.
			if (isFloat && sValue != "")
			{
				vnxComm.Parameters.AddWithValue("@DECI1", sValue);
			}
			vnxComm.Parameters.AddWithValue("@PARAMNAME", sPARAMNAME.ToString());
			vnxComm.ExecuteNonQuery();
			vnxComm.Dispose();
		}
		#endregion
		 
		#region SetVULValue
		/// <summary>
		/// Updates ATTRIBVALUE in every GS_USERDEFAULTS row whose ATTRIBNAME matches, over the user
		/// library connection.
		/// </summary>
		private void SetVULValue(string sValue, string sATTRIBNAME)
		{
			// An empty value is stored as a single space instead; null passes this check and is
			// sent as an empty string by the parameter below.
			if (sValue == "")
			{
				sValue = " ";
			}
			string sSQLStatement = "";
			sSQLStatement = "UPDATE GS_USERDEFAULTS SET ATTRIBVALUE = ?";
			sSQLStatement = sSQLStatement + " WHERE ATTRIBNAME = ?";

			// The command is built through the DbCommand API with unnamed parameters, which bind
			// to the '?' placeholders in the order they are added.
			DbCommand Comm = m_vulconn.CreateCommand();
			Comm.CommandText = sSQLStatement;
			DbParameter valueParam = Comm.CreateParameter();
			valueParam.Value = sValue ?? "";
			Comm.Parameters.Add(valueParam);
			DbParameter nameParam = Comm.CreateParameter();
			nameParam.Value = sATTRIBNAME.ToString();
			Comm.Parameters.Add(nameParam);
			// Only a DbException, as the OLE DB command throws, is caught and reported. Any other
			// failure propagates, and then the command is not disposed.
			try
			{
				Comm.ExecuteNonQuery();
			}
			catch (DbException e)
			{
				// The message names the attribute and the value, and the method then goes on to
				// dispose the command.
				MessageBox.Show("Problem with your user library file (vul).\r\n Unable to update your default: " + sATTRIBNAME + " with value " + sValue + "\r\n Contact ValSpeQ Support.");
			}

			Comm.Dispose();
		}

		#endregion

		#region SetProjectDefValue
		/// <summary>
		/// Writes ATTRIBVALUE for every PROJECTDEFAULTS row with the given ATTRIBNAME; unlike
		/// SetValue there is no line filter, and null arguments are sent as empty strings.
		/// </summary>
		private void SetProjectDefValue(string sValue, string ATTRIBNAME)
		{
			string sSQLStatement = "";
			sSQLStatement = "UPDATE PROJECTDEFAULTS SET ATTRIBVALUE = ?";
			sSQLStatement = sSQLStatement + " WHERE ATTRIBNAME = ?";
			OleDbCommand PreferenceComm = new OleDbCommand(sSQLStatement, m_vnxconn);
			PreferenceComm.Parameters.AddWithValue("@ATTRIBVALUE", sValue ?? "");
			PreferenceComm.Parameters.AddWithValue("@ATTRIBNAME", ATTRIBNAME ?? "");
			PreferenceComm.ExecuteNonQuery();
			PreferenceComm.Dispose();
		}

		#endregion

		#region SetCOLINEValue
		/// <summary>
		/// Sets one column of the CO_LINE row whose LINE_NO is the item selected in cmbItem.
		/// </summary>
		private void SetCOLINEValue(string ColumnName, string sValue)
		{

			string sSQLStatement = "";
			// ColumnName goes into the statement text as it stands, so it must be the exact name
			// of a CO_LINE column; only the value is passed as a parameter.
			sSQLStatement = "UPDATE CO_LINE SET " + ColumnName + " = ?";
			sSQLStatement = sSQLStatement + " WHERE LINE_NO =" + Convert.ToInt32(cmbItem.SelectedItem);
			OleDbCommand vnxComm = new OleDbCommand(sSQLStatement, m_vnxconn);
			vnxComm.Parameters.AddWithValue("@VALUE", sValue ?? "");
			vnxComm.ExecuteNonQuery();
			vnxComm.Dispose();

		}

		#endregion

		#endregion

		#region Connect

		#region ConnectVNX
		/// <summary>
		/// Points m_vnxconn at the file in vnxFilePath through the Jet OLE DB 4.0 provider and
		/// opens it.
		/// </summary>
		public void ConnectVNX()
		{
			m_vnxconn.ConnectionString = "Provider = Microsoft.JET.OLEDB.4.0;Data Source = " + vnxFilePath;
			try
			{
				// An OleDbException here is swallowed without a message, so the only sign of
				// failure is that m_vnxconn is not Open afterwards.
				m_vnxconn.Open();
			}
			catch (OleDbException)
			{
			}
		}


		#endregion

		#region ConnectVUL
		/// <summary>
		/// Opens the user library, a .vul database in the current user's Personal folder, through
		/// the same Jet provider.
		/// </summary>
		public void ConnectVUL()
		{
			m_vulconn.ConnectionString = "Provider = Microsoft.JET.OLEDB.4.0;Data Source = " + Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\ValspeQ.vul";
			try
			{
				m_vulconn.Open();
			}
			catch (OleDbException exVUL)
			{
				// The failure is reported with the provider's error code and message, and
				// m_vulconn is left unopened.
				MessageBox.Show("Unable to Open the User library (*.vul).\r\nError: " + exVUL.ErrorCode + " : " + exVUL.Message);
				return;
			}
		}

		#endregion

		#endregion

		#region Check

		#region CheckPARAMNAMEIsFloat

		/// <summary>
		/// Returns the IS_FLOAT flag of the BTL_PARAM row that has IS_FORCV set and the given
		/// PARAMNAME, or false when no such row exists.
		/// </summary>
		public bool CheckPARAMNAMEIsFloat(string PARAMNAME, string selection)
		{
			bool bCheckResult = false;
			// The connection is opened only if Closed, but at the end it is closed whenever it is
			// Open, even if it was already open when this method was called.
			if (m_QSRC.m_mnssconn.State == ConnectionState.Closed)
			{
				m_QSRC.m_mnssconn.Open();
			}
			OleDbDataReader vnxReader;
			string sSQLStatement = "";

			// selection is placed into the SELECT list as text, while the reader below always
			// reads the IS_FLOAT column, so selection must include that column.
			sSQLStatement = "Select " + selection;
			sSQLStatement = sSQLStatement + " From BTL_PARAM Where IS_FORCV = TRUE ";
			sSQLStatement = sSQLStatement + " AND PARAMNAME = ?";

			OleDbCommand habComm = new OleDbCommand(sSQLStatement, m_QSRC.m_mnssconn);
			habComm.Parameters.AddWithValue("@PARAMNAME", PARAMNAME ?? "");
			vnxReader = habComm.ExecuteReader();
			// With several matching rows the last one read decides the result; the value's text
			// must parse with Boolean.Parse, such as "True" or "False".
			while (vnxReader.Read())
			{
				bCheckResult = Boolean.Parse(vnxReader.GetValue(vnxReader.GetOrdinal("IS_FLOAT")).ToString());
			}
			if (vnxReader.IsClosed == false)
			{
				vnxReader.Close();
			}
			habComm.Dispose();
			if (m_QSRC.m_mnssconn.State == ConnectionState.Open)
			{
				m_QSRC.m_mnssconn.Close();
			}
			return bCheckResult;
		}

		#endregion

		#endregion

		#region ToolBar Button

		/// <summary>
		/// Unloads the current file through m_QSRC and then, if there is a subscriber, raises
		/// MyRefreshEvent with the text "False".
		/// </summary>
		private void toolStripButton1_Click(object sender, System.EventArgs e)
		{
			m_QSRC.UnloadCurrentFIle();
			if (MyRefreshEvent != null)
			{
				MyRefreshEvent(false.ToString());
			}
		}

		#endregion

		/// <summary>
		/// Runs as tcTabs changes tab. When the selected tab is "Item Defaults" it validates the
		/// process-data cases, calls button2_Click when they pass, and finally checks the inlet
		/// pipe size against ItemMinRequiredCv.
		/// </summary>
		private void tcTabs_Selecting(object sender, TabControlCancelEventArgs e)
		{
			if (tcTabs.SelectedTab.Text == "Item Defaults")
			{
				bool isError = false;

				string tbCaseRow;
				string tbCase;
				string tbCases;
				string tbCasePress;
				string tbCaseTemp;
				string designFlow;
				string designPress;
				string designTemp;

				// The flag is reset on every check and becomes true only once a case with all
				// needed fields is found.
				bCheckServiceCondition = false;

				designPress = tbDesignPressure.Text;
				designTemp = tbDesignTempMax.Text;
				
				//Deafult case when Design Pressure and Temperature is not entered"
				if(cmbPipeInSize.SelectedItem == null)
				{
					// Without a pipe size no case is validated and the user is sent back to the
					// process-data tab, though the pipe size check at the end still runs.
					MessageBox.Show("Please select pipe size");
					tcTabs.SelectTab(tabProcessData);
				}
				else if (designPress == "0" || designTemp == "")
				{

					// Runs when design pressure is "0" or design temperature is empty. A case
					// counts as used when its Row2 box has text; then its Row6, Row4 and Row3
					// boxes must all be filled, and the first blank one stops the loop with a
					// message.
					for (int d = 1; d <= 8; d++)
					{
						tbCase = "tbCase" + d + "Row" + 2 + "Value";
						tbCaseRow = tabProcessData.Controls[tbCase].Text;

						if (tbCase == "tbCase" + d + "Row" + 2 + "Value" && tbCaseRow != "")
						{
							tbCases = tabProcessData.Controls["tbCase" + d + "Row" + 6 + "Value"].Text;
							tbCasePress = tabProcessData.Controls["tbCase" + d + "Row" + 4 + "Value"].Text;
							tbCaseTemp = tabProcessData.Controls["tbCase" + d + "Row" + 3 + "Value"].Text;
							//Checking temperature value
							if (tbCases == "")
							{
								MessageBox.Show("Check temperature data");
								tcTabs.SelectTab(tabProcessData);
								isError = true;
								bCheckServiceCondition = false;
								break;
							}
							//Checking Deliverable pressure
							if (tbCasePress == "")
							{
								MessageBox.Show("Check outlet pressure data");
								tcTabs.SelectTab(tabProcessData);
								isError = true;
								bCheckServiceCondition = false;
								break;

							}
							//Checking inlet value
							if (tbCaseTemp == "")
							{
								MessageBox.Show("Check inlet pressure data");
								tcTabs.SelectTab(tabProcessData);
								isError = true;
								bCheckServiceCondition = false;
								break;
							}
							// A complete case sets the flag, and later complete cases keep it set;
							// an error in a later case clears it again and breaks out.
							if (tbCaseRow != "" && tbCases != "" && tbCasePress != "" && tbCaseTemp != "")
							{
								bCheckServiceCondition = true;
							}

								
							
						}
					}
					//Calling OKBtn if checking serivce condition returns TRUE
					if (bCheckServiceCondition)
					{
						// Called with null sender and event args, so button2_Click must not rely
						// on them.
						button2_Click(null, null);
					}
					else if(!bCheckServiceCondition && !isError && designPress == "")
					{
						// Reached only when no complete case was found, no error was shown and
						// design pressure is empty. Design pressure "" and design temperature ""
						// with no Row2 filled gives this message; design pressure "0" with no
						// cases gives none.
						MessageBox.Show("Missing Design Pressure or Design Temperature");
						tcTabs.SelectTab(tabProcessData);
					}
				}
				else if (designPress != "" || designTemp != "")
				{
					//Checking with design pressure or design temperature values
					for (int d = 1; d <= 8; d++)
					{
						// When design pressure is not "0" and design temperature is filled, the
						// same case check runs, except that Row4 and Row3 are required only while
						// their text boxes are enabled.
						tbCase = "tbCase" + d + "Row" + 2 + "Value";
						tbCaseRow = tabProcessData.Controls[tbCase].Text;

						if (tbCase == "tbCase" + d + "Row" + 2 + "Value" && tbCaseRow != "")
						{
							tbCases = tabProcessData.Controls["tbCase" + d + "Row" + 6 + "Value"].Text;
							tbCasePress = tabProcessData.Controls["tbCase" + d + "Row" + 4 + "Value"].Text;
							tbCaseTemp = tabProcessData.Controls["tbCase" + d + "Row" + 3 + "Value"].Text;
							//Checking tempereture value
							if (tbCases == "")
							{
								MessageBox.Show("Check temperature data");
								tcTabs.SelectTab(tabProcessData);
								isError = true;
								bCheckServiceCondition = false;
								break;
							}
							//Checking Deliverable pressure
							if (tabProcessData.Controls["tbCase" + d + "Row" + 4 + "Value"].Enabled && tbCasePress == "")
							{
								MessageBox.Show("Check outlet pressure data");
								tcTabs.SelectTab(tabProcessData);
								isError = true;
								bCheckServiceCondition = false;
								break;

							}
							//Checking inlet value
							if (tabProcessData.Controls["tbCase" + d + "Row" + 3 + "Value"].Enabled && tbCaseTemp == "")
							{
								MessageBox.Show("Check inlet pressure data");
								tcTabs.SelectTab(tabProcessData);
								isError = true;
								bCheckServiceCondition = false;
								break;
							}
							// This still needs all four boxes non-empty, so a case whose disabled
							// Row4 or Row3 box is blank passes the check without setting the flag.
							if (tbCaseRow != "" && tbCases != "" && tbCasePress != "" && tbCaseTemp != "")
							{
								bCheckServiceCondition = true;
							}
								
							
						}
					}
					//Calling OKBtn if checking serivce condition returns TRUE
					if (bCheckServiceCondition)
					{
						button2_Click(null, null);
					}
				}
				else
				{
					button2_Click(null, null);
				}

				// Runs on every pass through this branch, whatever the validation above decided:
				// field 1 of the first record from m_PDRC.GetOptions for the inlet pipe size, as
				// an integer, is compared with ItemMinRequiredCv.
				var rec = m_PDRC.GetOptions(gs_qi, Sizing.svsInletPipeSize);
				if (rec != null && rec.RecordCount > 0)
				{
					rec.MoveFirst();
					if (Convert.ToInt32(rec.Fields[1].Value) < ItemMinRequiredCv)
					{
						MessageBox.Show("Please increase inlet pipe size.");
						// As in the checks above, the user is moved back by selecting
						// tabProcessData; the Selecting event itself is never cancelled.
						tcTabs.SelectTab(tabProcessData);
					}
				}
			}
		}

		/// <summary>
		/// Resets each special-override pair for the item line: the flag parameter is set to "0"
		/// and its matching value parameter to an empty string.
		/// </summary>
		private void ClearCustomParameters()
		{
			// Clear User Custom Defaults
			SetValue("0", "Parameters.Specials.bModelNum");
			// Each SetValue call does its own float lookup and update, so every line here issues
			// one BTL_PARAM query and one CONFIG update; an empty value on a float parameter also
			// sets DECI1 to Null.
			SetValue("", "Parameters.Sizing.ValveActuator.ValveSelection.svsModelNum");
			SetValue("0", "Parameters.Specials.bInletSize");
			SetValue("", "Parameters.Configuration.Valve.svfInletSize");
			SetValue("0", "Parameters.Specials.bOutletSize");
			SetValue("", "Parameters.Configuration.Valve.svfOutletSize");
			SetValue("0", "Parameters.Specials.bMatGroup");
			SetValue("", "Parameters.Configuration.Valve.ConstructionDetails.svsMaterialGroup");
			SetValue("0", "Parameters.Specials.bRatingSystem");
			SetValue("", "SizingSelection.svsValveRatingSystem");
			SetValue("0", "Parameters.Specials.bRating");
			SetValue("", "Parameters.Sizing.ValveActuator.ValveSelection.svsValveRating");
			SetValue("0", "Parameters.Specials.bBodyMaterial");
			SetValue("", "Parameters.Sizing.ValveActuator.ValveSelection.svsBodyMaterial");
			SetValue("0", "Parameters.Specials.bEndConnection");
			SetValue("", "Parameters.Sizing.ValveActuator.ValveSelection.svsEndConnection");
			SetValue("0", "Parameters.Specials.bBonnetType");
			SetValue("", "Parameters.Sizing.ValveActuator.ValveSelection.svsBonnetType");
			SetValue("0", "Special.bBellowsSeal");
			SetValue("", "Materials.svsBellowsSeal");
			SetValue("0", "Special.bLubeHole");
			SetValue("", "ValveSelection.svsLubeHole");
			SetValue("0", "Special.bLubeGrease");
			SetValue("", "ValveSelection.svsLubeGrease");
			SetValue("0", "Parameters.Specials.bPacking");
			SetValue("", "Parameters.Sizing.ValveActuator.ValveSelection.svsPacking");
			SetValue("0", "Parameters.Specials.bTrimType");
			SetValue("", "Parameters.Sizing.ValveActuator.ValveSelection.svsTrimType");
			SetValue("0", "Parameters.Specials.bPlugType");
			SetValue("", "Parameters.Configuration.Valve.ConstructionDetails.svsPlugType");
			SetValue("0", "Parameters.Specials.bLeakageClass");
			SetValue("", "Parameters.Sizing.ValveActuator.ValveSelection.svsLeakageClass");
			SetValue("0", "Parameters.Specials.bSeatRingType");
			SetValue("", "Parameters.Configuration.Valve.ConstructionDetails.svsSeatRingType");
			SetValue("0", "Parameters.Specials.bSpecifyCv");
			SetValue("", "Parameters.Sizing.ValveActuator.ValveSelection.svfRatedCv");
			SetValue("0", "Parameters.Specials.bMatStem");
			SetValue("", "Parameters.Configuration.Materials.svsStemShaft");
			SetValue("0", "Parameters.Specials.bMatPlug");
			SetValue("", "Parameters.Configuration.Materials.svsPlug");
			SetValue("0", "Parameters.Specials.bMatSeatRing");
			SetValue("", "Parameters.Configuration.Materials.svsSeatRing");
			SetValue("0", "Special.Actuator.bAction");
			SetValue("", "Parameters.Sizing.ValveActuator.Actuator.svsAction");
			SetValue("0", "Parameters.Specials.bBonnetMaterial");
			SetValue("", "Parameters.Configuration.Materials.svsBonnet");
			SetValue("0", "Parameters.Specials.bMatBodyStuds");
			SetValue("", "Parameters.Configuration.Materials.svsBodyStuds");
			SetValue("0", "Parameters.Specials.bMatRetainer");
			SetValue("", "Parameters.Configuration.Materials.svsRetainer");
			SetValue("0", "Parameters.Specials.bMatBushing");
			SetValue("", "Parameters.Configuration.Materials.svsBushing");
			SetValue("0", "Parameters.Specials.bMatPackORing");
			SetValue("", "Parameters.Configuration.Materials.svsPackingORing");
			SetValue("0", "Special.Actuator.bDiaphragmMatl");
			SetValue("", "Actuator.svsDiaphragmMatl");
			SetValue("0", "Special.Actuator.bYokeMatl");
			SetValue("", "Actuator.svsYokeMatl");
			SetValue("0", "Special.bAuxHW");
			SetValue("", "Actuator.svsAuxHW");
			SetValue("0", "Special.Actuator.bCvAdjustmentOption");
			SetValue("", "Actuator.svsCvAdjustmentOption");
			SetValue("0", "Special.Actuator.bCylinderTubeMatl");
			SetValue("", "Actuator.svsCylinderTubeMatl");
			SetValue("0", "Special.Actuator.bModel");
			SetValue("", "Parameters.Sizing.ValveActuator.Actuator.svsModel");
			SetValue("0", "Special.Actuator.bSize");
			SetValue("", "Parameters.Sizing.ValveActuator.Actuator.svsSize");
			SetValue("0", "Special.Actuator.bSpringRange");
			SetValue("", "Parameters.Sizing.ValveActuator.Actuator.svsSpringRange");
			SetValue("0", "Special.Actuator.bActuatorType");
			SetValue("", "Parameters.Sizing.ValveActuator.Actuator.svsType");
			SetValue("0", "Special.Actuator.bFailPosition");
			SetValue("", "Parameters.Sizing.ValveActuator.Actuator.svsFailPosition");
			SetValue("0", "Special.Actuator.bMountingPosition");
			SetValue("", "Parameters.Sizing.ValveActuator.Actuator.svsMounting");
			SetValue("0", "Special.Actuator.bVolumeTank");
			SetValue("", "Actuator.svsVolumeTank");
			SetValue("0", "Special.Actuator.bVolumeTankMaterial");
			SetValue("", "Actuator.svsVolumeTankMaterial");
			SetValue("0", "Special.Actuator.bValveInstallation");
			SetValue("", "Actuator.svsValveInstallation");

		}


		// Clear Generic Custom Materials Defaults

		private void ClearGenericMaterialsParam()
		{
			// Sets thirty generic-material flags to "0" for the selected item line; unlike
			// ClearCustomParameters, no matching value parameters are cleared.
			SetValue("0", "UserDefaults.bGenericRetainerScrewMatl");
			SetValue("0", "UserDefaults.bGenericRetainerWasherMatl");
			SetValue("0", "UserDefaults.bGenericRetainingRingMatl");
			SetValue("0", "UserDefaults.bGenericSafetyPinMatl");
			SetValue("0", "UserDefaults.bGenericBushingMatl");
			SetValue("0", "UserDefaults.bGenericSeatMatl");
			SetValue("0", "UserDefaults.bGenericSeatRGasketMatl");
			SetValue("0", "UserDefaults.bGenericSeatSupportRingMatl");
			SetValue("0", "UserDefaults.bGenericSpacerTubeMatl");
			SetValue("0", "UserDefaults.bGenericWaveSpringMatl");
			SetValue("0", "UserDefaults.bGenericBackupRingMatl");
			SetValue("0", "UserDefaults.bGenericBalanceSealMatl");
			SetValue("0", "UserDefaults.bGenericBodyGasketMatl");
			SetValue("0", "UserDefaults.bGenericFlatConicalSpringMatl");
			SetValue("0", "UserDefaults.bGenericMetalSealMatl");
			SetValue("0", "UserDefaults.bGenericMetalSeatGasketMatl");
			SetValue("0", "UserDefaults.bGenericPackingBoxRingWasherMatl");
			SetValue("0", "UserDefaults.bGenericPackingFlangeMatl");
			SetValue("0", "UserDefaults.bGenericPackingFollowerMatl");
			SetValue("0", "UserDefaults.bGenericPackingMatl");
			SetValue("0", "UserDefaults.bGenericPackingOringMatl");
			SetValue("0", "UserDefaults.bGenericPackingSpacerMatl");
			SetValue("0", "UserDefaults.bGenericPinMatl");
			SetValue("0", "UserDefaults.bGenericPinShaftGasketMatl");
			SetValue("0", "UserDefaults.bGenericPinShaftMatl");
			SetValue("0", "UserDefaults.bGenericPlugMatl");
			SetValue("0", "UserDefaults.bGenericRadialSealMatl");
			SetValue("0", "UserDefaults.bGenericRetainerCageMatl");
			SetValue("0", "UserDefaults.bGenericStemShaftMatl");
			SetValue("0", "UserDefaults.bGenericSealRetainerMatl");

		}

		#endregion

		#region Implementing the Radio buttons

		/// <summary>
		/// All three radio buttons share one action, re-sorting through CustomSort.
		/// </summary>
		private void radioButton1_Click(object sender, System.EventArgs e)
		{
			CustomSort();
		}

		private void radioButton2_Click(object sender, System.EventArgs e)
		{
			CustomSort();
		}

		private void radioButton3_Click(object sender, System.EventArgs e)
		{
			CustomSort();
		}

		#endregion

		/// <summary>
		/// Picks the auxiliary handwheel ID and description for an actuator model; with the
		/// handwheel box unchecked, or for any model outside 1 to 36, the result is ID 1 with "-".
		/// </summary>
		void getHandwheel(long iActModelID, ref long AuxHWID, ref string sAusHWDesc)
		{
			if (chkItemActuatorHandwheel.CheckState == System.Windows.Forms.CheckState.Checked)
			{
				switch (iActModelID)
				{
					case long n when (n >= 1 && n <= 36):
						switch (n)
						{
							// Models in this list get a side-mounted handwheel, ID 2; for example
							// model 12 returns 2 and "Side Mounted".
							case 3: case 5: case 6: case 8: case 9: case 10: case 11: case 12: case 13: case 14:
							case 15: case 16: case 17: case 18: case 19: case 21: case 22: case 23: case 24:
							case 29: case 30: case 31: case 32: case 33: case 35: case 36:
								AuxHWID = 2;
								sAusHWDesc = "Side Mounted";
								break;
							// Models 1, 2, 7 and 25 to 28 get a top-mounted handwheel, ID 3.
							case 1: case 2: case 7: case 25: case 26: case 27: case 28:
								AuxHWID = 3;
								sAusHWDesc = "Top Mounted";
								break;
							// Within 1 to 36, only models 4, 20 and 34 fall through to this
							// default.
							default:
								AuxHWID = 1;
								sAusHWDesc = "-";
								break;
						}
						break;
					default:
						AuxHWID = 1;
						sAusHWDesc = "-";
						break;
				}
			}
			else
			{
				AuxHWID = 1;
				sAusHWDesc = "-";
			}

		}

		private void cmbItemFailPosition_SelectedIndexChanged(object sender, EventArgs e)
		{

		}

		/////////////////////
		/// INPUT PRESSURE
		////////////////////
		#region Validation for Inlet Pressure, Outlet Pressure and Diffrential Pressure

		private void tbCase1Row3Value_Leave(object sender, EventArgs e)
		{
			// Each Row3 leave handler passes its own case's text to validateInputPressure; the
			// catch only rethrows, so a conversion error propagates out of the event.
			try
			{
				validateInputPressure(tbCase1Row3Value.Text);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void tbCase2Row3Value_Leave(object sender, EventArgs e)
		{
			try
			{
				validateInputPressure(tbCase2Row3Value.Text);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void tbCase3Row3Value_Leave(object sender, EventArgs e)
		{
			try
			{
				validateInputPressure(tbCase3Row3Value.Text);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void tbCase4Row3Value_Leave(object sender, EventArgs e)
		{
			try
			{
				validateInputPressure(tbCase4Row3Value.Text);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void tbCase5Row3Value_Leave(object sender, EventArgs e)
		{
			try
			{
				validateInputPressure(tbCase5Row3Value.Text);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void tbCase6Row3Value_Leave(object sender, EventArgs e)
		{
			try
			{
				validateInputPressure(tbCase6Row3Value.Text);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void tbCase7Row3Value_Leave(object sender, EventArgs e)
		{
			try
			{
				validateInputPressure(tbCase7Row3Value.Text);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void tbCase8Row3Value_Leave(object sender, EventArgs e)
		{
			try
			{
				validateInputPressure(tbCase8Row3Value.Text);
			}
			catch (Exception)
			{
				throw;
			}
		}

		/////////////////////
		/// INPUT TEMP
		////////////////////

		private void tbCase2Row6Value_Leave(object sender, EventArgs e)
		{
			// The Row6 leave handlers do the same for temperatures through
			// validateInputTemperature.
			try
			{
				validateInputTemperature(tbCase2Row6Value.Text);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void tbCase3Row6Value_Leave(object sender, EventArgs e)
		{
			try
			{
				validateInputTemperature(tbCase3Row6Value.Text);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void tbCase4Row6Value_Leave(object sender, EventArgs e)
		{
			try
			{
				validateInputTemperature(tbCase4Row6Value.Text);
			}
			catch (Exception)
			{
				throw;
			}
		}
		private void tbCase5Row6Value_Leave(object sender, EventArgs e)
		{
			try
			{
				validateInputTemperature(tbCase5Row6Value.Text);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void tbCase6Row6Value_Leave(object sender, EventArgs e)
		{
			try
			{
				validateInputTemperature(tbCase6Row6Value.Text);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void tbCase7Row6Value_Leave(object sender, EventArgs e)
		{
			try
			{
				validateInputTemperature(tbCase7Row6Value.Text);
			}
			catch (Exception)
			{
				throw;
			}
		}

		private void tbCase8Row6Value_Leave(object sender, EventArgs e)
		{
			try
			{
				validateInputTemperature(tbCase8Row6Value.Text);
			}
			catch (Exception)
			{
				throw;
			}
		}
		//Calculation for inlet pressure by the use of differntial pressure and outlet pressure
		private void Row4value_leave(object sender, EventArgs e)
		{
			try
			{
				// All eight cases are rechecked, not only the box that lost focus;
				// CalcValidatePressure runs for each case whose Row4 value is above zero.
				for (int i = 0; i < 8; i++)
				{
					string j = (i + 1).ToString();
					// The cast assumes FindControlByName returns a TextBox for each name from
					// tbCase1Row4Value to tbCase8Row4Value.
					var control = (TextBox)FindControlByName("tbCase" + j + "Row4Value", tabProcessData);
					
					double outletpress = GetTextBoxValue(control);

					if (outletpress > 0)
					{
						CalcValidatePressure(j);
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// Same scan as Row4value_leave, but driven by each case's Row5 box.
		/// </summary>
		private void Row5Value_Leave(object sender, EventArgs e)
		{
			try
			{
				for (int i = 0; i < 8; i++)
				{
					string j = (i + 1).ToString();
					var control = (TextBox)FindControlByName("tbCase" + j + "Row5Value", tabProcessData);
					double diffpress = GetTextBoxValue(control);
					if (diffpress > 0)
					{
						CalcValidatePressure(j);
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}

		/// <summary>
		/// For each of the eight cases with a Row6 value above zero, validates that temperature and
		/// then runs DoPreliminarySizing, so sizing runs once per such case.
		/// </summary>
		private void Row6value_Leave(object sender, EventArgs e)
		{
			try
			{
				for (int i = 0; i < 8; i++)
				{
					string j = (i + 1).ToString();
					var control = (TextBox)FindControlByName("tbCase" + j + "Row6Value", tabProcessData);
					string difftemp;
					
					double outtemp = GetTextBoxValue(control);

					if (outtemp > 0)
					{
						difftemp = FindControlByName("tbCase" + j + "Row6Value", tabProcessData).Text;
						validateInputTemperature(difftemp);
						DoPreliminarySizing();
					}
				}
			}
			catch (Exception)
			{
				throw;
			}
		}


		#region Validate Input Pressure
		/// <summary>
		/// Raises tbDesignPressure to an inlet pressure when that pressure, converted to the
		/// design-pressure unit, is higher; it never lowers it.
		/// </summary>
		public void validateInputPressure(string pressure)
		{
			try
			{
				string designPress = tbDesignPressure.Text.ToString();

				// Nothing happens while either the given pressure or the design pressure is empty.
				if (pressure != "" && designPress != "")
				{

					// Converts from the unit in cmbRow3UOM to the unit in lblDesignPressUOM, then
					// trims through axMNSS1.TrimDecimalPlaces before comparing. With design
					// pressure 10, a converted and trimmed 12.5 becomes the new design pressure,
					// while 8 leaves it at 10.
					pressure = Convert.ToString(axMNSS1.convertPressure(Convert.ToDouble(pressure), cmbRow3UOM.Text, lblDesignPressUOM.Text));
					pressure = Convert.ToString(axMNSS1.TrimDecimalPlaces(Convert.ToDouble(pressure)));

					if (Convert.ToDouble(pressure) > Convert.ToDouble(designPress))
					{
						tbDesignPressure.Text = Convert.ToString(pressure);
					}
				}

			}
			catch (Exception)
			{
				throw;
			}

		}
		#endregion

		#region Validate Input Temperature
		/// <summary>
		/// Updates tbDesignTempMax when the given temperature exceeds it, with an empty design
		/// temperature treated as 0.
		/// </summary>
		public void validateInputTemperature(string temperature)
		{

			try
			{
				string designTemp = tbDesignTempMax.Text;
				string UOM = cmbRow6UOM.Text;
				double maxtemp = 0;

				if (designTemp == "")
				{
					designTemp = "0";
				}

				// All eight case temperatures are gathered, blanks as "0", and passed by ref to
				// axMNSS1.MaxNonZero; its result, not the given temperature, becomes the new
				// design value.
				object[] values = new object[8];
				values[0] = !string.IsNullOrWhiteSpace(tbCase1Row6Value.Text) ? tbCase1Row6Value.Text : "0";
				values[1] = !string.IsNullOrWhiteSpace(tbCase2Row6Value.Text) ? tbCase2Row6Value.Text : "0";
				values[2] = !string.IsNullOrWhiteSpace(tbCase3Row6Value.Text) ? tbCase3Row6Value.Text : "0";
				values[3] = !string.IsNullOrWhiteSpace(tbCase4Row6Value.Text) ? tbCase4Row6Value.Text : "0";
				values[4] = !string.IsNullOrWhiteSpace(tbCase5Row6Value.Text) ? tbCase5Row6Value.Text : "0";
				values[5] = !string.IsNullOrWhiteSpace(tbCase6Row6Value.Text) ? tbCase6Row6Value.Text : "0";
				values[6] = !string.IsNullOrWhiteSpace(tbCase7Row6Value.Text) ? tbCase7Row6Value.Text : "0";
				values[7] = !string.IsNullOrWhiteSpace(tbCase8Row6Value.Text) ? tbCase8Row6Value.Text : "0";
				maxtemp = Convert.ToDouble(axMNSS1.MaxNonZero(ref values));

				// With design 100 and cases of 120 and 150, leaving the 120 box triggers the
				// update because 120 > 100, and the design value is set to what MaxNonZero gives
				// for all eight cases.
				if (temperature != "" && Convert.ToDouble(temperature) > Convert.ToDouble(designTemp))
				{
					tbDesignTempMax.Text = Convert.ToString(maxtemp);
				}

			}

			catch (Exception)
			{
				throw;


			}
		}


		#endregion
		#endregion ValidateInputPressure
		/* disable Project-Prefrence tabe data fields*/
		public void DisableProjPrefControl()
		{
			// Only Enabled is switched off; the values in these controls stay as they are.
			cmbCustomerName.Enabled = false;
			cmbPlantLocation.Enabled = false;
			cmbProjectType.Enabled = false;
			cmbIndustry.Enabled = false;
			cmbPlantType.Enabled = false;
			cmbTemplateUOM.Enabled = false;
			cmbLiquidFlowRate.Enabled = false;
			cmbGasFlowRate.Enabled = false;
			cmbSteamFlowRate.Enabled = false;
			cmbTwoPhaseFlowRate.Enabled = false;
			cmbGasDensityUOM.Enabled = false;
			cmbPressureUOM.Enabled = false;
			cmbTemperatureUOM.Enabled = false;
			cmbLiquidVelocityUOM.Enabled = false;
			cmbProjPrefLengthUnit.Enabled = false;
			cmbCalibrationUOM.Enabled = false;
			dtpDateStarted.Enabled = false;
			dtpDateNeeded.Enabled = false;
			cmbValidityDays.Enabled = false;
			cmbITPType.Enabled = false;
			chkProjectNaceRequired.Enabled = false;
			cmbPacking.Enabled = false;
			cmbMinSeatLeakage.Enabled = false;
			chkValvFast.Enabled = false;
			lvTab1ValveTypes.Enabled = false;
		}

		/// <summary>
		/// Maps an ITP type ID to its description text; IDs 1 to 9 each have their own text.
		/// </summary>
		public string GetITPDescription(int id)
		{
			switch (id)
			{
				case 1:
					return "Standard ITP";
				case 2:
					return "Standard + Nace";
				case 3:
					return "Standard + PMI";
				case 4:
					return "Standard + ASME B16-34 special class";
				case 5:
					return "Standard + European directive";
				case 6:
					return "Standard + European directive + Nace";
				case 7:
					return "Special";
				case 8:
					return "Standard + European Directive + PMI";
				case 9:
					return "Standard + European directive + ATEX";
				// Any other ID, such as 0 or a negative number, gets the same text as ID 1.
				default:
					return "Standard ITP";
			}
		}

		/// <summary>
		/// A positioner type change reloads only the positioner model list; a model change reloads
		/// the five option lists that depend on it.
		/// </summary>
		private void cmbPositioneType_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadCombo(cmbItemPositionerModel);

		}

		private void cmbPositioneModel_SelectedIndexChanged(object sender, EventArgs e)
		{
			LoadCombo(cmbPositioneDisplayOption);
			LoadCombo(cmbPosDiagnosticLevel);
			LoadCombo(cmbPosSwitches);
			LoadCombo(cmbPosElectConn);
			LoadCombo(cmbPosAirSet);
		}
	}
}
