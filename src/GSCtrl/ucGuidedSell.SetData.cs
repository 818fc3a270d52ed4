/*
 * Builds the per-case valve-calculation input records from the process-data tab, and looks up
 * values used to finish a selection. SetData reads up to eight cases from textboxes named
 * "tbCase{n}Row{m}Value". It combines them with combo selections and fluid properties returned by
 * axMNSS1, writes standard-fluid properties back into the textboxes, and fills arAllServiceData.
 * SetItemMinRatingNeeded must run after SetData, because it walks arAllServiceData plus the design
 * and shutoff fields to keep the highest material rating. SaveLastSolution copies a solution into
 * a last-solution struct and collects distinct product lines in arSolvedProductLines. The
 * remaining helpers each run one query on m_QSRC.m_mnssconn, opening it if closed and closing it
 * afterward, and hand back values from the last row read.
 */
namespace GSCtrl
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Windows.Forms;

    public partial class ucGuidedSell : UserControl, IDisposable
    {
        /// <summary>
        /// Sets the Text of a textbox in tabProcessData by name, and does nothing for an empty
        /// name. The string indexer on Controls searches only the direct children of
        /// tabProcessData, so the name must belong to one of them.
        /// </summary>
        private void SetTextBoxValue(string tbControlName, string s)
        {
            if (tbControlName != "")
            {
                try
                {
                    this.tabProcessData.Controls[tbControlName].Text = s;
                }
                catch (FormatException)
                {
                    // The error is reported here and then rethrown with the original stack. When
                    // SetData's write-back calls this, its own FormatException handler shows a
                    // second message and stops the case loop.
                    MessageBox.Show(tbControlName + ": Value could not be set.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    throw;
                }
            }
        }

        /// <summary>
        /// Rebuilds arAllServiceData from the process-data tab, with one valveCalculationData per
        /// case for cases 1 to 8. iFluidType picks the branch: 1 uses the liquidProperty path, 2
        /// and 3 the gasProperty path, and 4 reads total flow, gas flow and density fields. Any
        /// other value leaves every fluid property at zero. The textbox row numbers carry different
        /// quantities per branch, so Row9 feeds viscosity, MW or Gg depending on the type.
        /// </summary>
        private void SetData(long iFluidType)
        {
            // These accumulators are declared once outside the loop. A property that a case's
            // branch does not reassign keeps the previous case's value. For example, s_dTc is set
            // only on the standard gas path, and s_dFb is never set on the gas path.
            double s_dPc = 0.0;
            double s_dTc = 0.0;
            double s_dPv = 0.0;
            double s_dGf = 0.0;
            double s_dViscosity = 0.0;
            double s_dFb = 0.0;
            double s_dMW = 0.0;
            double s_dK = 0.0;
            double s_dZ = 0.0;
            // The list is cleared first so that it holds only this run's cases. If case k fails to
            // parse, the list ends with cases 1 through k-1.
            this.arAllServiceData.Clear();
            // The case count is fixed at eight. sCaseNum runs from "1" to "8" and is spliced into
            // every textbox name, such as "tbCase3Row6Value" for case 3.
            for (int i = 0; i < 8; i++)
            {
                // Fresh default structs are created on each pass, so no field written for one case
                // leaks into the next case through these structs.
                MNSSEL.liquidProperty liquidProperty = default(MNSSEL.liquidProperty);
                MNSSEL.gasProperty gasProperty = default(MNSSEL.gasProperty);
                MNSSEL.valveCalculationData newData = default(MNSSEL.valveCalculationData);
                string sCaseNum = (i + 1).ToString();
                try
                {
                    // The general, piping and unit-of-measure fields are identical for every case,
                    // because they come from item-level controls rather than from per-case rows.
                    newData.generalDat.s_lApplicationTypeID = this.GetComboSelectedOptionID(this.cmbApplicationType);
                    newData.generalDat.s_lFluidType = this.GetComboSelectedOptionID(this.cmbFluidType);
                    newData.generalDat.s_lCalculationTypeID = 1;
                    newData.generalDat.s_sFluidName = this.cmbFluidName.Text;
                    newData.generalDat.s_sFluidStandardCustom = this.cmbFluidStandardCustom.Text;
                    newData.generalDat.s_dCvOversizeFactor = 1.0;
                    newData.generalDat.s_dMaxLiquidVelocity = this.ProjectMaxVelocityValue;
                    // An empty max sound-level field falls back to 85.0. Any other text is parsed,
                    // and non-numeric text ends the loop through the FormatException handler
                    // below.
                    if (this.tbItemMaxSound.Text == "")
                    {
                        newData.generalDat.s_dMaxAllowSL = 85.0;
                    }
                    else
                    {
                        newData.generalDat.s_dMaxAllowSL = this.GetTextBoxValue(this.tbItemMaxSound);
                    }
                    newData.generalDat.s_dPrelimFL = 0.95;
                    newData.pipingDat.s_lInletPipeDiaID = this.GetComboSelectedOptionID(this.cmbPipeInSize);
                    newData.pipingDat.s_lOutletPipeDiaID = this.GetComboSelectedOptionID(this.cmbPipeOutSize);
                    newData.pipingDat.s_sInletPipeSch = this.GetComboSelectedOptionText(this.cmbInSched);
                    newData.pipingDat.s_dInletPipeOD = this.GetTextBoxValue(this.tbInOD);
                    newData.pipingDat.s_dInletPipeWallThickness = this.GetTextBoxValue(this.tbInWall);
                    newData.pipingDat.s_sOutletPipeSch = this.GetComboSelectedOptionText(this.cmbOutSched);
                    newData.pipingDat.s_dOutletPipeOD = this.GetTextBoxValue(this.tbOutOD);
                    newData.pipingDat.s_dOutletPipeWallThickness = this.GetTextBoxValue(this.tbOutWall);
                    newData.pipingDat.s_dInsulationThickness = 0.0;
                    newData.UOM.s_sFlowUM = this.GetComboSelectedOptionText(this.cmbRow2UOM);
                    newData.UOM.s_sPressureUM = this.GetComboSelectedOptionText(this.cmbRow3UOM);
                    // The absolute pressure unit is not chosen by the user. axMNSS1 derives it
                    // from the selected gauge pressure unit.
                    newData.UOM.s_sAbsPressureUM = this.axMNSS1.getAbsPressureUM(newData.UOM.s_sPressureUM);
                    newData.UOM.s_sTemperatureUM = this.GetComboSelectedOptionText(this.cmbRow6UOM);
                    newData.UOM.s_sLengthUM = this.ItemLengthUOM;
                    newData.UOM.s_sVelocityUM = this.GetComboSelectedOptionText(this.cmbLiquidVelocityUOM);
                    newData.UOM.s_sDensityUM = this.GetComboSelectedOptionText(this.cmbRow9UOM);
                    newData.UOM.s_sEnthalpyUM = "";
                    newData.UOM.s_sAuxFlowUM = "";
                    newData.UOM.s_sSpecVolUM = "";
                    // CalcValidatePressure runs only for a case whose Row2 flow is above zero. It
                    // runs before the pressure rows are read further down, so anything it writes
                    // into those textboxes is what gets stored.
                    if (this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row2Value", this.tabProcessData)) > 0.0)
                    {
                        this.CalcValidatePressure(sCaseNum);
                    }
                    // Liquid path. The inlet temperature from Row6 and the selected units are
                    // passed in the liquidProperty struct so that getLiquidProperties can evaluate
                    // at this case's conditions.
                    if (iFluidType == 1L)
                    {
                        liquidProperty.s_sFluidName = this.cmbFluidName.Text;
                        liquidProperty.s_sTemperatureUM = this.GetComboSelectedOptionText(this.cmbRow6UOM);
                        liquidProperty.s_sPressureUM = this.GetComboSelectedOptionText(this.cmbRow3UOM);
                        liquidProperty.s_dInletTemperature = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row6Value", this.tabProcessData));
                        // For a "Standard" fluid, getLiquidProperties fills liquidProperty by ref,
                        // and Pc, Pv and Fb are taken from it. Gf and viscosity come from the
                        // library only for some named fluids.
                        if (this.cmbFluidStandardCustom.Text == "Standard")
                        {
                            this.axMNSS1.getLiquidProperties(ref liquidProperty);
                            s_dPc = liquidProperty.s_dPc;
                            s_dPv = liquidProperty.s_dPv;
                            // Only "Water" takes its Gf from the library. Every other standard
                            // liquid reads Gf from the user's Row10 entry.
                            if (liquidProperty.s_sFluidName == "Water")
                            {
                                s_dGf = liquidProperty.s_dGf;
                            }
                            else
                            {
                                s_dGf = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row10Value", this.tabProcessData));
                            }
                            // Viscosity comes from the library only for the six fluids named here.
                            // Any other standard liquid uses the Row9 textbox, so that row must
                            // hold a number for those fluids.
                            if ((liquidProperty.s_sFluidName != "Ammonia") && (liquidProperty.s_sFluidName != "Carbon Dioxide") && (liquidProperty.s_sFluidName != "Ethane") && (liquidProperty.s_sFluidName != "Propane") && (liquidProperty.s_sFluidName != "Sulfur Dioxide") && (liquidProperty.s_sFluidName != "Water"))
                            {
                                s_dViscosity = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row9Value", this.tabProcessData));
                            }
                            else
                            {
                                s_dViscosity = liquidProperty.s_dViscosity;
                            }
                            s_dFb = liquidProperty.s_dFb;
                        }
                        else
                        {
                            s_dPc = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row8Value", this.tabProcessData));
                            s_dPv = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row7Value", this.tabProcessData));
                            s_dGf = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row10Value", this.tabProcessData));
                            if (string.Equals(liquidProperty.s_sFluidName, "Water"))
                            {
                                s_dGf = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row10Value", this.tabProcessData));
                            }
                            s_dViscosity = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row9Value", this.tabProcessData));
                            s_dFb = 0.4;
                        }
                    }
                    // Gas path, shared by types 2 and 3. Row3 supplies the inlet pressure to
                    // getGasProperties for both types.
                    if ((iFluidType == 2L) || (iFluidType == 3L))
                    {
                        gasProperty.s_sFluidName = this.cmbFluidName.Text;
                        gasProperty.s_sTemperatureUM = this.GetComboSelectedOptionText(this.cmbRow6UOM);
                        gasProperty.s_sPressureUM = this.GetComboSelectedOptionText(this.cmbRow3UOM);
                        // The inlet temperature is passed for type 2, or for type 3 only when the
                        // application type option id is 5. Otherwise it stays at its default of
                        // zero in the struct sent to getGasProperties.
                        if ((iFluidType != 3L) || (this.getSelectedOptionId(this.cmbApplicationType) == 5L))
                        {
                            gasProperty.s_dInletTemperature = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row6Value", this.tabProcessData));
                        }
                        gasProperty.s_dInletPressure = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row3Value", this.tabProcessData));
                        if (string.Equals(this.cmbFluidStandardCustom.Text, "Standard"))
                        {
                            // getGasProperties fills Z, MW, K, Pc and Tc by ref. Tc is read only
                            // here, and it later becomes inputDat.s_dCrT.
                            this.axMNSS1.getGasProperties(ref gasProperty);
                            s_dZ = gasProperty.s_dZ;
                            s_dMW = gasProperty.s_dMW;
                            s_dK = gasProperty.s_dK;
                            s_dPc = gasProperty.s_dPc;
                            s_dTc = gasProperty.s_dTc;
                            // MW is kept as returned only when the density unit text is "MW" and
                            // the fluid type combo id is not 3. Otherwise it is scaled by 29.0, so
                            // a returned 1.2 becomes 34.8.
                            if ((newData.UOM.s_sDensityUM == "MW") && (newData.generalDat.s_lFluidType != 3L))
                            {
                                s_dMW = gasProperty.s_dMW;
                            }
                            else
                            {
                                s_dMW = gasProperty.s_dMW * 29.0;
                            }
                            if (s_dMW > 30.06)
                            {
                                newData.outputDat.s_lMessageNumber = 4014;
                            }
                        }
                        else
                        {
                            s_dZ = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row8Value", this.tabProcessData));
                            s_dMW = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row9Value", this.tabProcessData));
                            s_dK = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row10Value", this.tabProcessData));
                        }
                        // Vapor pressure, Gf and viscosity are zeroed for either gas type, so
                        // stale liquid values cannot reach the record.
                        s_dPv = 0.0;
                        s_dGf = 0.0;
                        s_dViscosity = 0.0;
                    }
                    // For type 4, Row7 gives Pv, Row8 gives Pc, Row10 gives Gf and Row11 gives K.
                    // Fb is fixed at 0.4.
                    if (iFluidType == 4L)
                    {
                        s_dPv = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row7Value", this.tabProcessData));
                        s_dPc = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row8Value", this.tabProcessData));
                        s_dFb = 0.4;
                        s_dGf = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row10Value", this.tabProcessData));
                        s_dK = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row11Value", this.tabProcessData));
                    }
                    // Types 1 to 3 zero the total-flow, gas-flow, Gg and density inputs. Type 4
                    // fills them below.
                    if (((iFluidType == 1L) || (iFluidType == 2L)) || (iFluidType == 3L))
                    {
                        newData.inputDat.s_dFlowWTotal = 0.0;
                        newData.inputDat.s_dFlowWGas = 0.0;
                        newData.inputDat.s_dGg = 0.0;
                        newData.inputDat.s_dInlet2phDensity = 0.0;
                    }
                    // Types 2 to 4 read Gg from Row9 and store the MW computed above. Type 3
                    // repeats the Gg read in the next block, with the same result.
                    if (((iFluidType == 2L) || (iFluidType == 3L)) || (iFluidType == 4L))
                    {
                        newData.inputDat.s_dGg = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row9Value", this.tabProcessData));
                        newData.inputDat.s_dMW = s_dMW;
                    }
                    if (iFluidType == 3L)
                    {
                        newData.inputDat.s_dGg = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row9Value", this.tabProcessData));
                    }
                    if (iFluidType == 4L)
                    {
                        // For type 4, Row1 supplies the total flow, and Row2 supplies both the gas
                        // flow and, below, the common flow rate. Row9 feeds both Gg and the inlet
                        // density.
                        newData.inputDat.s_dFlowWTotal = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row1Value", this.tabProcessData));
                        newData.inputDat.s_dFlowWGas = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row2Value", this.tabProcessData));
                        newData.inputDat.s_dGg = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row9Value", this.tabProcessData));
                        newData.inputDat.s_dInlet2phDensity = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row9Value", this.tabProcessData));
                    }
                    // These inputs are common to every fluid type: Row2 is flow, Row3 is P1, Row4
                    // is P2, Row5 is DP and Row6 is T1.
                    newData.inputDat.s_dFlowRate = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row2Value", this.tabProcessData));
                    newData.inputDat.s_dP1 = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row3Value", this.tabProcessData));
                    newData.inputDat.s_dP2 = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row4Value", this.tabProcessData));
                    newData.inputDat.s_dDP = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row5Value", this.tabProcessData));
                    newData.inputDat.s_dT1 = this.GetTextBoxValue((TextBox) this.FindControlByName("tbCase" + sCaseNum + "Row6Value", this.tabProcessData));
                    // The resolved property values are copied into inputDat after all branches, so
                    // whichever branch ran last for this case determines what the calculation
                    // sees.
                    newData.inputDat.s_dPv = s_dPv;
                    newData.inputDat.s_dPc = s_dPc;
                    newData.inputDat.s_dViscosity = s_dViscosity;
                    newData.inputDat.s_dCrT = s_dTc;
                    newData.inputDat.s_dGf = s_dGf;
                    newData.inputDat.s_dViscosity = s_dViscosity;
                    newData.inputDat.s_dMW = s_dMW;
                    newData.inputDat.s_dK = s_dK;
                    newData.inputDat.s_dZ = s_dZ;
                    newData.inputDat.s_dFb = s_dFb;
                    // For a standard liquid with flow above zero, the library-derived Pv, Pc,
                    // viscosity and Gf are written back into Rows 7 to 10. The user then sees the
                    // values that were actually used.
                    if (((iFluidType == 1L) && string.Equals(this.cmbFluidStandardCustom.Text, "Standard")) && (newData.inputDat.s_dFlowRate > 0.0))
                    {
                        this.SetTextBoxValue("tbCase" + sCaseNum + "Row7Value", Convert.ToString(newData.inputDat.s_dPv));
                        this.SetTextBoxValue("tbCase" + sCaseNum + "Row8Value", Convert.ToString(newData.inputDat.s_dPc));
                        this.SetTextBoxValue("tbCase" + sCaseNum + "Row9Value", Convert.ToString(newData.inputDat.s_dViscosity));
                        this.SetTextBoxValue("tbCase" + sCaseNum + "Row10Value", Convert.ToString(newData.inputDat.s_dGf));
                    }
                    // The gas write-back fills Rows 8 to 10 with Z, MW (after any 29.0 scaling)
                    // and K. It runs only for type 2, so type 3 textboxes keep what the user
                    // typed.
                    if (((iFluidType == 2L) && string.Equals(this.cmbFluidStandardCustom.Text, "Standard")) && (newData.inputDat.s_dFlowRate > 0.0))
                    {
                        this.SetTextBoxValue("tbCase" + sCaseNum + "Row8Value", Convert.ToString(newData.inputDat.s_dZ));
                        this.SetTextBoxValue("tbCase" + sCaseNum + "Row9Value", Convert.ToString(newData.inputDat.s_dMW));
                        this.SetTextBoxValue("tbCase" + sCaseNum + "Row10Value", Convert.ToString(newData.inputDat.s_dK));
                    }
                    // All output fields are zeroed before the record is stored, so each record
                    // enters the calculation with no results from a prior run.
                    newData.outputDat.s_dRequiredCv = 0.0;
                    newData.outputDat.s_dFL = 0.0;
                    newData.outputDat.s_dPctTravel = 0.0;
                    newData.outputDat.s_dSL = 0.0;
                    newData.outputDat.s_dInletPipeVelocity = 0.0;
                    newData.outputDat.s_dMaxVelocityDiameter = 0.0;
                    newData.outputDat.s_dDsonic = 0.0;
                    newData.outputDat.s_dD3rdsonic = 0.0;
                    newData.outputDat.s_dFLc = 0.0;
                    newData.outputDat.s_dMo = 0.0;
                    newData.outputDat.s_dM2 = 0.0;
                    newData.outputDat.s_lFlowStateFlag = 0;
                    newData.outputDat.s_lMessageNumber = 0;
                    newData.outputDat.s_dFlashing = 0.0;
                }
                catch (FormatException exception)
                {
                    MessageBox.Show("Case " + sCaseNum + ": " + exception.Message);
                    break;
                }
                // The record is added only when the whole try block succeeded for this case.
                this.arAllServiceData.Add(newData);
                // Lets the UI process pending messages between cases, so the form stays responsive
                // while up to eight cases are built.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Copies the identifying fields of a solution into ls, which is passed by ref so that the
        /// caller's struct is updated. A product line is also recorded in arSolvedProductLines when
        /// the solution's message qualifies.
        /// </summary>
        private void SaveLastSolution(typeSolution s, ref typeLastSolution ls)
        {
            // default() here is a struct, so Contains below compares field values. Only model,
            // inlet size, valve size, outlet size and bSeeSigma are set. Two solutions that differ
            // only in valve type or trim type therefore count as one product line.
            typeSolvedProductLine line = default(typeSolvedProductLine);
            ls.valve_type_id = s.valve_type_id;
            ls.valve_model_id = s.valve_model_id;
            ls.inlet_size_id = s.inlet_size_id;
            ls.valve_size_id = s.valve_size_id;
            ls.outlet_size_id = s.outlet_size_id;
            ls.trim_type_id = s.trim_type_id;
            ls.error_number = s.sizing_message_number;
            ls.bSeeSigma = s.bSeeSigma;
            // A product line is recorded when the message severity is anything other than 1, or
            // when the message number is one of 163, 5140, 5160 or 5210, even at severity 1.
            if (((s.sizing_message_severity != 1L) || (s.sizing_message_number == 163L)) || ((s.sizing_message_number == 5140L) || ((s.sizing_message_number == 5160L) || (s.sizing_message_number == 5210L))))
            {
                line.valve_model_id = ls.valve_model_id;
                line.inlet_size_id = ls.inlet_size_id;
                line.valve_size_id = ls.valve_size_id;
                line.outlet_size_id = ls.outlet_size_id;
                line.bSeeSigma = ls.bSeeSigma;
                // Duplicates are skipped, so each distinct combination of the five fields appears
                // once.
                if (!this.arSolvedProductLines.Contains(line))
                {
                    this.arSolvedProductLines.Add(line);
                }
            }
        }

        /// <summary>
        /// Finds the highest material rating required across every service case, the design
        /// condition and the shutoff condition. It stores that rating and its id in
        /// ItemMinRequiredRating and ItemMinRequiredRatingID. It reads arAllServiceData, so SetData
        /// must have filled that list first.
        /// </summary>
        private void SetItemMinRatingNeeded(long iGenericMaterialId)
        {
            // Both results are reset so that the running maximum starts from zero. If every lookup
            // returns a rating of zero or less, the id stays 0.
            this.ItemMinRequiredRating = 0.0;
            this.ItemMinRequiredRatingID = 0L;
            string sMessage = "";
            double dMaterialRating = 0.0;
            int iMaterialRatingID = 0;
            int iMaterialRatingIDType = 1;
            int iHCHder = 0;
            double dSealRingTempC = 0.0;
            double dSealRingTemp = 0.0;
            double dChamberTemperature = 0.0;
            // Six specific generic material ids each map to an iHCHder code that is passed to
            // getMinRating. Any other id leaves iHCHder at 0.
            if (iGenericMaterialId == 0x68L)
            {
                iHCHder = 11;
            }
            if (iGenericMaterialId == 0xa3L)
            {
                iHCHder = 13;
            }
            if (iGenericMaterialId == 230L)
            {
                iHCHder = 0x63;
            }
            if (iGenericMaterialId == 0xf6L)
            {
                iHCHder = 14;
            }
            if (iGenericMaterialId == 0x232L)
            {
                iHCHder = 0x5b;
            }
            if (iGenericMaterialId == 0x23eL)
            {
                iHCHder = 50;
            }
            // For each case, P1 is converted to psig into dSealRingTempC and T1 to degrees F into
            // dSealRingTemp, and that pair is rated. dChamberTemperature tracks the highest
            // converted temperature for use in the shutoff step.
            foreach (MNSSEL.valveCalculationData data in this.arAllServiceData)
            {
                dSealRingTempC = this.axMNSS1.ConvertPressureToPSIG(data.inputDat.s_dP1, data.UOM.s_sPressureUM);
                dSealRingTemp = this.axMNSS1.ConvertTemperatureToDegF(data.inputDat.s_dT1, data.UOM.s_sTemperatureUM);
                if (dSealRingTemp > dChamberTemperature)
                {
                    dChamberTemperature = dSealRingTemp;
                }
                // getRatingDataFromID overwrites iMaterialRatingIDType by ref. The value returned
                // for one case is therefore what the next getMinRating call receives, which makes
                // the order of cases matter.
                this.axMNSS1.getMinRating(iMaterialRatingIDType, iHCHder, dSealRingTempC, dSealRingTemp, ref iMaterialRatingID, ref sMessage);
                this.axMNSS1.getRatingDataFromID((long) iMaterialRatingID, ref iMaterialRatingIDType, ref dMaterialRating);
                // Keeps the maximum. For example, case ratings of 150, 300 and 150 leave 300
                // together with the id that produced it.
                if (dMaterialRating > this.ItemMinRequiredRating)
                {
                    this.ItemMinRequiredRating = dMaterialRating;
                    this.ItemMinRequiredRatingID = iMaterialRatingID;
                }
            }
            if ((this.tbDesignPressure.Text != "") && (this.tbDesignTempMax.Text != ""))
            {
                dSealRingTempC = this.axMNSS1.ConvertPressureToPSIG(System.Convert.ToDouble(this.tbDesignPressure.Text), this.cmbRow3UOM.Text);
                dSealRingTemp = this.axMNSS1.ConvertTemperatureToDegF(System.Convert.ToDouble(this.tbDesignTempMax.Text), this.cmbRow6UOM.Text);
                if (dSealRingTemp > dChamberTemperature)
                {
                    dChamberTemperature = dSealRingTemp;
                }
                this.axMNSS1.getMinRating(iMaterialRatingIDType, iHCHder, dSealRingTempC, dSealRingTemp, ref iMaterialRatingID, ref sMessage);
                this.axMNSS1.getRatingDataFromID((long) iMaterialRatingID, ref iMaterialRatingIDType, ref dMaterialRating);
                if (dMaterialRating > this.ItemMinRequiredRating)
                {
                    this.ItemMinRequiredRating = dMaterialRating;
                    this.ItemMinRequiredRatingID = iMaterialRatingID;
                }
            }
            // Shutoff pressure is rated at the highest temperature seen so far. If no converted
            // temperature exceeded 0, it uses 100.0, so a cold or empty case set is rated at 100
            // degrees F.
            if (this.tbShutoffPressure.Text != "")
            {
                dSealRingTempC = this.axMNSS1.ConvertPressureToPSIG(System.Convert.ToDouble(this.tbShutoffPressure.Text), this.cmbRow3UOM.Text);
                if (dChamberTemperature == 0.0)
                {
                    dChamberTemperature = 100.0;
                }
                this.axMNSS1.getMinRating(iMaterialRatingIDType, iHCHder, dSealRingTempC, dChamberTemperature, ref iMaterialRatingID, ref sMessage);
                this.axMNSS1.getRatingDataFromID((long) iMaterialRatingID, ref iMaterialRatingIDType, ref dMaterialRating);
                if (dMaterialRating > this.ItemMinRequiredRating)
                {
                    this.ItemMinRequiredRating = dMaterialRating;
                    this.ItemMinRequiredRatingID = iMaterialRatingID;
                }
            }
        }

        /// <summary>
        /// Returns AIR_ACTION_ID for the given fail position in language 1. It returns the last
        /// matching row read, or "" when no row matches.
        /// </summary>
        private string getIDfromFailPosition(string failposition)
        {
            string ID = "";
            // The connection is opened only when it is closed. It is closed again at the end even
            // if it was already open on entry, so a caller holding it open will find it closed.
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Closed)
            {
                this.m_QSRC.m_mnssconn.Open();
            }
            string str2 = "";
            str2 = "Select AIR_ACTION_ID from AIRACTION_LNG ";
            str2 = str2 + "where LANGUAGE_ID = 1 AND FAIL_POSITION = ?";
            str2 = str2 + ";";
            OleDbCommand command = new OleDbCommand(str2, this.m_QSRC.m_mnssconn);
            // OleDb binds "?" placeholders by position, so the parameter name is not used. A null
            // fail position is sent as "".
            command.Parameters.AddWithValue("@FailPosition", failposition ?? "");
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                ID = reader.GetValue(reader.GetOrdinal("AIR_ACTION_ID")).ToString();
            }
            if (!reader.IsClosed)
            {
                reader.Close();
            }
            command.Dispose();
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Open)
            {
                this.m_QSRC.m_mnssconn.Close();
            }
            return ID;
        }

        /// <summary>
        /// Returns the mount position id for a valve model and air action. Rows with
        /// ACTUATOR_MODEL_ID 0 match any actuator model, alongside rows for the given model. There
        /// is no ORDER BY, so when several rows match, which one ends up last depends on the order
        /// the provider returns them.
        /// </summary>
        private string getActuatorDefaultMountingID(long valvemodelid, long airactionid, long actuatormodelid)
        {
            string ID = "";
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Closed)
            {
                this.m_QSRC.m_mnssconn.Open();
            }
            string str2 = "";
            str2 = "Select ACTUATOR_MOUNT_POSITION_ID from ACTUATORMTGPOSITION_L ";
            str2 = str2 + "where ACTUATORMTGPOSITION_L.VALVE_MODEL_ID = " + Convert.ToString(valvemodelid) + " ";
            str2 = str2 + "and ACTUATORMTGPOSITION_L.AIR_ACTION_ID = " + Convert.ToString(airactionid) + " ";
            str2 = str2 + "and (ACTUATORMTGPOSITION_L.ACTUATOR_MODEL_ID = 0 OR ";
            str2 = str2 + "ACTUATORMTGPOSITION_L.ACTUATOR_MODEL_ID = " + Convert.ToString(actuatormodelid) + ")";
            str2 = str2 + ";";
            OleDbCommand command = new OleDbCommand(str2, this.m_QSRC.m_mnssconn);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                ID = reader.GetValue(reader.GetOrdinal("ACTUATOR_MOUNT_POSITION_ID")).ToString();
            }
            if (!reader.IsClosed)
            {
                reader.Close();
            }
            command.Dispose();
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Open)
            {
                this.m_QSRC.m_mnssconn.Close();
            }
            return ID;
        }

        /// <summary>
        /// Same filter as the id lookup above, joined to ACTUATORMOUNTPOSITION_L to return the
        /// MOUNTING_POSITION text instead of the id.
        /// </summary>
        private string getActuatorDefaultMounting(long valvemodelid, long airactionid, long actuatormodelid)
        {
            string ID = "";
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Closed)
            {
                this.m_QSRC.m_mnssconn.Open();
            }
            string str2 = "";
            str2 = "Select MOUNTING_POSITION from ACTUATORMOUNTPOSITION_L, ACTUATORMTGPOSITION_L ";
            str2 = str2 + "where ACTUATORMOUNTPOSITION_L.ACTUATOR_MOUNT_POSITION_ID = ACTUATORMTGPOSITION_L.ACTUATOR_MOUNT_POSITION_ID ";
            str2 = str2 + "and ACTUATORMTGPOSITION_L.VALVE_MODEL_ID = " + Convert.ToString(valvemodelid) + " ";
            str2 = str2 + "and ACTUATORMTGPOSITION_L.AIR_ACTION_ID = " + Convert.ToString(airactionid) + " ";
            str2 = str2 + "and (ACTUATORMTGPOSITION_L.ACTUATOR_MODEL_ID = 0 OR ";
            str2 = str2 + "ACTUATORMTGPOSITION_L.ACTUATOR_MODEL_ID = " + Convert.ToString(actuatormodelid) + ")";
            str2 = str2 + ";";
            OleDbCommand command = new OleDbCommand(str2, this.m_QSRC.m_mnssconn);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                ID = reader.GetValue(reader.GetOrdinal("MOUNTING_POSITION")).ToString();
            }
            if (!reader.IsClosed)
            {
                reader.Close();
            }
            command.Dispose();
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Open)
            {
                this.m_QSRC.m_mnssconn.Close();
            }
            return ID;
        }

        /// <summary>
        /// Returns both the mount position id and its text through the ref parameters. Each "in (0,
        /// x)" filter accepts rows stored with 0 as well as the exact id. GROUP BY removes
        /// duplicate pairs, and TOP 1 with the ascending ORDER BY picks the alphabetically first
        /// position. When nothing matches, the ref arguments keep the caller's values.
        /// </summary>
        private void getActuatorDefaultMountingAndID(long valvemodelid, long flowdirectionid, long actuatormodelid, long actuatorsizeid, long endconnid, long airactionid, ref string mountposid, ref string mountpos)
        {
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Closed)
            {
                this.m_QSRC.m_mnssconn.Open();
            }
            string str = "";
            str = "select TOP 1 ACTUATORMTGPOSITION_L.ACTUATOR_MOUNT_POSITION_ID, MOUNTINGPOSITION_M.MOUNTING_POSITION ";
            str = str + "from ACTUATORMTGPOSITION_L, MOUNTINGPOSITION_M ";
            str = str + "where MOUNTINGPOSITION_M.MOUNTING_POSITION_ID=ACTUATORMTGPOSITION_L.ACTUATOR_MOUNT_POSITION_ID ";
            str = str + "and ACTUATORMTGPOSITION_L.VALVE_MODEL_ID = " + Convert.ToString(valvemodelid) + " ";
            str = str + "and ACTUATORMTGPOSITION_L.FLOW_DIRECTION_ID in (0," + Convert.ToString(flowdirectionid) + ") ";
            str = str + "and ACTUATORMTGPOSITION_L.ACTUATOR_MODEL_ID in (0," + Convert.ToString(actuatormodelid) + ") ";
            str = str + "and ACTUATORMTGPOSITION_L.ACTUATOR_SIZE_ID in (0," + Convert.ToString(actuatorsizeid) + ") ";
            str = str + "and ACTUATORMTGPOSITION_L.VALVE_END_CONN_ID in (0," + Convert.ToString(endconnid) + ") ";
            str = str + "and ACTUATORMTGPOSITION_L.AIR_ACTION_ID = " + Convert.ToString(airactionid) + " ";
            str = str + "group by ACTUATORMTGPOSITION_L.ACTUATOR_MOUNT_POSITION_ID, MOUNTINGPOSITION_M.MOUNTING_POSITION ";
            str = str + "order by MOUNTINGPOSITION_M.MOUNTING_POSITION;";
            OleDbCommand command = new OleDbCommand(str, this.m_QSRC.m_mnssconn);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                mountposid = reader.GetValue(reader.GetOrdinal("ACTUATOR_MOUNT_POSITION_ID")).ToString();
                mountpos = reader.GetValue(reader.GetOrdinal("MOUNTING_POSITION")).ToString();
            }
            if (!reader.IsClosed)
            {
                reader.Close();
            }
            command.Dispose();
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Open)
            {
                this.m_QSRC.m_mnssconn.Close();
            }
        }

        /// <summary>
        /// Returns the language-1 material name for the id. An unknown id gives "".
        /// </summary>
        private string getMaterialFromID(long materialid)
        {
            string Material = "";
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Closed)
            {
                this.m_QSRC.m_mnssconn.Open();
            }
            string str2 = "";
            str2 = "Select MATERIAL from MATERIAL_LNG where LANGUAGE_ID = 1 AND MATERIAL_ID = " + Convert.ToString(materialid) + ";";
            OleDbCommand command = new OleDbCommand(str2, this.m_QSRC.m_mnssconn);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                Material = reader.GetValue(reader.GetOrdinal("MATERIAL")).ToString();
            }
            if (!reader.IsClosed)
            {
                reader.Close();
            }
            command.Dispose();
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Open)
            {
                this.m_QSRC.m_mnssconn.Close();
            }
            return Material;
        }

        /// <summary>
        /// Returns SPRING_RANGE_HIGH as a string. A database null becomes "" through ToString, and
        /// so does an unknown id, so callers must handle an empty value before any numeric
        /// conversion.
        /// </summary>
        private string getSpringRangeMaxFromID(long springrangeid)
        {
            string pmaxOut = "";
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Closed)
            {
                this.m_QSRC.m_mnssconn.Open();
            }
            string str2 = "";
            str2 = "Select SPRING_RANGE_HIGH from SPRINGRANGE_M where SPRING_RANGE_ID = " + Convert.ToString(springrangeid) + ";";
            OleDbCommand command = new OleDbCommand(str2, this.m_QSRC.m_mnssconn);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                pmaxOut = reader.GetValue(reader.GetOrdinal("SPRING_RANGE_HIGH")).ToString();
            }
            if (!reader.IsClosed)
            {
                reader.Close();
            }
            command.Dispose();
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Open)
            {
                this.m_QSRC.m_mnssconn.Close();
            }
            return pmaxOut;
        }

        /// <summary>
        /// Mirrors the high-end lookup above for SPRING_RANGE_LOW, with the same "" result for a
        /// null value or an unknown id.
        /// </summary>
        private string getSpringRangeMinFromID(long springrangeid)
        {
            string pminOut = "";
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Closed)
            {
                this.m_QSRC.m_mnssconn.Open();
            }
            string str2 = "";
            str2 = "Select SPRING_RANGE_LOW from SPRINGRANGE_M where SPRING_RANGE_ID = " + Convert.ToString(springrangeid) + ";";
            OleDbCommand command = new OleDbCommand(str2, this.m_QSRC.m_mnssconn);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                pminOut = reader.GetValue(reader.GetOrdinal("SPRING_RANGE_LOW")).ToString();
            }
            if (!reader.IsClosed)
            {
                reader.Close();
            }
            command.Dispose();
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Open)
            {
                this.m_QSRC.m_mnssconn.Close();
            }
            return pminOut;
        }

        /// <summary>
        /// Returns the language-1 air action text for the id, the reverse of
        /// getIDfromFailPosition's lookup in the same table. It returns "" when the id is not
        /// found.
        /// </summary>
        private string getActuatorAirActionFromID(long airactionid)
        {
            string airaction = "";
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Closed)
            {
                this.m_QSRC.m_mnssconn.Open();
            }
            string str2 = "";
            str2 = "Select AIR_ACTION from AIRACTION_LNG where LANGUAGE_ID = 1 and AIR_ACTION_ID = " + Convert.ToString(Convert.ToString(airactionid)) + ";";
            OleDbCommand command = new OleDbCommand(str2, this.m_QSRC.m_mnssconn);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                airaction = reader.GetValue(reader.GetOrdinal("AIR_ACTION")).ToString();
            }
            if (!reader.IsClosed)
            {
                reader.Close();
            }
            command.Dispose();
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Open)
            {
                this.m_QSRC.m_mnssconn.Close();
            }
            return airaction;
        }

        /// <summary>
        /// Returns the TRAVEL value for the id as a string, or "" when no row matches or the column
        /// is null.
        /// </summary>
        private string getTravelFromID(long travelid)
        {
            string travel = "";
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Closed)
            {
                this.m_QSRC.m_mnssconn.Open();
            }
            string str2 = "";
            str2 = "Select TRAVEL from TRAVEL_M where TRAVEL_ID = " + Convert.ToString(travelid) + ";";
            OleDbCommand command = new OleDbCommand(str2, this.m_QSRC.m_mnssconn);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                travel = reader.GetValue(reader.GetOrdinal("TRAVEL")).ToString();
            }
            if (!reader.IsClosed)
            {
                reader.Close();
            }
            command.Dispose();
            if (this.m_QSRC.m_mnssconn.State == ConnectionState.Open)
            {
                this.m_QSRC.m_mnssconn.Close();
            }
            return travel;
        }
    }
}
