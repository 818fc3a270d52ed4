/*
 * Works out a valve's preliminary sizing inside a guided-sell control and keeps the related inputs
 * in step. Four lookups turn numeric ids into language-1 text through the shared OleDb connection,
 * which each lookup opens and then closes. Small helpers read COption ids or text from combos and
 * numbers from text boxes, and the pipe helpers fetch OD and wall thickness from m_PDRC using a
 * configuration built from the current inputs. DoPreliminarySizing runs every service case that
 * has a flow rate through axMNSS1.sizingCalculations and keeps the extremes of temperature,
 * pressure and required Cv. Event handlers for tabs, fluid type, valve types, pipe sizes and the
 * sizing button call these helpers and write shared state such as gs_qi, the last-used schedules
 * and bprocessDataFlag.
 */
using System;
using System.Windows.Forms;
using PDRC;
using System.Globalization;
using System.Data.OleDb;

namespace GSCtrl
{
	public partial class ucGuidedSell : System.Windows.Forms.UserControl
	{
        #region getData from ID functions ADDED
        /// <summary>
        /// Reads the tube material text for the id with language_id 1. Every matching row is read
        /// and the last one wins, so no match returns "". The reader is closed, the command
        /// disposed and the connection closed before returning, even if the connection was already
        /// open on entry, so a caller that needs it open afterwards must reopen it.
        /// </summary>
        string getActuatorCylinderMatlFromID(long actcylmatlid)
        {
            string retval = "";

            // Open is called only when the state is Closed, because OleDbConnection.Open throws on
            // a connection that is already open.
            if (m_QSRC.m_mnssconn.State == System.Data.ConnectionState.Closed)
                m_QSRC.m_mnssconn.Open();
            OleDbDataReader cRdr;

            String preString = "";
            preString = "Select CYLINDER_TUBE_MATL from CYLINDER_TUBE_MATERIAL_LNG where language_id = 1" +
               " and CYLINDER_TUBE_MATL_ID = " + actcylmatlid + ";";
            OleDbCommand myCommand1 = new OleDbCommand(preString, m_QSRC.m_mnssconn);
            cRdr = myCommand1.ExecuteReader();
            while (cRdr.Read())
            {
                retval = cRdr.GetValue(cRdr.GetOrdinal("CYLINDER_TUBE_MATL")).ToString();
            }
            if (!cRdr.IsClosed) { cRdr.Close(); }
            myCommand1.Dispose();
            if (m_QSRC.m_mnssconn != null && m_QSRC.m_mnssconn.State == System.Data.ConnectionState.Open) { m_QSRC.m_mnssconn.Close(); }
            return retval;
        }

        /// <summary>
        /// Same pattern as the tube material lookup, but it returns ACTUATOR_OPTION_VALUE_REF for
        /// the option value id, or "" when no language-1 row matches; the connection is left
        /// closed.
        /// </summary>
        string getActuatorCvAdjFromID(long actcvadjid)
        {
            string retval = "";

            if (m_QSRC.m_mnssconn.State == System.Data.ConnectionState.Closed)
                m_QSRC.m_mnssconn.Open();
            OleDbDataReader cRdr;

            String preString = "";
            preString = "Select ACTUATOR_OPTION_VALUE_REF from ACTUATOR_OPTION_VALUE_LNG where language_id = 1" +
               " and ACTUATOR_OPTION_VALUE_ID = " + actcvadjid + ";";
            OleDbCommand myCommand1 = new OleDbCommand(preString, m_QSRC.m_mnssconn);
            cRdr = myCommand1.ExecuteReader();
            while (cRdr.Read())
            {
                retval = cRdr.GetValue(cRdr.GetOrdinal("ACTUATOR_OPTION_VALUE_REF")).ToString();
            }
            if (!cRdr.IsClosed) { cRdr.Close(); }
            myCommand1.Dispose();
            if (m_QSRC.m_mnssconn != null && m_QSRC.m_mnssconn.State == System.Data.ConnectionState.Open) { m_QSRC.m_mnssconn.Close(); }
            return retval;
        }

        /// <summary>
        /// Same pattern: it returns the language-1 LIMIT_STOP_DESC for the id, or "" if none, and
        /// closes the shared connection on the way out.
        /// </summary>
        string getLimitStopFromID(long limitStopId)
        {
            string retval = "";

            if (m_QSRC.m_mnssconn.State == System.Data.ConnectionState.Closed)
                m_QSRC.m_mnssconn.Open();
            OleDbDataReader cRdr;

            String preString = "";
            preString = "Select LIMIT_STOP_DESC from LIMITSTOP_LNG where language_id = 1" +
               " and LIMIT_STOP_ID = " + limitStopId + ";";
            OleDbCommand myCommand1 = new OleDbCommand(preString, m_QSRC.m_mnssconn);
            cRdr = myCommand1.ExecuteReader();
            while (cRdr.Read())
            {
                retval = cRdr.GetValue(cRdr.GetOrdinal("LIMIT_STOP_DESC")).ToString();
            }
            if (!cRdr.IsClosed) { cRdr.Close(); }
            myCommand1.Dispose();
            if (m_QSRC.m_mnssconn != null && m_QSRC.m_mnssconn.State == System.Data.ConnectionState.Open) { m_QSRC.m_mnssconn.Close(); }
            return retval;
        }

        /// <summary>
        /// Same pattern: it returns the language-1 actuator_type text for the id, or "" if none,
        /// and closes the shared connection afterwards.
        /// </summary>
        string getActuatorTypeFromID(long actuatorTypeId)
        {
            string retval = "";

            if (m_QSRC.m_mnssconn.State == System.Data.ConnectionState.Closed)
                m_QSRC.m_mnssconn.Open();
            OleDbDataReader cRdr;

            String preString = "";
            preString = "Select actuator_type from ACTUATORTYPE_LNG where language_id = 1" +
               " and actuator_type_id = " + actuatorTypeId + ";";
            OleDbCommand myCommand1 = new OleDbCommand(preString, m_QSRC.m_mnssconn);
            cRdr = myCommand1.ExecuteReader();
            while (cRdr.Read())
            {
                retval = cRdr.GetValue(cRdr.GetOrdinal("actuator_type")).ToString();
            }
            if (!cRdr.IsClosed) { cRdr.Close(); }
            myCommand1.Dispose();
            if (m_QSRC.m_mnssconn != null && m_QSRC.m_mnssconn.State == System.Data.ConnectionState.Open) { m_QSRC.m_mnssconn.Close(); }
            return retval;
        }
        #endregion

        /// <summary>
        /// Returns the id of the selected COption, or 0 for a null combo, no selection, a selected
        /// item that is not a COption, or text the user typed. Because 0 stands for all of these,
        /// callers cannot tell a real id of 0 from no selection.
        /// </summary>
        long getSelectedOptionId(ComboBox c)
        {
            if (c != null)
            {
                try
                {
                    // The is test covers both a null SelectedItem and a non-COption item, so
                    // neither case throws a cast exception here.
                    if (c.SelectedItem is COption)
                    {
                        COption co = (COption)c.SelectedItem;
                        return co.id;
                    }
                    else
                    {
                        return 0;
                    }

                }
                catch (ArgumentOutOfRangeException)
                {
                    // if user has typed in a value this will be caught, just return 0
                    return 0;
                }
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// Takes the item at SelectedIndex rather than SelectedItem. It returns 0 for index -1 and
        /// throws InvalidCastException if the item is not a COption.
        /// </summary>
        long GetComboSelectedOptionID_old(ref System.Windows.Forms.ComboBox cmb)
		{
			COption cpc = new COption();
			if(cmb.SelectedIndex!=-1)
			{
				cpc = (COption) cmb.Items[cmb.SelectedIndex];
				return cpc.id;
			}
			else
			{
				return 0;
			}
		}

        /// <summary>
        /// Maps SelectedIndex -1 to 0, otherwise returns the id of the selected COption. The cast
        /// throws if the combo holds items of any other type.
        /// </summary>
        int GetComboSelectedOptionID(System.Windows.Forms.ComboBox cmb)
        {
            if (cmb.SelectedIndex == -1)
            {
                return 0;
            }
            COption cpc = (COption)cmb.SelectedItem;
            return cpc.id;
        }

		/// <summary>
		/// Returns the display value of the selected COption, or "" when nothing is selected.
		/// Typed-in text that matches no item also gives "", because SelectedIndex stays -1.
		/// </summary>
		string GetComboSelectedOptionText(System.Windows.Forms.ComboBox cmb)
		{
			if(cmb.SelectedIndex == -1)
				return "";

			COption cpc = (COption)cmb.SelectedItem;
			return cpc.value;
		}

		/// <summary>
		/// Builds a fresh PDRC.Configuration from the current inputs through PrepareQueryInput,
		/// then runs two option queries that write OD and wall thickness into the ref arguments.
		/// Callers start both at 0 so that a missing result shows as 0.
		/// </summary>
		private void getInletPipeData(ref double OD, ref double Wall)
		{
            PDRC.Configuration temp_conf = new PDRC.Configuration();
            PrepareQueryInput(temp_conf);

			ADODB.Recordset rs = null;
			rs = m_PDRC.GetOptions(temp_conf, Sizing.INLET_PIPE_SIZE_RAW_OD);
			if(rs!=null && !rs.EOF)
			{
				rs.MoveFirst();

                // Field 0 holds the value in inches and field 1 the other unit, chosen by
                // ItemLengthUOM. A null or empty recordset leaves the caller's value unchanged.
                if (ItemLengthUOM == "in")
                {
                    OD = Convert.ToDouble(rs.Fields[0].Value);
                }

                else
                {
                    OD = Convert.ToDouble(rs.Fields[1].Value);
                }

                rs.Close();
			}

            // Reuses the same configuration, so OD and wall come from one snapshot of the inputs.
            // As with OD, a null or empty result leaves Wall as the caller passed it.
            rs = m_PDRC.GetOptions(temp_conf, Sizing.INLET_PIPE_SIZE_WALL_THICKNESS);
			if(rs!=null && !rs.EOF)
			{
				rs.MoveFirst();

                if (ItemLengthUOM == "in") // to get the wall thickness in inches
                {
                    Wall = Convert.ToDouble(rs.Fields[0].Value);
                }

                else
                {
                    Wall = Convert.ToDouble(rs.Fields[1].Value);
                }
                rs.Close();
			}

		}


		/// <summary>
		/// Mirror of the inlet helper for the outlet pipe. Field 0 holds inches and field 1 the
		/// other length unit; null or EOF results leave the caller's values unchanged, and each
		/// recordset is closed after it is read.
		/// </summary>
		private void getOutletPipeData(ref double OD, ref double Wall)
		{
            PDRC.Configuration temp_conf = new PDRC.Configuration();
            PrepareQueryInput(temp_conf);

			ADODB.Recordset rs = null;
            rs = m_PDRC.GetOptions(temp_conf, Sizing.OUTLET_PIPE_SIZE_RAW_OD);
			if(rs!=null && !rs.EOF)
			{
				rs.MoveFirst();

                if (ItemLengthUOM == "in")
                {
                    OD = Convert.ToDouble(rs.Fields[0].Value);
                }

                else
                {
                    OD = Convert.ToDouble(rs.Fields[1].Value);
                }
                rs.Close();
			}

            rs = m_PDRC.GetOptions(temp_conf, Sizing.OUTLET_PIPE_SIZE_WALL_THICKNESS );
			if(rs!=null && !rs.EOF)
			{
				rs.MoveFirst();

                if (ItemLengthUOM == "in")
                {
                    Wall = Convert.ToDouble(rs.Fields[0].Value);
                }

                else
                {
                    Wall = Convert.ToDouble(rs.Fields[1].Value);
                }

                rs.Close();
			}

		}

		/// <summary>
		/// Empty text gives 0 without parsing, so a blank box counts the same as a zero entry.
		/// Other text is parsed with the current culture, so "12,5" reads as 12.5 where the comma
		/// is the decimal mark. Whitespace-only text is not empty and goes to the parser.
		/// </summary>
		private double GetTextBoxValue(System.Windows.Forms.TextBox txt)
		{
			if(txt.Text=="")
				return 0;
			else
			{
				try
				{
                    return Convert.ToDouble(txt.Text, CultureInfo.CurrentCulture.NumberFormat);
				}
				catch (FormatException)
				{
                    // The message names the box, and the FormatException is then rethrown, so the
                    // calling operation stops at this point instead of going on with a made-up
                    // value.
                    MessageBox.Show(txt.Name + ": Input is not in the correct format.", 
                        "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);                    
					throw;
				}
			}
		}

		/// <summary>
		/// Searches all descendants of the base control, not the base itself, and returns the first
		/// match or null. Callers in this class cast the result straight to TextBox, so the named
		/// box must exist.
		/// </summary>
		private Control FindControlByName(String asCtrlName, Control aoBaseCtrl)
		{
			Control[] m = (Control[]) aoBaseCtrl.Controls.Find (asCtrlName, true);
			
			if (m.Length > 0)
			{
				return m[0] as Control;
			}

			return null;
		}

		/// <summary>
		/// The application type id is stored in gs_qi before the fluid type combo is reloaded, so
		/// the load runs with the new id already in the shared query input.
		/// </summary>
		private void PopFluidType(int aiAppId)
		{
            gs_qi.iApplicationTypeID = aiAppId;
            LoadComboBox(cmbFluidType, Sizing.FLUID_TYPE);

		}

        /// <summary>
        /// Builds a solved-product-line key from the solution's model, inlet, valve and outlet
        /// sizes and bSeeSigma; valve_type_id is not copied into it.
        /// </summary>
        private bool checkFinalSameAsLastGoodSolution(typeSolution s, typeLastSolution ls)
        {
            bool flag = false;

            if (ls.valve_type_id == s.valve_type_id &&
                ls.valve_model_id == s.valve_model_id &&
                ls.inlet_size_id == s.inlet_size_id &&
                ls.valve_size_id == s.valve_size_id &&
                ls.outlet_size_id == s.outlet_size_id)
            {
                flag = true;
            }
            else
            {
                flag = false;
            }

            typeSolvedProductLine sol = new typeSolvedProductLine();
            sol.valve_model_id = s.valve_model_id;
            sol.inlet_size_id = s.inlet_size_id;
            sol.valve_size_id = s.valve_size_id;
            sol.outlet_size_id = s.outlet_size_id;
            sol.bSeeSigma = s.bSeeSigma;

            // Contains matches with the element type's Equals against the key built above, and an
            // empty list gives false. The value set here is the one returned.
            if ((arSolvedProductLines.Count > 0) && (arSolvedProductLines.Contains(sol)))
            {
                flag = true;
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// Checks only the cases with a flow rate above 0. It shows a message and returns at the
        /// first failure: -1 when the total or gas flow is not positive, -2 when gas flow is at
        /// least the total flow (for example 100 and 100), and -3 for a negative P1 in an absolute
        /// pressure unit. It returns 0 when all checks pass or no case is active.
        /// </summary>
        private int ValidateTwoPhaseInput()
        {
            foreach (Object item in arAllServiceData)
            {
                MNSSEL.valveCalculationData data = (MNSSEL.valveCalculationData)item;
                if (data.inputDat.s_dFlowRate > 0)
                {
                    if (data.inputDat.s_dFlowWTotal <= 0 || data.inputDat.s_dFlowWGas <= 0)
                    {
                        MessageBox.Show("Check flow rate data.");
                        return -1;
                    }

                    if (data.inputDat.s_dFlowWTotal <= data.inputDat.s_dFlowWGas)
                    {
                        MessageBox.Show("Gas flow rate >= Total flow rate.");
                        return -2;
                    }

                    // A pressure unit label containing " a" is taken as absolute, and only then is
                    // a negative inlet pressure rejected.
                    if ( data.UOM.s_sPressureUM.Contains(" a")
                        && data.inputDat.s_dP1 < 0 )
                    {
                        MessageBox.Show("Absolute Pressure cannot be negative.");
                        return -3;
                    }
                }
            }

            return 0;
        }

		/// <summary>
		/// Clears the Cv and max temperature boxes, calls SetData, runs the two-phase checks for
		/// fluid type 4, and then collects results across the service cases in arAllServiceData.
		/// Only the Cv and max temperature are written back to text boxes. ItemMinTemp and
		/// ItemMaxPressure stay in fields for other code to read.
		/// </summary>
		private void DoPreliminarySizing()
		{
            long lFluidType = GetComboSelectedOptionID(cmbFluidType);
            int iSuccess = 0;
            
            // The outputs are blanked first, so an invalid input or an exception further down
            // leaves the boxes empty instead of showing an earlier result.
            ItemMinRequiredCv = 0;
            tbItemMinRequiredCv.Text = "";
            tbItemMaxTemp.Text = "";

            SetData(lFluidType);
            // Only fluid type id 4 gets the two-phase checks; every other type skips straight to
            // sizing with iSuccess still 0.
            if (lFluidType == 4)
            {
                iSuccess = ValidateTwoPhaseInput();
            }

            if (iSuccess == 0)
            {
                ItemMinRequiredCv = 0;
                ItemMinRequiredRating = 0;
                // The -9999 and 9999 seeds are replaced by the first active case's T1. For
                // example, cases with T1 of 150 and 80 give a max of 150 and a min of 80. With no
                // case above zero flow, the box shows -9999.
                ItemMaxTemp = -9999; //Fixed for CN032497  in GS, in case where valve is never going to close for an operating condition, max temp shows system min temp.                                     
                ItemMinTemp = 9999;
                ItemMaxPressure = 0;
                foreach (Object item in arAllServiceData)
                {
                    MNSSEL.valveCalculationData data = (MNSSEL.valveCalculationData)item;
                    if (data.inputDat.s_dFlowRate > 0)
                    {
                        MNSSEL.valveCalculationData data1 = new MNSSEL.valveCalculationData();
                        data1 = data;
                            // here is the call of the sizingCalculation in MNSSEL .Any cavitation must be
                            // reflected
                            try //don't crash by exception in calculations
                            {
                        // An exception from the calculation is swallowed, and the case still feeds
                        // the extremes below with whatever values data1 holds afterwards.
                        axMNSS1.sizingCalculations(ref data1);
                            }
                            catch (Exception)
                            {
                            }

                        if (data1.inputDat.s_dT1 > ItemMaxTemp)
                        {
                            ItemMaxTemp = data1.inputDat.s_dT1;
                        }
                        if (data1.inputDat.s_dT1 < ItemMinTemp)
                        {
                            ItemMinTemp = data1.inputDat.s_dT1;
                        }
                        // The untrimmed required Cv is compared with the stored maximum, which has
                        // already been trimmed, and the trimmed value is the one kept.
                        if (data1.outputDat.s_dRequiredCv > ItemMinRequiredCv)
                        {
                            ItemMinRequiredCv = axMNSS1.TrimDecimalPlaces( data1.outputDat.s_dRequiredCv);
                        }
                        if (data1.inputDat.s_dP1 > ItemMaxPressure)
                        {
                            ItemMaxPressure = data1.inputDat.s_dP1;
                        }
                    }
                }


                // The design minimum temperature can only lower ItemMinTemp. A badly formatted box
                // throws out of this method after GetTextBoxValue's message, leaving the output
                // boxes blank.
                if (tbDesignTempMin.Text != "" && GetTextBoxValue(tbDesignTempMin) < ItemMinTemp)
                {
                    ItemMinTemp = GetTextBoxValue(tbDesignTempMin);
                }

                // The design and shutoff pressures can each only raise ItemMaxPressure above the
                // highest case P1; blank boxes are skipped.
                if (tbDesignPressure.Text != "")
                {
                    if (GetTextBoxValue(tbDesignPressure) > ItemMaxPressure)
                    {
                        ItemMaxPressure = GetTextBoxValue(tbDesignPressure);
                    }
                }

                if (tbShutoffPressure.Text != "")
                {
                    if (GetTextBoxValue(tbShutoffPressure) > ItemMaxPressure)
                    {
                       ItemMaxPressure = GetTextBoxValue(tbShutoffPressure);
                    }
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Service condition inputs are invalid.");
                return;
            }

            tbItemMinRequiredCv.Text = ItemMinRequiredCv.ToString();
            tbItemMaxTemp.Text = ItemMaxTemp.ToString();
		}

		/// <summary>
		/// Rows 3, 4 and 5 of a case hold inlet pressure, outlet pressure and pressure drop, and
		/// any value of 0 or less counts as missing. When exactly one is missing it is filled from
		/// the other two: inlet 100 and outlet 80 give a drop of 20. The boxes are located by name
		/// under tabProcessData.
		/// </summary>
		private void CalcValidatePressure (string sCaseNum)
		{
			// Check if all the values are there, if not, then calculate.
            double dValue1 = GetTextBoxValue((TextBox)this.FindControlByName("tbCase" + sCaseNum + "Row3Value", this.tabProcessData));
            double dValue2 = GetTextBoxValue((TextBox)this.FindControlByName("tbCase" + sCaseNum + "Row4Value", this.tabProcessData));
            double dValue3 = GetTextBoxValue((TextBox)this.FindControlByName("tbCase" + sCaseNum + "Row5Value", this.tabProcessData));

            bool  bIsValue1 = false, bIsValue2 = false, bIsValue3 = false;
            
            if (dValue1 > 0) {bIsValue1 = true;}
            if (dValue2 > 0) {bIsValue2 = true;}
            if (dValue3 > 0) {bIsValue3 = true;}

            if (bIsValue1)
			{
				if (bIsValue2 && !bIsValue3)
				{
					//Pressure drop not provided, then calculate using Inlet_Press and Outlet_Press
					SetTextBoxValue("tbCase" + sCaseNum + "Row5Value", dValue1 - dValue2);
				}
			}

			if (bIsValue1 && !bIsValue2)
			{
				if (bIsValue3)
				{
					//Outlet_Press not provided, then calculate using Inlet_Press and Pressure drop
					SetTextBoxValue("tbCase" + sCaseNum + "Row4Value", dValue1 - dValue3);
				}
			}

			if (!bIsValue1)
			{
				if (bIsValue2)
				{
					if (bIsValue3)
					{
						//Inlet_Press not provided, then calculate using Outlet_Press and Pressure drop
						SetTextBoxValue("tbCase" + sCaseNum + "Row3Value", dValue2 + dValue3);		
					}
				}
			}

			// The test uses the flags from before the fill steps. One missing value was filled
			// above and passes; two or three missing values raise the message and return without
			// changing anything.
			if ((!bIsValue1 && !bIsValue2) || (!bIsValue2 && !bIsValue3) || (!bIsValue1 && !bIsValue3))
            {
                MessageBox.Show("Two few pressure values provided for Case: " + sCaseNum);
				return;
			}

			// With all three given, an inconsistent set is corrected by recomputing the drop:
			// inlet 100, outlet 80 and drop 30 become a drop of 20. The inlet and outlet values
			// are kept as entered.
			if (bIsValue1)
			{
				if (bIsValue2)
				{
					if (bIsValue3)
					{
						// All values were supplied, 
						// re-calculate pressure drop, to make sure the values are correct.
						if ((dValue2 + dValue3) != dValue1)
						{
							SetTextBoxValue("tbCase" + sCaseNum + "Row5Value", dValue1 - dValue2);
						}
					}
				}
			}
		}

		/// <summary>
		/// Returns at once on empty text. Two-Phase forces Custom and anything else forces
		/// Standard, and that text is set before cmbFluidStandardCustom is reloaded. The service
		/// inputs, grid labels, UOM controls and fluid names then reload for the selected id, which
		/// is 0 if the type was typed rather than picked.
		/// </summary>
		private void cmbFluidType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (cmbFluidType.Text == "")
            {
                return;
            }

            if (cmbFluidType.Text == "Two-Phase")
            {// Two phase only applies to custom
                cmbFluidStandardCustom.Text = "Custom";
            }
            else
            {
                cmbFluidStandardCustom.Text = "Standard";
            }

            LoadCombo(cmbFluidStandardCustom);
            SetServiceInput(getSelectedOptionId(cmbFluidType));
            SetResultGridLabels(getSelectedOptionId(cmbFluidType));
            SetFinalResultGridLabels(getSelectedOptionId(cmbFluidType));
            LoadUOMControlsTab2();
            LoadCombo(cmbFluidName);

            EnableDisableCtl();
        }

		/// <summary>
		/// Acts on the tab chosen by its caption text. Item Defaults reruns the preliminary sizing,
		/// prepares tab 3 and fills the ITP type, Process Data may attach a default item,
		/// Processing (Test Only) enables the result grid rows and loads the solution grid, and
		/// Output enables the final rows and checks the edition.
		/// </summary>
		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(this.tcTabs.SelectedTab.Text == "Item Defaults")
			{
				DoPreliminarySizing();
				prepTab3Data();
				
				// The ITP combo is enabled only while its text is set and is disabled again
				// afterwards, so the user can see the value but not edit it.
				cmbItemITPType.Enabled = true;

				// load the combo with ITP data
				m_QSRC.LoadFactoryQPlans();

				if (m_QSRC.m_FactoryQPlan.Count == 0)
				{
                    // With no factory plan loaded, the ITP description comes from project default
                    // 64, and an empty default is turned into "0" so that Convert.ToInt32 does not
                    // throw. Otherwise the first loaded plan's ITP type is used.
                    cmbItemITPType.Text = GetITPDescription(Convert.ToInt32(m_QSRC.GetProjectDefault(64) == "" ? "0" : m_QSRC.GetProjectDefault(64)));
				}
				else
				{
                    QSRC.FactoryQPlan oFactQPlan = (QSRC.FactoryQPlan)m_QSRC.m_FactoryQPlan[0];
					cmbItemITPType.Text = oFactQPlan.sITP_Type;
				}

				cmbItemITPType.Enabled = false;
			}

            // If no COs, add a default one
            if (m_QSRC.m_CO_LINES.Count < 2 && vnxFilePath!= "")
            {
               if (bprocessDataFlag == false && tcTabs.SelectedTab.Text == "Process Data") 
               {
                AttachItem(cmbItem.Items[0].ToString());
                bprocessDataFlag = true;
               }
            }
 
            if(this.tcTabs.SelectedTab.Text == "Processing (Test Only)")
			{
				if (cmbFluidType.Text != "")
				{
					// If the text was typed rather than selected, SelectedIndex is -1 and the
					// result grid rows are left as they are.
					int i = this.cmbFluidType.SelectedIndex;
					if (i != -1)
					{
						COption cpc = (COption)cmbFluidType.Items[i];
						this.EnableResultGridRows(cpc.id);
					}
				}

				this.LoadSolutionGrid();
			}

			// validate_Edition runs each time Output is selected with a fluid type shown, even
			// when that type was typed and matches no item.
			if (tcTabs.SelectedTab.Text == "Output")
			{
				if (this.cmbFluidType.Text != "")
				{
					int i = this.cmbFluidType.SelectedIndex;
					if (i != -1)
					{
						COption cpc = (COption)cmbFluidType.Items[i];
						EnableFinalResultGridRows(cpc.id);
					}

                    validate_Edition();
				}
			}
		}
        
        /// <summary>
        /// Reads the EDITION value from a subkey under LocalMachine. A missing key only shows a
        /// message. An empty edition disables lvSolutions, hides label75 and returns. Any edition
        /// other than PROFESSIONAL, compared in upper case, hides the label and removes five
        /// solution columns.
        /// </summary>
        public void validate_Edition()
        {
            try
            {
                Microsoft.Win32.RegistryKey localKey = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey isKey = localKey.OpenSubKey(@"SOFTWARE\DORVOZO\ValSpeQ");

                if (isKey == null)
                {
                    System.Windows.Forms.MessageBox.Show("Unable to find the registry key edition");
                }
                else
                {
                    try
                    {
                        // An absent value or a non-string value makes the cast or the later
                        // ToUpper throw, and the inner catch turns that into the read-failure
                        // message.
                        string edition = (string)isKey.GetValue("EDITION");
                        if (edition == "")
                        {
                            //CQ43160 Incase registry key is missing the only tab allowed to use should be the process data.
                            lvSolutions.Enabled = false;
                            label75.Visible = false;
                            System.Windows.Forms.MessageBox.Show("Valspeq edition not set in the registry");
                            return;
                        }

                        if (edition.ToUpper() != "PROFESSIONAL")
                        {
                            //CQ 55971 : Removed the label on tab one which displays preliminary sizing result as "Preliminary TAB".
                            label75.Visible = false;
                            this.lvSolutions.Columns.Remove(this.columnHeader4);
                            this.lvSolutions.Columns.Remove(this.columnHeader5);
                            this.lvSolutions.Columns.Remove(this.columnHeader21);
                            this.lvSolutions.Columns.Remove(this.columnHeader6);
                            this.lvSolutions.Columns.Remove(this.columnHeader20);
                        }
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("Unable to read the register key edition");
                    }
                }
            }
            catch (Exception e1)
            {
                System.Windows.Forms.MessageBox.Show(e1.ToString());
            }
        }


            
		/// <summary>
		/// Any check change in the tab 1 valve type list re-syncs both valve type lists through
		/// LoadValveTypes.
		/// </summary>
		private void lvTab1ValveTypes_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
           LoadValveTypes(ref lvItemPreferredTypes, ref lvTab1ValveTypes);
        }

        /// <summary>
        /// Branches on the text of the changed item. Globe Reciprocating, Globe Rotary and Ball
        /// Rotary clear the angle, three-way and regulator choices, while Angle, Three Way and
        /// Regulator clear every other item. Setting Checked in code raises ItemChecked again for
        /// each changed item, so these handlers run nested and take their unchecked paths.
        /// </summary>
        private void lvItemPreferredTypes_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
		{
			if(e.Item.Text == "Globe, Reciprocating")
			{
				if(e.Item.Checked)
				{
					cmbService.Enabled = false;
					this.cmbService.Items.Clear();

					// turn off set point
					this.lblSetPoint.Visible = false;
					this.txtSetPoint.Visible = false;
					this.lblSetpointUOM.Visible = false;

					for(int i=0; i<this.lvItemPreferredTypes.Items.Count; i++)
					{
						if(this.lvItemPreferredTypes.Items[i] != null)
						{
							if(this.lvItemPreferredTypes.Items[i].Text == "Angle, Reciprocating" 
								|| this.lvItemPreferredTypes.Items[i].Text == "Three Way, Reciprocating" 
								|| this.lvItemPreferredTypes.Items[i].Text == "Regulator")
								{
									this.lvItemPreferredTypes.Items[i].Checked = false;
								}
						}
					}

					this.LoadCombo(cmbItemFailPosition);
					// The globe-type positioner list is loaded here, and the Globe Rotary and Ball
					// Rotary branches below load it the same way.
					this.LoadPositionerCombo("Globe, Reciprocating");
				}
			}

            if (e.Item.Text == "Globe, Rotary")
            {
                if (e.Item.Checked)
                {
                    cmbService.Enabled = false;
                    this.cmbService.Items.Clear();

                    // turn off set point
                    this.lblSetPoint.Visible = false;
                    this.txtSetPoint.Visible = false;
                    this.lblSetpointUOM.Visible = false;

                    for (int i = 0; i < this.lvItemPreferredTypes.Items.Count; i++)
                    {
                        if (this.lvItemPreferredTypes.Items[i] != null)
                        {
                            if (this.lvItemPreferredTypes.Items[i].Text == "Angle, Reciprocating"
                                || this.lvItemPreferredTypes.Items[i].Text == "Three Way, Reciprocating"
                                || this.lvItemPreferredTypes.Items[i].Text == "Regulator")
                            {
                                this.lvItemPreferredTypes.Items[i].Checked = false;
                            }
                        }
                    }

                    this.LoadCombo(cmbItemFailPosition);
                    this.LoadPositionerCombo("Globe, Reciprocating");
                }
            }

            //CQ 24392: Added the condition for globe valve with ball seat for GS,START
            if (e.Item.Text =="Ball, Rotary")
            {
                if (e.Item.Checked)
                {
                    cmbService.Enabled = false;
                    this.cmbService.Items.Clear();

                    // turn off set point
                    this.lblSetPoint.Visible = false;
                    this.txtSetPoint.Visible = false;
                    this.lblSetpointUOM.Visible = false;

                    for (int i = 0; i < this.lvItemPreferredTypes.Items.Count; i++)
                    {
                        if (this.lvItemPreferredTypes.Items[i] != null)
                        {
                            if (this.lvItemPreferredTypes.Items[i].Text == "Angle, Reciprocating"
                                || this.lvItemPreferredTypes.Items[i].Text == "Three Way, Reciprocating"
                                || this.lvItemPreferredTypes.Items[i].Text == "Regulator")
                            {
                                this.lvItemPreferredTypes.Items[i].Checked = false;
                            }
                        }
                    }

                    this.LoadCombo(cmbItemFailPosition);
                    this.LoadPositionerCombo("Globe, Reciprocating");
                }//CQ 24392: Added the condition for globe valve with ball seat for GS,END
            }


			// Angle Reciprocating must be checked alone, so every other preferred type is
			// unchecked.
			if(e.Item.Text == "Angle, Reciprocating" && e.Item.Checked == true)
			{
				cmbService.Enabled = false;
				this.cmbService.Items.Clear();

				// turn off set point
				this.lblSetPoint.Visible = false;
				this.txtSetPoint.Visible = false;
				this.lblSetpointUOM.Visible = false;


				for(int i=0; i<this.lvItemPreferredTypes.Items.Count; i++)
				{
					if(this.lvItemPreferredTypes.Items[i].Text != "Angle, Reciprocating")
					{
						this.lvItemPreferredTypes.Items[i].Checked = false;
					}
				}

				this.LoadCombo(cmbItemFailPosition);
				this.LoadPositionerCombo("Angle, Reciprocating");
			}

			// Three Way is the only type that enables and fills the service combo. Unchecking it
			// disables the combo but keeps its items.
			if(e.Item.Text == "Three Way, Reciprocating")
			{
				if(e.Item.Checked == true)
				{
					cmbService.Enabled = true;
					this.LoadCombo(cmbService);

					// turn off set point
					this.lblSetPoint.Visible = false;
					this.txtSetPoint.Visible = false;
					this.lblSetpointUOM.Visible = false;

					for(int i=0; i<this.lvItemPreferredTypes.Items.Count; i++)
					{
						if(this.lvItemPreferredTypes.Items[i].Text != "Three Way, Reciprocating")
						{
							this.lvItemPreferredTypes.Items[i].Checked = false;
						}
					}

					this.LoadCombo(cmbItemFailPosition);
					this.LoadPositionerCombo("Three Way, Reciprocating");
				}
				else
				{
					cmbService.Enabled = false;
				}
			}

			// Regulator is the only type that shows the set point controls, and unchecking it
			// hides them again.
			if (e.Item.Text == "Regulator")
			{
				if(e.Item.Checked == true)
				{
					cmbService.Enabled = false;
					this.cmbService.Items.Clear();

					// turn on set point
					this.lblSetPoint.Visible = true;
					this.txtSetPoint.Visible = true;
					this.lblSetpointUOM.Visible = true;

					for(int i=0; i<this.lvItemPreferredTypes.Items.Count; i++)
					{
						if(this.lvItemPreferredTypes.Items[i].Text != "Regulator")
						{
							this.lvItemPreferredTypes.Items[i].Checked = false;
						}
					}

					this.LoadCombo(cmbItemFailPosition);
					this.LoadPositionerCombo("Regulator");				
				}
				else
				{
					// turn off set point
					this.lblSetPoint.Visible = false;
					this.txtSetPoint.Visible = false;
					this.lblSetpointUOM.Visible = false;
				}
			}
		}

		private void cmbItemEndType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		}
		
        /// <summary>
        /// The fluid type list is reloaded only while an application type is selected.
        /// </summary>
        private void cmbApplicationType_SelectedIndexChanged(object sender, System.EventArgs e)
		{
           if(cmbApplicationType.SelectedIndex != -1)
            LoadCombo(cmbFluidType);
		}
        
        
		/// <summary>
		/// For a picked inlet size, stores its id in gs_qi, reloads the schedule list for that size
		/// and reselects the schedule used before. It then fills the OD and wall boxes and copies
		/// the size to a blank outlet size.
		/// </summary>
		private void cmbPipeInSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            if (cmbPipeInSize.SelectedIndex != -1)
            {
                COption cSize = (COption)cmbPipeInSize.SelectedItem;
                gs_qi.iInletPipeSizeID = cSize.id;
             
					if(cmbInSched.SelectedIndex != -1)
					{	
						// strInSched is updated only when a schedule is selected, so after a
						// reload it still holds the last real choice for setComboSelection to
						// apply again.
						strInSched = cmbInSched.Items[cmbInSched.SelectedIndex].ToString();
					}

					LoadComboBox(cmbInSched, Sizing.INLET_PIPE_SCHEDULE_LIST);

					setComboSelection(ref cmbInSched, strInSched);

                    
					oldInSizeValue = cmbPipeInSize.Items[cmbPipeInSize.SelectedIndex].ToString();
				}

				//If done from combo size, then update od, wall for "Use Default" drop down.
				if (cmbInSched.Text != "" && cmbPipeInSize.Text != "")
				{
					double dInOD = 0;
					double dInWall = 0;

					getInletPipeData(ref dInOD, ref dInWall);

					tbInOD.Text = Convert.ToString(dInOD); 
					tbInWall.Text = Convert.ToString(dInWall);
				}

				if (this.cmbPipeOutSize.Text == "")
				{
					this.cmbPipeOutSize.Text = this.cmbPipeInSize.Text;
				}		
		}

		/// <summary>
		/// Mirror of the inlet size handler for the outlet. It does not copy anything back to the
		/// inlet size.
		/// </summary>
		private void cmbPipeOutSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// only populate the pipe schedule when the size has changed
            if (cmbPipeOutSize.SelectedIndex != -1)
            {
                COption cSize = (COption)cmbPipeOutSize.SelectedItem;
                gs_qi.iOutletPipeSizeID = cSize.id;

				if(cmbOutSched.SelectedIndex != -1)
				{	
					// strOutSched keeps the last selected outlet schedule across reloads of the
					// schedule list.
					strOutSched = cmbOutSched.Items[cmbOutSched.SelectedIndex].ToString();
				}

				LoadComboBox(cmbOutSched, Sizing.OUTLET_PIPE_SCHEDULE_LIST);

					
					setComboSelection(ref cmbOutSched, strOutSched);
                                
					oldOutSizeValue = cmbPipeOutSize.Items[cmbPipeOutSize.SelectedIndex].ToString();
				}


				//If done from combo size, then update od, wall for "Use Default" drop down.
				if (cmbOutSched.Text != "" && cmbPipeOutSize.Text != "")
				{
					double dOutOD = 0;
					double dOutWall = 0;

					getOutletPipeData(ref dOutOD, ref dOutWall);

					tbOutOD.Text = Convert.ToString(dOutOD); 
					tbOutWall.Text = Convert.ToString(dOutWall);
				}

		}

		/// <summary>
		/// With no application type selected nothing happens. Otherwise the preliminary sizing runs
		/// for every type except the one whose display value is Steam Conditioning, which only gets
		/// a message.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
            // Steam Conditioning is excluded by its display text. With no application type
            // selected, nothing is done.
            if (cmbApplicationType.SelectedItem == null)
            {
                return;
            }
            if (((COption)cmbApplicationType.SelectedItem).value != "Steam Conditioning")
            {
                DoPreliminarySizing();
            }
            else
            {
                MessageBox.Show("Guided Sell Not Used For Steam Conditioning!!");
            }
		}
		
	}
}
