/*
 * Copies a guided-sell result into named parameters when the transfer button is clicked. Dotted
 * parameter paths go through SetValue, GSDef default names through SetVULValue, and the remaining
 * values through SetCOLINEValue and SetProjectDefValue. If any row of lvSolutions is checked, the
 * solution referenced by row sIndex supplies service conditions and valve, trim, positioner,
 * tubing, approval and actuator data, each group in its own try/catch, and a positioner model code
 * is built last. Otherwise only screen inputs, the first eight entries of arAllServiceData and
 * GSDef defaults are written. Both paths advance progressBar1 through the shared iCount, raise
 * TransferCompleteHandler and then close m_vnxconn and m_vulconn if open.
 */
using System;

namespace GSCtrl
{
    public partial class ucGuidedSell : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The order of steps matters here. m_QSRC is unloaded and both connections are opened
        /// before any write, the checked state of lvSolutions picks one of two write paths, and the
        /// connection close runs last. In the solution path a failing group shows a message box
        /// with that group's label, and the next group still runs. A combo with no selection makes
        /// the COption cast yield null, and the following .id or .value access throws
        /// NullReferenceException. In that path the exception is caught by the group's handler, so
        /// only that group is left partly written.
        /// </summary>
        void butTransfer_Click(object sender, EventArgs e)
        {
            // Progress counter shared by both paths. Each step adds one and assigns the result to
            // progressBar1.Value, which a WinForms ProgressBar rejects with
            // ArgumentOutOfRangeException when the value is above Maximum. In the solution path
            // the steps total 1 + 2N + 8 for N service conditions: one before the groups, one per
            // condition in each of the two loops, and one per later group. N = 8 therefore gives
            // 25, exactly the Maximum set below.
            int iCount = 0;
            //If a Document is already opened close it and open it again so that you would not get an error in Comparealldata function(2001).
            m_QSRC.UnloadCurrentFIle();
            // Both connections are opened before the branch is chosen. The matching close at the
            // end of the method checks each State and closes only a connection that is open, and
            // it runs after either path.
            ConnectVNX();
            ConnectVUL();

            // i holds the lvSolutions row taken from sIndex. j walks the service-condition inputs
            // of the selected solution and k its outputs. Both loops start at 0, while the
            // parameter keys they build start at Condition1.
            int i, j, k;

            // Any checked row switches to the full solution transfer. With none checked, the else
            // branch writes only screen inputs, arAllServiceData and GSDef defaults. The check
            // only gates the branch: the solution that gets used comes from sIndex, not from the
            // checked items themselves.
            if (lvSolutions.CheckedItems.Count > 0)
            {
                // The row is read at position sIndex, whichever row carries the check. For
                // example, sIndex 2 reads lvSolutions.Items[2].
                i = sIndex;

                // Column 9 of the row holds, as text, the position of the solution in
                // arFinalSolutions, and Convert.ToInt32 parses it. For example, a SubItems[9] text
                // of "4" picks arFinalSolutions[4]. This line and the next few run before any try
                // block, and every later group reads the objects resolved here.
                typeSolution newValve = (typeSolution)arFinalSolutions[Convert.ToInt32(lvSolutions.Items[i].SubItems[9].Text)];
                // Only the first entry of arActuatorTrimData is used. Its ad member becomes
                // ActData for the actuator group, and its own fields feed the trim group and parts
                // of the actuator group.
                typeActuatorTrimData ActuatorTrimData = (typeActuatorTrimData)newValve.arActuatorTrimData[0];
                // ActData supplies most values of the actuator group, including the units of
                // measure and the keys used for the actuator mounting lookup.
                MNSSEL.actuatorData ActData = ActuatorTrimData.ad;
                // The positioner, tubing and approval sub-objects are read by their own groups.
                // PositionerData and ApprovalData are read again when the positioner model code is
                // built at the end.
                typePositionerData PositionerData = newValve.m_Positioner;
                typeTubingData TubingData = newValve.m_Tubing;
                typeApprovalData ApprovalData = newValve.m_Approvals;

                // Maximum must cover every step of this path. That is one step just below, two per
                // service condition from the input and output loops, and eight group steps, so
                // eight conditions end exactly at 25.
                progressBar1.Maximum = 25;
                iCount = iCount + 1;
                progressBar1.Value = iCount;

                //Clearing out of parameters
                ClearCustomParameters();

                // Both clear calls come before any write in this path. The no-solution branch
                // makes neither call.
                ClearGenericMaterialsParam();
                // Item data group. Screen values go to SetValue keys, and the item defaults go to
                // GSDef names through SetVULValue. A COption combo contributes its id, converted
                // with Convert.ToString, to one key and its value to a sibling key. For example,
                // cmbFluidType gives iFluidType and sFluidType.
                try
                {
                    //Item Data
                    SetValue(tbTag.Text, "Parameters.ItemData.sValveTag");
                    // Application type and the pipe data are read from combo selections. Any one
                    // of these combos without a selection ends the item data group at that call,
                    // and the message below is shown.
                    SetValue(Convert.ToString(((COption)(cmbApplicationType.SelectedItem)).id), "ServiceData.iApplicationType");
                    SetValue(((COption)(cmbApplicationType.SelectedItem)).value, "ServiceData.sApplicationType");
                    // The pipe size combos send the option id to the MM keys and the option value
                    // to the plain size keys. fInletSizeMM therefore receives the id, not the
                    // displayed text.
                    SetValue(Convert.ToString(((COption)(cmbPipeInSize.SelectedItem)).id), "Parameters.Sizing.ServiceData.PipeData.fInletSizeMM");
                    SetValue(((COption)(cmbPipeInSize.SelectedItem)).value, "Parameters.Sizing.ServiceData.PipeData.fInletSize");
                    SetValue(((COption)(cmbPipeOutSize.SelectedItem)).value, "Parameters.Sizing.ServiceData.PipeData.fOutletSize");
                    SetValue(Convert.ToString(((COption)(cmbPipeOutSize.SelectedItem)).id), "Parameters.Sizing.ServiceData.PipeData.fOutletSizeMM");
                    // Schedules follow the same pair pattern, but here the text goes to the s key
                    // and the id to the i key.
                    SetValue(((COption)(cmbInSched.SelectedItem)).value, "Parameters.Sizing.ServiceData.PipeData.sInletSchedule");
                    SetValue(Convert.ToString(((COption)(cmbInSched.SelectedItem)).id), "Parameters.Sizing.ServiceData.PipeData.iInletSchedule");
                    SetValue(((COption)(cmbOutSched.SelectedItem)).value, "Parameters.Sizing.ServiceData.PipeData.sOutletSchedule");
                    SetValue(Convert.ToString(((COption)(cmbOutSched.SelectedItem)).id), "Parameters.Sizing.ServiceData.PipeData.iOutletSchedule");

                    // Text box contents are passed exactly as typed, without parsing. An empty box
                    // therefore sends an empty string.
                    SetValue(tbInOD.Text, "Parameters.Sizing.ServiceData.PipeData.fInletOD");
                    SetValue(tbOutOD.Text, "Parameters.Sizing.ServiceData.PipeData.fOutletOD");
                    SetValue(tbInWall.Text, "Parameters.Sizing.ServiceData.PipeData.fInletWall");
                    SetValue(tbOutWall.Text, "Parameters.Sizing.ServiceData.PipeData.fOutletWall");

                    // The design and shutoff values from the screen are written here. The actuator
                    // group later sends fDesignPressure, fDesignTemperature and fShutoffDP again
                    // from actuator data, so those later values are the last ones sent for these
                    // keys.
                    SetValue(tbDesignPressure.Text, "Parameters.Sizing.ServiceData.OptionalInput.fDesignPressure");
                    SetValue(tbShutoffPressure.Text, "Parameters.Sizing.ServiceData.OptionalInput.fShutoffDP");
                    SetValue(tbDesignTempMax.Text, "Parameters.Sizing.ServiceData.OptionalInput.fDesignTemperature");
                    SetValue(tbDesignTempMin.Text, "ServiceData.fMinDesignTemperature");

                    // Fluid type is written here as an id/value pair. Further down, its Text
                    // decides which rows the condition loops fill, by exact comparison with
                    // "Liquid".
                    SetValue(Convert.ToString(((COption)(cmbFluidType.SelectedItem)).id), "Parameters.Sizing.ServiceData.ServiceConditions.iFluidType");
                    SetValue(((COption)(cmbFluidType.SelectedItem)).value, "Parameters.Sizing.ServiceData.ServiceConditions.sFluidType");
                    SetValue(((COption)(cmbFluidStandardCustom.SelectedItem)).value, "Parameters.Sizing.ServiceData.ServiceConditions.sStandardCustom");
                    // In "Standard" mode the fluid name is the selected option's value. In any
                    // other mode the free text of cmbFluidName is taken, so a typed custom name
                    // passes through unchanged. The comparison is exact and case-sensitive.
                    if (((COption)(cmbFluidStandardCustom.SelectedItem)).value == "Standard")
                    {
                        SetValue(((COption)(cmbFluidName.SelectedItem)).value, "Parameters.Sizing.ServiceData.ServiceConditions.sFluidName");
                    }
                    else
                    {
                        SetValue(cmbFluidName.Text, "Parameters.Sizing.ServiceData.ServiceConditions.sFluidName");
                    }
                    // cmbPEDFluidGroup items are used as plain objects, not COption.
                    // Convert.ToString gives their string form, and an empty selection gives an
                    // empty string instead of throwing.
                    SetValue(Convert.ToString(cmbPEDFluidGroup.SelectedItem), "Sizing.iPEDFluidGroup");
                    SetValue(tbItemMaxTemp.Text, "Parameters.HiddenParms.imaxtemp");
                    // The lube keys always get the fixed pair "1" and "-", whatever the screen
                    // shows. The no-solution branch writes the same pair.
                    SetValue("1", "ValveSelection.iLubeHole");
                    SetValue("-", "ValveSelection.sLubeHole");
                    SetValue("1", "ValveSelection.iLubeGrease");
                    SetValue("-", "ValveSelection.sLubeGrease");
                    // The maximum temperature and maximum sound texts go to HiddenParms keys
                    // unparsed, like the other text boxes.
                    SetValue(tbItemMaxSound.Text, "Parameters.HiddenParms.fMaxAllowNoise");
                    // The same shutoff text box feeds two keys: the optional-input fShutoffDP
                    // written above, and the actuator fShutoffDP here.
                    SetValue(tbShutoffPressure.Text, "Parameters.Sizing.ValveActuator.Actuator.fShutoffDP");

                    // The item text is written after the pipe and fluid data. Order within this
                    // group does not affect other keys.
                    SetValue(tbItem.Text, "Parameters.ItemData.sItem");
                    // Exactly four ITP strings, compared case-sensitively with the selected item's
                    // string form, mark the item with "-1". Any other selection, including none,
                    // writes "0". The third string spells Directive with a capital D, so the list
                    // entries must match it character for character.
                    if (Convert.ToString(cmbItemITPType.SelectedItem) == "Standard + European directive" || Convert.ToString(cmbItemITPType.SelectedItem) == "Standard + European directive + Nace" || Convert.ToString(cmbItemITPType.SelectedItem) == "Standard + European Directive + PMI" || Convert.ToString(cmbItemITPType.SelectedItem) == "Standard + European directive + ATEX")
                    {
                        SetValue("-1", "ItemData.bIsPedRequired");
                    }
                    else
                    {
                        SetValue("0", "ItemData.bIsPedRequired");
                    }

                    // An empty supply pressure is sent as a single space. Across this method,
                    // GSDef names receive " " for blank values while SetValue keys receive "".
                    // Non-empty text passes unchanged.
                    SetVULValue(tbItemAvailableSupplyPressure.Text == "" ? " " : tbItemAvailableSupplyPressure.Text, "GSDefAvailableSupply");
                    // Check boxes map to "-1" when checked and "0" when not, the same convention
                    // used for bIsPedRequired and the preferred-type flags.
                    if (chkItemActuatorHandwheel.Checked == true)
                    {
                        SetVULValue("-1", "GSDefHandWheel");
                    }
                    else
                    {
                        SetVULValue("0", "GSDefHandWheel");
                    }
                    // Each GSDef option is stored under two names: the COption id under the ...ID
                    // name and the COption value under the plain name. The pair always comes from
                    // the same selected item.
                    SetVULValue(Convert.ToString(((COption)(cmbSeatLeakage.SelectedItem)).id), "GSDefSeatLeakageID");
                    SetVULValue(((COption)(cmbSeatLeakage.SelectedItem)).value, "GSDefSeatLeakage");
                    SetVULValue(Convert.ToString(((COption)(cmbItemPacking.SelectedItem)).id), "GSDefPackingID");
                    SetVULValue(((COption)(cmbItemPacking.SelectedItem)).value, "GSDefPacking");

                    // Trim characteristic, end type and sizes to evaluate use the same id and
                    // value pairing as seat leakage and packing.
                    SetVULValue(Convert.ToString(((COption)(cmbItemTrimCharacter.SelectedItem)).id), "GSDefTrimCharacteristicID");
                    SetVULValue(((COption)(cmbItemTrimCharacter.SelectedItem)).value, "GSDefTrimCharacteristic");
                    SetVULValue(Convert.ToString(((COption)(cmbItemEndType.SelectedItem)).id), "GSDefEndTypeID");
                    SetVULValue(((COption)(cmbItemEndType.SelectedItem)).value, "GSDefEndType");
                    SetVULValue(Convert.ToString(((COption)(cmbSizeEvaluation.SelectedItem)).id), "GSDefSizestoEvaluateID");
                    SetVULValue(((COption)(cmbSizeEvaluation.SelectedItem)).value, "GSDefSizestoEvaluate");
                    if (chkItemNaceRequired.Checked == true)
                    {
                        SetVULValue("-1", "GSDefNace");
                    }
                    else
                    {
                        SetVULValue("0", "GSDefNace");
                    }
                    // Body material is stored as a GSDef pair only. The body material SetValue
                    // keys are written later, from the solution and then from ActData.
                    SetVULValue(Convert.ToString(((COption)(cmbBodyMaterial.SelectedItem)).id), "GSDefBodyMaterialID");
                    SetVULValue(((COption)(cmbBodyMaterial.SelectedItem)).value, "GSDefBodyMaterial");
                    // cmbService is read only while it is enabled. When it is disabled, this call
                    // does not write the GSDefService names at all, not even as blanks.
                    if (cmbService.Enabled == true)
                    {
                        SetVULValue(Convert.ToString(((COption)(cmbService.SelectedItem)).id), "GSDefServiceID");
                        SetVULValue(((COption)(cmbService.SelectedItem)).value, "GSDefService");
                    }
                    // The six preferred-type flags read lvItemPreferredTypes by position: index 0
                    // GlobeReciprocating, 1 GlobeRotary, 2 BallRotary, 3 AngleReciprocating, 4
                    // ThreeWayReciprocating and 5 Regulator. Reordering the list items changes
                    // which flag each one sets. A list with fewer than six items throws
                    // ArgumentOutOfRangeException, which the handler below catches.
                    if (lvItemPreferredTypes.Items[5].Checked == true)
                    {
                        SetVULValue("-1", "GSDefRegulator");
                    }
                    else
                    {
                        SetVULValue("0", "GSDefRegulator");
                    }
                    if (lvItemPreferredTypes.Items[4].Checked == true)
                    {
                        SetVULValue("-1", "GSDefThreeWayReciprocating");
                    }
                    else
                    {
                        SetVULValue("0", "GSDefThreeWayReciprocating");
                    }
                    if (lvItemPreferredTypes.Items[3].Checked == true)
                    {
                        SetVULValue("-1", "GSDefAngleReciprocating");
                    }
                    else
                    {
                        SetVULValue("0", "GSDefAngleReciprocating");
                    }
                    if (lvItemPreferredTypes.Items[2].Checked == true)
                    {
                        SetVULValue("-1", "GSDefBallRotary");
                    }
                    else
                    {
                        SetVULValue("0", "GSDefBallRotary");
                    }
                    if (lvItemPreferredTypes.Items[1].Checked == true)
                    {
                        SetVULValue("-1", "GSDefGlobeRotary");
                    }
                    else
                    {
                        SetVULValue("0", "GSDefGlobeRotary");
                    }
                    if (lvItemPreferredTypes.Items[0].Checked == true)
                    {
                        SetVULValue("-1", "GSDefGlobeReciprocating");
                    }
                    else
                    {
                        SetVULValue("0", "GSDefGlobeReciprocating");
                    }
                }
                catch (Exception)
                {
                    // The caught exception is discarded. Only the group label is shown, and
                    // execution continues with the service-condition group.
                    System.Windows.Forms.MessageBox.Show("Screen Inputs");
                }
                // Service-condition group. A first loop writes each condition's inputs, a second
                // loop writes its calculated outputs, and then the units of measure are taken from
                // entry 0 and used for all conditions.
                try
                {
                    // Entry j maps to key Condition(j + 1), so j = 0 writes Condition1.fRow2 and
                    // so on. Each entry is cast to MNSSEL.valveCalculationData at every access.
                    for (j = 0; (j <= (newValve.arServiceData.Count - 1)); j++)
                    {

                        iCount = iCount + 1;
                        // Each input entry advances the progress bar by one, and the output loop
                        // adds one more per entry.
                        progressBar1.Value = iCount;
                        // A zero flow rate marks the condition as unused, and the else part blanks
                        // all nine rows fRow2 to fRow10. Any non-zero flow, positive or negative,
                        // writes the inputs.
                        if (((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dFlowRate != 0)
                        {
                            //gas
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dFlowRate == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dFlowRate).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow2");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dP1 == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dP1).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow3");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dP2 == 0) ? "" : axMNSS1.TrimDecimalPlaces((((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dP2)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow4");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dDP == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dDP).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow5");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dT1 == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dT1).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow6");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dPv == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dPv).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow7");


                            // Only the exact text "Liquid" takes this path; Gas, Steam, Two-Phase
                            // and anything else take the else path. The rows carry different
                            // quantities per path: fRow7 gets vapor pressure here but inlet
                            // enthalpy there, and fRow10 gets Gf here but k there. Both paths
                            // write fRow2 to fRow6 again without the zero test, so for those keys
                            // the last value sent is the trimmed number even when it is zero.
                            if (cmbFluidType.Text == "Liquid")
                            {
                                //flowIn
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dDP).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow5");
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dFlowRate).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow2");
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dP1).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow3");
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dP2).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow4");
                               
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dT1).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow6");
                                // On the liquid path fRow10 carries s_dGf, while the other path
                                // puts s_dK under the same key.
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dGf).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow10");
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dPv).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow7");
                                //'vapor pressure
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dPc).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow8");
                                //'critical pressure
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dViscosity).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow9");
                                //'viscosity
                            }
                            else
                            {
                                //gas flowInlet
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dDP).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow5");
                                //'enthalpy at inlet
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dEnthalpyIn).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow7");
                                //flwrate
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dFlowRate).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow2");
                                //'specific gravity
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dGg).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow9");
                                //'P1
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dP1).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow3");
                                //'P2
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dP2).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow4");
                                //'specific volume
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dSpecVolIn).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fInletSpVolume");
                                //superheat at inlet
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dSuperheatIn).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fInitialSuperheat");
                                //'t1
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dT1).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow6");
                                //'z
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dZ).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow8");
                                //'k
                                SetValue(axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[j]).inputDat.s_dK).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow10");
                            }
                        }
                        else
                        {
                            // Blanking covers only fRow2 to fRow10. The fInletSpVolume and
                            // fInitialSuperheat keys, written on the non-liquid path, are left
                            // untouched for an unused condition.
                            SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow2");
                            SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow3");
                            SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow4");
                            SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow5");
                            SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow6");
                            SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow7");
                            SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow8");
                            SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow9");
                            SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(j + 1) + ".fRow10");
                        }

                    }
                    // The output pass walks the same entries in the same order, so entry k writes
                    // Condition(k + 1) and lines up with the inputs written above. Unlike the
                    // input pass it has no zero-flow test, so unused conditions still get their
                    // output rows.
                    for (k = 0; (k <= (newValve.arServiceData.Count - 1)); k++)
                    {
                        // This is the second progress step per condition. Together with the input
                        // loop, eight conditions account for sixteen of the 25 steps.
                        iCount = iCount + 1;
                        progressBar1.Value = iCount;
                        // Output rows also depend on the fluid type. The liquid path writes fRow22
                        // to fRow31 and iFlowingCondition. The other path writes fRow22 to fRow36,
                        // plus fFp and the valve inlet and outlet velocities.
                        if (cmbFluidType.Text == "Liquid")
                        {
                            ////single state cond
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dFL == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dFL).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow27");
                            // fRow31 holds s_dFlashing on the liquid path and s_dSLoutletPipe on
                            // the other path. fRow28 also differs: s_dFLc here and s_dD3rdsonic
                            // there.
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dFlashing == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dFlashing).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow31");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dFLc == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dFLc).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow28");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dInletPipeVelocity == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dInletPipeVelocity).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow30");
                            // fRow29 receives s_dMaxVelocityDiameter here and s_dDsonic on the
                            // other path. Its unit is the length unit written to sUOM29 at the end
                            // of this group.
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dMaxVelocityDiameter == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dMaxVelocityDiameter).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow29");
                            //'MAX VELOCITY   row29
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dPctTravel == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dPctTravel).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow25");
                            // Required Cv goes to fRow22 and is the base for fRow23 and fRow26
                            // below.
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dRequiredCv == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dRequiredCv).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow22");
                            // A zero SL blanks fRow24. Any other value below 70, negative values
                            // included, is written as the literal text "<70". Values of 70 and
                            // above go through TrimDecimalPlaces. For example, 64.2 becomes "<70"
                            // and 0 becomes "".
                            if (((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dSL == 0)
                            {
                                SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow24");
                            }
                            else
                            {
                                SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dSL < 70) ? "<70" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dSL).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow24");
                            }

                            // The flow state flag is cast to double only so it can pass through
                            // TrimDecimalPlaces. A zero flag leaves iFlowingCondition blank.
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_lFlowStateFlag == 0) ? "" : axMNSS1.TrimDecimalPlaces((double)((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_lFlowStateFlag).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".iFlowingCondition");

                            // fRow23 is the required Cv scaled by the oversize factor from
                            // generalDat. For example, a required Cv of 40 with a factor of 1.25
                            // gives 50. The product is computed and trimmed twice, once for the
                            // zero test and once for the written text, and a zero product leaves
                            // the row blank.
                            SetValue((axMNSS1.TrimDecimalPlaces((double)((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dRequiredCv * ((MNSSEL.valveCalculationData)newValve.arServiceData[k]).generalDat.s_dCvOversizeFactor)) == 0 ? "" : axMNSS1.TrimDecimalPlaces((double)((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dRequiredCv * ((MNSSEL.valveCalculationData)newValve.arServiceData[k]).generalDat.s_dCvOversizeFactor).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow23");
                            // fRow26 is the required Cv as a percentage of the solution's adjusted
                            // Cv from valveDat; for example, 30 over 120 times 100 gives 25. This
                            // is double arithmetic, so an adjusted Cv of zero yields infinity or
                            // NaN rather than an exception. Only a trimmed result of exactly zero
                            // is blanked.
                            SetValue(axMNSS1.TrimDecimalPlaces((double)((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dRequiredCv / (((MNSSEL.valveCalculationData)newValve.arServiceData[k]).valveDat.s_dAdj_Cv) * 100) == 0 ? "" : axMNSS1.TrimDecimalPlaces((double)((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dRequiredCv / (((MNSSEL.valveCalculationData)newValve.arServiceData[k]).valveDat.s_dAdj_Cv) * 100).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow26");

                        }
                        else
                        {
                            // The non-liquid outputs add the sonic diameters, Fp, s_dMo, the
                            // outlet-pipe and seat-ring values, the trim exit velocity and the
                            // velocity head. Each of them is blanked when zero.
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dD3rdsonic == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dD3rdsonic).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow28");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dDsonic == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dDsonic).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow29");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dFL == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dFL).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow27");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dFp == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dFp).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fFp");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dMo == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dMo).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow30");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dMoutletPipe == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dMoutletPipe).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow34");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dMSeatRing == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dMSeatRing).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow36");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dSLoutletPipe == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dSLoutletPipe).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow31");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dSLvalve == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dSLvalve).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow32");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dTrimExitVelocity == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dTrimExitVelocity).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow33");
                            // fRow35 receives the velocity head. The row numbers above fRow31 are
                            // written only on this path.
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dVelocityHead == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dVelocityHead).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow35");
                            //'% Travel
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dPctTravel == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dPctTravel).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow25");
                            //'RequiredCV
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dRequiredCv == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dRequiredCv).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow22");
                            // The same SL rule applies as on the liquid path: 0 gives a blank,
                            // values under 70 give "<70", and the rest are trimmed.
                            if (((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dSL == 0)
                            {
                                SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow24");
                            }
                            else
                            {
                                SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dSL < 70) ? "<70" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dSL).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow24");
                            }
                            // fRow23 and fRow26 use the same oversize and percentage formulas as
                            // on the liquid path.
                            SetValue((axMNSS1.TrimDecimalPlaces((double)((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dRequiredCv * ((MNSSEL.valveCalculationData)newValve.arServiceData[k]).generalDat.s_dCvOversizeFactor)) == 0 ? "" : axMNSS1.TrimDecimalPlaces((double)((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dRequiredCv * ((MNSSEL.valveCalculationData)newValve.arServiceData[k]).generalDat.s_dCvOversizeFactor).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow23");
                            SetValue(axMNSS1.TrimDecimalPlaces((double)((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dRequiredCv / (((MNSSEL.valveCalculationData)newValve.arServiceData[k]).valveDat.s_dAdj_Cv) * 100) == 0 ? "" : axMNSS1.TrimDecimalPlaces((double)((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dRequiredCv / (((MNSSEL.valveCalculationData)newValve.arServiceData[k]).valveDat.s_dAdj_Cv) * 100).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fRow26");
                            // The valve inlet and outlet velocities have named keys rather than
                            // row numbers, and they are written only for non-liquid fluids.
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dValveInletVelocity == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dValveInletVelocity).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fValveInletVelocity");
                            SetValue((((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dValveOutletVelocity == 0) ? "" : axMNSS1.TrimDecimalPlaces(((MNSSEL.valveCalculationData)newValve.arServiceData[k]).outputDat.s_dValveOutletVelocity).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(k + 1) + ".fValveOutletVelocity");

                        }

                    }



                    //flow
                    SetValue(((MNSSEL.valveCalculationData)newValve.arServiceData[0]).UOM.s_sFlowUM.ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM2");
        
                    // The flow unit comes from entry 0. It is written to sUOM2 above and to one
                    // global flow-unit key picked by the exact fluid type text. A fluid type
                    // outside these four writes no global flow unit. All later units in this group
                    // also come from entry 0, so every condition shares them.
                    if (cmbFluidType.Text == "Liquid")
                    {
                        SetValue(((MNSSEL.valveCalculationData)newValve.arServiceData[0]).UOM.s_sFlowUM.ToString(), "Parameters.GlobalParms.sLiquidFlowUOM");//added
                    }
                    else if (cmbFluidType.Text == "Gas")
                    {
                        SetValue(((MNSSEL.valveCalculationData)newValve.arServiceData[0]).UOM.s_sFlowUM.ToString(), "Parameters.GlobalParms.sGasFlowUOM");
                    }
                    else if (cmbFluidType.Text == "Steam")
                    {
                        SetValue(((MNSSEL.valveCalculationData)newValve.arServiceData[0]).UOM.s_sFlowUM.ToString(), "Parameters.GlobalParms.sSteamFlowUOM");
                    }
                    else if (cmbFluidType.Text == "Two-Phase")
                    {
                        SetValue(((MNSSEL.valveCalculationData)newValve.arServiceData[0]).UOM.s_sFlowUM.ToString(), "Parameters.GlobalParms.sTwoPhaseFlowUOM");
                    }

                    //inlet pressure
                    SetValue(((MNSSEL.valveCalculationData)newValve.arServiceData[0]).UOM.s_sPressureUM.ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM3");

                    //'P2
                    SetValue(((MNSSEL.valveCalculationData)newValve.arServiceData[0]).UOM.s_sPressureUM.ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM4");
                    //'inlet temp
                    SetValue(((MNSSEL.valveCalculationData)newValve.arServiceData[0]).UOM.s_sTemperatureUM.ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM6");
                    //'vp
                    SetValue(((MNSSEL.valveCalculationData)newValve.arServiceData[0]).UOM.s_sPressureUM.ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM7");
                    //'cp
                    SetValue(((MNSSEL.valveCalculationData)newValve.arServiceData[0]).UOM.s_sPressureUM.ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM8");
                    //'row34 in seat ring velocity
                    SetValue(((MNSSEL.valveCalculationData)newValve.arServiceData[0]).UOM.s_sLengthUM.ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM29");
                    //'row35 valve outlet face velocity
                    SetValue(((MNSSEL.valveCalculationData)newValve.arServiceData[0]).UOM.s_sLengthUM.ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM30");
                }
                catch (Exception)
                {
                    // This label marks the service-condition group. A failure in the input loop
                    // skips the output loop and the units as well.
                    System.Windows.Forms.MessageBox.Show("Service COnditions");
                }

                // Type-solution group: valve size, type, rating, materials, end connection, trim,
                // flow direction and Cv, all read from the selected solution.
                try
                {
                    iCount = iCount + 1;
                    progressBar1.Value = iCount;
                    //Type Solutions
                    SetValue("" + newValve.inlet_size_id, "EndConnection.iInletSizeID");
                    // An ItemLengthUOM of exactly "in" selects the inch fields of the solution,
                    // and any other value selects the millimetre fields. The inlet size id is
                    // written the same way in both cases.
                    if (ItemLengthUOM == "in")
                    {
                        SetValue(Convert.ToString(newValve.inlet_sizein), "Parameters.Configuration.Valve.fInletSize");
                    }
                    else
                    {
                        SetValue(Convert.ToString(newValve.inlet_sizemm), "Parameters.Configuration.Valve.fInletSize");
                    }
                    SetValue("" + newValve.outlet_size_id, "EndConnection.iOutletSizeID");
                    // The valve size goes to fValveSizeIn in both cases. With a non-inch unit that
                    // key therefore holds the millimetre value.
                    if (ItemLengthUOM == "in")
                    {
                        SetValue(Convert.ToString(newValve.outlet_sizein), "Parameters.Configuration.Valve.fOutletSize");
                        SetValue(Convert.ToString(newValve.valve_sizein), "Parameters.Sizing.ValveActuator.ValveSelection.fValveSizeIn");
                    }
                    else
                    {
                        SetValue(Convert.ToString(newValve.outlet_sizemm), "Parameters.Configuration.Valve.fOutletSize");
                        SetValue(Convert.ToString(newValve.valve_sizemm), "Parameters.Sizing.ValveActuator.ValveSelection.fValveSizeIn");
                    }
                    // Type, model and size are written as id and text pairs. model_desc is used as
                    // the valve group text, and valve_size_id is sent to fValveSize.
                    SetValue(Convert.ToString(newValve.valve_type_id), "Parameters.Sizing.ValveActuator.ValveSelection.iValveType");
                    SetValue(newValve.valve_type, "Parameters.Sizing.ValveActuator.ValveSelection.sValveType");
                    SetValue(Convert.ToString(newValve.valve_model_id), "Parameters.Sizing.ValveActuator.ValveSelection.iValveGroup");
                    SetValue(newValve.model_desc, "Parameters.Sizing.ValveActuator.ValveSelection.sValveGroup");
                    SetValue("" + newValve.valve_size_id, "Parameters.Sizing.ValveActuator.ValveSelection.fValveSize");

                    // The rating system id comes from the solution. Its text comes from
                    // cmbRatingSystem.Text, and the GSDef pair from the combo's selected COption,
                    // so the text is what the combo currently shows.
                    SetValue("" + newValve.rating_system_id, "SizingSelection.iValveRatingSystem");
                    SetValue(cmbRatingSystem.Text, "SizingSelection.sValveRatingSystem");

                    SetValue(cmbRatingSystem.Text, "Parameters.Sizing.ValveActuator.ValveSelection.sRatingSys");
                    SetVULValue(Convert.ToString(((COption)(cmbRatingSystem.SelectedItem)).id), "GSDefRatingSystemID");
                    SetVULValue(((COption)(cmbRatingSystem.SelectedItem)).value, "GSDefRatingSystem");

                    // rating_class_id and rating_class are each written to two keys, the
                    // configuration inlet rating and the valve-selection rating. The actuator
                    // group later sends iValveRating again from s_lRatingID.
                    SetValue(Convert.ToString(newValve.rating_class_id), "Parameters.Configuration.Valve.iInletRatingID");//added

                    SetValue(newValve.rating_class_id.ToString(), "Parameters.Sizing.ValveActuator.ValveSelection.iValveRating");
                    SetValue(newValve.rating_class, "Parameters.Configuration.Valve.sInletRating");//added

                    SetValue(newValve.rating_class, "Parameters.Sizing.ValveActuator.ValveSelection.sValveRating");
                    // The rating equivalent and the construction values are converted with
                    // Convert.ToString, so a null field gives an empty string.
                    SetValue(Convert.ToString(newValve.rating_equiv_id), "SizingSelection.iRatingEquivId");
                    SetValue(Convert.ToString(newValve.construction_id), "Parameters.Configuration.Valve.ConstructionDetails.iMaterialGroup");//added
                    SetValue(Convert.ToString(newValve.construction_type), "Parameters.Configuration.Valve.ConstructionDetails.sMaterialGroup");//added

                    // Body material id and text come from the solution here. The actuator group
                    // sends iBodyMaterial twice more from s_lBodyMaterialID.
                    SetValue(Convert.ToString(newValve.material_id), "Parameters.Sizing.ValveActuator.ValveSelection.iBodyMaterial");
                    SetValue(newValve.material, "Parameters.Sizing.ValveActuator.ValveSelection.sBodyMaterial");
                    SetValue(Convert.ToString(newValve.end_conn_id), "Parameters.Sizing.ValveActuator.ValveSelection.iEndConnection");
                    SetValue(newValve.end_connection, "Parameters.Sizing.ValveActuator.ValveSelection.sEndConnection");
                    //Trim type
                    SetValue(Convert.ToString(newValve.trim_type_id), "Parameters.Sizing.ValveActuator.ValveSelection.iTrimType");
                    // The trim type text is taken as stored. The plug and seat ring pairs follow,
                    // and iSeatRingType is sent again later from s_lSeatTypeID.
                    SetValue(newValve.trim_type, "Parameters.Sizing.ValveActuator.ValveSelection.sTrimType");
                    SetValue(Convert.ToString(newValve.plug_type_id), "Parameters.Configuration.Valve.ConstructionDetails.iPlugType");//added
                    SetValue(Convert.ToString(newValve.plug_type), "Parameters.Configuration.Valve.ConstructionDetails.sPlugType");//added
                    SetValue(newValve.seatringtype_id.ToString(), "Parameters.Configuration.Valve.ConstructionDetails.iSeatRingType");
                    SetValue(newValve.seatringtype.ToString(), "Parameters.Configuration.Valve.ConstructionDetails.sSeatRingType");

                    // Flow direction and air action from the solution are written here. The
                    // actuator group later writes iFlowDirection, iAction and sAction again from
                    // ActData, after these calls.
                    SetValue(newValve.flow_direction.ToString(), "Parameters.Sizing.ValveActuator.ValveSelection.sFlowDirection");
                    SetValue(newValve.flow_direction_id.ToString(), "Parameters.Sizing.ValveActuator.ValveSelection.iFlowDirection");
                    SetValue(newValve.air_action_id.ToString(), "Parameters.Sizing.ValveActuator.Actuator.iAction");
                    // A null air_action is written as an empty string instead of calling ToString
                    // on it.
                    SetValue((newValve.air_action == null) ? "" : newValve.air_action.ToString(), "Parameters.Sizing.ValveActuator.Actuator.sAction");
                    // Two model descriptions, "30000" and "28000", compared as exact strings,
                    // store max_cv as the rated Cv and cv as the adjusted Cv. Every other model
                    // stores cv as the rated Cv and blanks both adjusted keys. The single |
                    // evaluates both comparisons.
                    if (newValve.model_desc.ToString() == "30000" | newValve.model_desc.ToString() == "28000")
                    {
                        //Cage Style Trim
                        SetValue(newValve.max_cv.ToString(), "Parameters.Sizing.ValveActuator.ValveSelection.fRatedCv");
                        //'Max Cv
                        SetValue(newValve.max_cv_id.ToString(), "Parameters.Sizing.ValveActuator.ValveSelection.iRatedCvID");
                        //'Max Cv
                        SetValue(newValve.cv.ToString(), "Parameters.Sizing.ValveActuator.ValveSelection.fAdjCv");
                        //'Selected Cv
                        SetValue(newValve.cv_id.ToString(), "Parameters.Sizing.ValveActuator.ValveSelection.iAdjCvID");
                        //'Selected Cv
                    }
                    else
                    {
                        //other valve types
                        SetValue(newValve.cv.ToString(), "Parameters.Sizing.ValveActuator.ValveSelection.fRatedCv");
                        SetValue(newValve.cv_id.ToString(), "Parameters.Sizing.ValveActuator.ValveSelection.iRatedCvID");
                        SetValue("", "Parameters.Sizing.ValveActuator.ValveSelection.fAdjCv");
                        SetValue("", "Parameters.Sizing.ValveActuator.ValveSelection.iAdjCvID");
                    }
                    // The leakage class comes from the solution. iLeakageClass is sent again later
                    // from s_lLeakageClassID.
                    SetValue(Convert.ToString(newValve.leakage_class_id), "Parameters.Sizing.ValveActuator.ValveSelection.iLeakageClass");
                    SetValue(newValve.leakage_class, "Parameters.Sizing.ValveActuator.ValveSelection.sLeakageClass");

                    // sModelNum is a field of the class, not a member of newValve. The description
                    // text goes to the COLINE store under the DESCRIPTION name.
                    SetValue(sModelNum, "Parameters.Sizing.ValveActuator.ValveSelection.sModelNum");
                    SetCOLINEValue("DESCRIPTION", DescribeSolution(newValve));

                    // In this path the length unit comes from ItemLengthUOM. The no-solution
                    // branch writes the same two keys from cmbLengthUOM instead.
                    SetProjectDefValue(ItemLengthUOM, "defaultDefLengthUM");
                    SetValue(ItemLengthUOM, "Parameters.GlobalParms.sDiameterUOM");

                }
                catch (Exception)
                {
                    // This label marks the type-solution group, and the trim group still runs
                    // after it.
                    System.Windows.Forms.MessageBox.Show("type solutions");
                }

                // Trim group: bonnet, stud, bellows, stem, plug, seat, cage, packing, bushing,
                // O-ring, diaphragm and yoke, all from the first actuator-trim entry. Some ids are
                // written under both a Configuration.Materials key and a PartID.Materials key.
                try
                {
                    iCount = iCount + 1;
                    progressBar1.Value = iCount;
                    //TrimAccessories

                    SetValue(Convert.ToString(ActuatorTrimData.iBonnetTypeID), "Parameters.Sizing.ValveActuator.ValveSelection.iBonnetType");
                    SetValue(ActuatorTrimData.sBonnetType, "Parameters.Sizing.ValveActuator.ValveSelection.sBonnetType");
                    // The bonnet material id and text both go to Configuration keys.
                    SetValue(Convert.ToString(ActuatorTrimData.iBonnetMatlID), "Parameters.Configuration.Materials.iBonnet");
                    SetValue(ActuatorTrimData.sBonnetMatl, "Parameters.Configuration.Materials.sBonnet");

                    // The stud id goes to a PartID key, while the stud text goes to a
                    // Configuration key.
                    SetValue(Convert.ToString(ActuatorTrimData.iStudMatlID), "Parameters.PartID.Materials.iBodyStuds");//added
                    SetValue(ActuatorTrimData.sStudMatl, "Parameters.Configuration.Materials.sBodyStuds");//added

                    // The bellows pair uses short keys without the Parameters prefix, as several
                    // actuator and positioner keys in this method do.
                    SetValue(Convert.ToString(ActuatorTrimData.iBellowsMatlID), "Materials.iBellowsSeal");
                    SetValue(ActuatorTrimData.sBellowsMatl, "Materials.sBellowsSeal");
                    SetValue(Convert.ToString(ActuatorTrimData.iStemMatlID), "Parameters.Configuration.Materials.iStemShaft");
                    SetValue(ActuatorTrimData.sStemMatl, "Parameters.Configuration.Materials.sStemShaft");

                    // Stem, plug and seat ring ids are each written under both PartID and
                    // Configuration. The cage id goes only to PartID.iRetainer, with its text
                    // under Configuration.sRetainer.
                    SetValue(Convert.ToString(ActuatorTrimData.iStemMatlID), "Parameters.PartID.Materials.iStemShaft");//added
                    SetValue(Convert.ToString(ActuatorTrimData.iPlugMatlID), "Parameters.PartID.Materials.iPlug");//added

                    SetValue(Convert.ToString(ActuatorTrimData.iPlugMatlID), "Parameters.Configuration.Materials.iPlug");

                    SetValue(ActuatorTrimData.sPlugMatl, "Parameters.Configuration.Materials.sPlug");

                    SetValue(Convert.ToString(ActuatorTrimData.iSeatMatlID), "Parameters.Configuration.Materials.iSeatRing");
                    SetValue(ActuatorTrimData.sSeatMatl, "Parameters.Configuration.Materials.sSeatRing");

                    SetValue(Convert.ToString(ActuatorTrimData.iSeatMatlID), "Parameters.PartID.Materials.iSeatRing");//added
                    SetValue(Convert.ToString(ActuatorTrimData.iCageMatlID), "Parameters.PartID.Materials.iRetainer");//added

                    SetValue(ActuatorTrimData.sCageMatl, "Parameters.Configuration.Materials.sRetainer");

                    // The packing id is written here, and the actuator group later sends iPacking
                    // again from s_lPackingMaterialID.
                    SetValue(Convert.ToString(ActuatorTrimData.iPackingMatlID), "Parameters.Sizing.ValveActuator.ValveSelection.iPacking");
                    SetValue(ActuatorTrimData.sPackingMatl, "Parameters.Sizing.ValveActuator.ValveSelection.sPacking");

                    // The bushing and O-ring pairs go to Configuration keys whose names end in ID
                    // for the id half.
                    SetValue(Convert.ToString(ActuatorTrimData.iBushingMatlID), "Parameters.Configuration.Materials.iBushingID");
                    SetValue(ActuatorTrimData.sBushingMatl, "Parameters.Configuration.Materials.sBushing");
                    SetValue(Convert.ToString(ActuatorTrimData.iOringMatlID), "Parameters.Configuration.Materials.iPackingORingID");//added
                    SetValue(ActuatorTrimData.sOringMatl, "Parameters.Configuration.Materials.sPackingORing");//added
                    // Diaphragm and yoke ids are written here and again in the actuator group,
                    // which also adds their material text.
                    SetValue(Convert.ToString(ActuatorTrimData.iDiaphragmMatlID), "Actuator.iDiaphragmMatl");
                    SetValue(Convert.ToString(ActuatorTrimData.iYokeMatlID), "Actuator.iYokeMatl");
                }
                catch (Exception)
                {
                    // This label marks the trim group. A failure there does not stop the
                    // positioner group.
                    System.Windows.Forms.MessageBox.Show("typeActuatorTrimDAta");
                }

                // Positioner group: each option of PositionerData is an id and value pair. From
                // PositionerType to DoubleActing every pair is also mirrored into GSDef names.
                // From Manufacturer on, only SetValue keys are written.
                try
                {
                    iCount = iCount + 1;
                    progressBar1.Value = iCount;
                    //PositionerData
                    SetValue(Convert.ToString(PositionerData.PositionerType.id), "Parameters.Configuration.Accessories.Positioner.iPositionerType");
                    // The GSDef copy takes the same id and value as the SetValue key just before
                    // it, so both stores agree for the mirrored options.
                    SetVULValue(Convert.ToString(PositionerData.PositionerType.id), "GSDefPositionerTypeID");
                    SetValue(Convert.ToString(PositionerData.PositionerType.value), "Parameters.Configuration.Accessories.Positioner.sPositionerType");
                    SetVULValue(Convert.ToString(PositionerData.PositionerType.value), "GSDefPositionerType");
                    SetValue(Convert.ToString(PositionerData.PositionerModel.id), "Parameters.Configuration.Accessories.Positioner.iModel");
                    SetVULValue(Convert.ToString(PositionerData.PositionerModel.id), "GSDefPositionerModelID");
                    SetValue(Convert.ToString(PositionerData.PositionerModel.value), "Parameters.Configuration.Accessories.Positioner.sModel");
                    SetVULValue(Convert.ToString(PositionerData.PositionerModel.value), "GSDefPositionerModel");
                    // Display option, diagnostic level, transmit switch and offshore service are
                    // also inputs to the model code built at the end of the method.
                    SetValue(Convert.ToString(PositionerData.DisplayOption.id), "Positioner.iDisplayOption");
                    SetVULValue(Convert.ToString(PositionerData.DisplayOption.id), "GSDefDisplayOptionID");
                    SetValue(Convert.ToString(PositionerData.DisplayOption.value), "Positioner.sDisplayOption");
                    SetVULValue(Convert.ToString(PositionerData.DisplayOption.value), "GSDefDisplayOption");
                    SetValue(Convert.ToString(PositionerData.DiagnosticLevel.id), "Positioner.iDiagLevel");
                    SetVULValue(Convert.ToString(PositionerData.DiagnosticLevel.id), "GSDefDiagnosticLevelID");
                    SetValue(Convert.ToString(PositionerData.DiagnosticLevel.value), "Positioner.sDiagLevel");
                    SetVULValue(Convert.ToString(PositionerData.DiagnosticLevel.value), "GSDefDiagnosticLevel");
                    SetValue(Convert.ToString(PositionerData.TransmitSwitch.id), "Positioner.iPositionTransmit");
                    SetVULValue(Convert.ToString(PositionerData.TransmitSwitch.id), "GSDefTransmitterSwitchesID");
                    SetValue(Convert.ToString(PositionerData.TransmitSwitch.value), "Positioner.sPositionTransmit");
                    SetVULValue(Convert.ToString(PositionerData.TransmitSwitch.value), "GSDefTransmitterSwitches");
                    SetValue(Convert.ToString(PositionerData.OffShoreService.id), "Positioner.iOffShoreService");
                    SetVULValue(Convert.ToString(PositionerData.OffShoreService.id), "GSDefOffShoreServiceID");
                    SetValue(Convert.ToString(PositionerData.OffShoreService.value), "Positioner.sOffShoreService");
                    SetVULValue(Convert.ToString(PositionerData.OffShoreService.value), "GSDefOffShoreService");
                    SetValue(Convert.ToString(PositionerData.ElecConnection.id), "Parameters.Configuration.Accessories.Positioner.iElectricalConn");
                    SetVULValue(Convert.ToString(PositionerData.ElecConnection.id), "GSDefElectConnectionID");
                    SetValue(Convert.ToString(PositionerData.ElecConnection.value), "Parameters.Configuration.Accessories.Positioner.sElectricalConn");
                    SetVULValue(Convert.ToString(PositionerData.ElecConnection.value), "GSDefElectConnection");
                    SetValue(Convert.ToString(PositionerData.Airset.id), "Parameters.Configuration.Accessories.Positioner.iAirSet");
                    SetVULValue(Convert.ToString(PositionerData.Airset.id), "GSDefAirSetID");
                    SetValue(Convert.ToString(PositionerData.Airset.value), "Parameters.Configuration.Accessories.Positioner.sAirSet");
                    SetVULValue(Convert.ToString(PositionerData.Airset.value), "GSDefAirSet");
                    SetValue(Convert.ToString(PositionerData.AirsetGauge.id), "Parameters.Configuration.Accessories.Positioner.iAirsetGaugeType");
                    SetVULValue(Convert.ToString(PositionerData.AirsetGauge.id), "GSDefAirSetGaugeID");
                    SetValue(Convert.ToString(PositionerData.AirsetGauge.value), "Parameters.Configuration.Accessories.Positioner.sAirsetGaugeType");
                    SetVULValue(Convert.ToString(PositionerData.AirsetGauge.value), "GSDefAirSetGauge");
                    SetValue(Convert.ToString(PositionerData.GaugeInternals.id), "Positioner.iAirsetGaugeInternalsMatl");
                    SetVULValue(Convert.ToString(PositionerData.GaugeInternals.id), "GSDefGaugeInternalsID");
                    SetValue(Convert.ToString(PositionerData.GaugeInternals.value), "Positioner.sAirsetGaugeInternalsMatl");
                    SetVULValue(Convert.ToString(PositionerData.GaugeInternals.value), "GSDefGaugeInternals");
                    SetValue(Convert.ToString(PositionerData.DoubleActing.id), "Positioner.iDoubleActing");
                    SetVULValue(Convert.ToString(PositionerData.DoubleActing.id), "GSDefDoubleActingID");
                    SetValue(Convert.ToString(PositionerData.DoubleActing.value), "Positioner.sDoubleActing");
                    SetVULValue(Convert.ToString(PositionerData.DoubleActing.value), "GSDefDoubleActing");
                    // The remaining options are written only as SetValue keys, with no GSDef copy.
                    SetValue(Convert.ToString(PositionerData.Manufacturer.id), "Parameters.Configuration.Accessories.Positioner.iManufacturerID");
                    SetValue(Convert.ToString(PositionerData.Manufacturer.value), "Parameters.Configuration.Accessories.Positioner.sManufacturer");
                    SetValue(Convert.ToString(PositionerData.Action.id), "Parameters.Configuration.Accessories.Positioner.iAction");
                    SetValue(Convert.ToString(PositionerData.Action.value), "Parameters.Configuration.Accessories.Positioner.sAction");
                    SetValue(Convert.ToString(PositionerData.CamCharacter.id), "Parameters.Configuration.Accessories.Positioner.iCharacteristic");
                    SetValue(Convert.ToString(PositionerData.CamCharacter.value), "Parameters.Configuration.Accessories.Positioner.sCharacteristic");
                    SetValue(Convert.ToString(PositionerData.AirConnection.id), "Parameters.Configuration.Accessories.Positioner.iAirConn");
                    SetValue(Convert.ToString(PositionerData.AirConnection.value), "Parameters.Configuration.Accessories.Positioner.sAirConn");

                    // Input signal, pneumatics and the option-board pair are read again by the
                    // model code for certain positioner models.
                    SetValue(Convert.ToString(PositionerData.InputSignal.id), "Parameters.Configuration.Accessories.Positioner.iSignal");
                    SetValue(Convert.ToString(PositionerData.InputSignal.value), "Parameters.Configuration.Accessories.Positioner.sSignal");

                    SetValue(Convert.ToString(PositionerData.Range.id), "Parameters.Configuration.Accessories.Positioner.iRange");
                    SetValue(Convert.ToString(PositionerData.Range.value), "Parameters.Configuration.Accessories.Positioner.sRange");
                    SetValue(Convert.ToString(PositionerData.Pneumatics.id), "Positioner.iPneumatics");
                    SetValue(Convert.ToString(PositionerData.Pneumatics.value), "Positioner.sPneumatics");
                    SetValue(Convert.ToString(PositionerData.Controller.id), "Positioner.iController");
                    SetValue(Convert.ToString(PositionerData.Controller.value), "Positioner.sController");
                    SetValue(Convert.ToString(PositionerData.Tropicalizatioin.id), "Positioner.iTropicalization");
                    SetValue(Convert.ToString(PositionerData.Tropicalizatioin.value), "Positioner.sTropicalization");
                    SetValue(Convert.ToString(PositionerData.RemoteMount.id), "Positioner.iRemoteMount");
                    SetValue(Convert.ToString(PositionerData.RemoteMount.value), "Positioner.sRemoteMount");
                    SetValue(Convert.ToString(PositionerData.MountingKit.id), "Positioner.iMountingKit");
                    SetValue(Convert.ToString(PositionerData.MountingKit.value), "Positioner.sMountingKit");
                    SetValue(Convert.ToString(PositionerData.CoverMaterial.id), "Positioner.iCoverMatl");
                    SetValue(Convert.ToString(PositionerData.CoverMaterial.value), "Positioner.sCoverMatl");
                    SetValue(Convert.ToString(PositionerData.CaseMaterial.id), "Positioner.iCaseMatl");
                    SetValue(Convert.ToString(PositionerData.CaseMaterial.value), "Positioner.sCaseMatl");
                    SetValue(Convert.ToString(PositionerData.InternalMaterial.id), "Positioner.iInternalMatl");
                    SetValue(Convert.ToString(PositionerData.InternalMaterial.value), "Positioner.sInternalMatl");
                    SetValue(Convert.ToString(PositionerData.PositionerGauges.id), "Positioner.iOptionBoard");
                    SetValue(Convert.ToString(PositionerData.PositionerGauges.value), "Positioner.sOptionBoard");
                    SetValue(Convert.ToString(PositionerData.LightningProtection.id), "Positioner.iLightningProtection ");
                    SetValue(Convert.ToString(PositionerData.LightningProtection.value), "Positioner.sLightningProtection ");
                    SetValue(Convert.ToString(PositionerData.EpoxyCoating.id), "Positioner.iEpoxyCoating");
                    SetValue(Convert.ToString(PositionerData.EpoxyCoating.value), "Positioner.sEpoxyCoating");
                    SetValue(Convert.ToString(PositionerData.FirmwareDownload.id), "Positioner.iFirmwareDownload");
                    SetValue(Convert.ToString(PositionerData.FirmwareDownload.value), "Positioner.sFirmwareDownload");
                    SetValue(Convert.ToString(PositionerData.TightShutoff.id), "Positioner.iTightShutoff");
                    SetValue(Convert.ToString(PositionerData.TightShutoff.value), "Positioner.sTightShutoff");
                    SetValue(Convert.ToString(PositionerData.Sunshade.id), "Positioner.iSunShade");
                    SetValue(Convert.ToString(PositionerData.Sunshade.value), "Positioner.sSunShade");
                    // The integrated magnet pair is fixed at "1" and "-", not read from
                    // PositionerData.
                    SetValue("1", "Positioner.iIntegratedMagnet");
                    SetValue("-", "Positioner.sIntegratedMagnet");
                }
                catch (Exception)
                {
                    // This label marks the positioner group; the tubing group runs next either
                    // way.
                    System.Windows.Forms.MessageBox.Show("typepositionerdata");
                }

                // Tubing group. The ids come from the solution's TubingData, while the texts come
                // from the current combo selections. The id and text of a pair can therefore come
                // from different sources.
                try
                {
                    iCount = iCount + 1;
                    progressBar1.Value = iCount;
                    //TubingData data
                    SetValue(Convert.ToString(TubingData.TubingMaterial.id), "Parameters.Configuration.Accessories.Tubing.iTubingMaterial");
                    SetVULValue(Convert.ToString(TubingData.TubingMaterial.id), "GSDefTubingMaterialID");
                    // Tubing material and tubing size read the combo without a null check. An
                    // empty selection ends the group at that call.
                    SetValue(Convert.ToString(((COption)(cmbtubingmtrl.SelectedItem)).value), "Parameters.Configuration.Accessories.Tubing.sTubingMaterial");
                    SetVULValue(Convert.ToString(((COption)(cmbtubingmtrl.SelectedItem)).value), "GSDefTubingMaterial");
                    SetValue(Convert.ToString(TubingData.FittingTypeMaterial.id), "Parameters.Configuration.Accessories.Tubing.iFittingType");
                    SetVULValue(Convert.ToString(TubingData.FittingTypeMaterial.id), "GSDefFittingTypeMaterialID");
                    // Fitting type may have no selection. In that case the SetValue key gets ""
                    // and the GSDef name gets a single space.
                    if (cmbfittingtype.SelectedItem != null)
                    {
                        SetValue(Convert.ToString(((COption)(cmbfittingtype.SelectedItem)).value), "Parameters.Configuration.Accessories.Tubing.sFittingType");
                        SetVULValue(Convert.ToString(((COption)(cmbfittingtype.SelectedItem)).value), "GSDefFittingTypeMaterial");
                    }
                    else
                    {
                        SetValue("", "Parameters.Configuration.Accessories.Tubing.sFittingType");
                        SetVULValue(" ", "GSDefFittingTypeMaterial");
                    }
                    SetValue(Convert.ToString(TubingData.TubingSize.id), "Parameters.Configuration.Accessories.Tubing.iFittingSize");
                    SetVULValue(Convert.ToString(TubingData.TubingSize.id), "GSDefTubingSizeID");
                    SetValue(Convert.ToString(((COption)(cmbtubingsize.SelectedItem)).value), "Parameters.Configuration.Accessories.Tubing.sFittingSize");
                    SetVULValue(Convert.ToString(((COption)(cmbtubingsize.SelectedItem)).value), "GSDefTubingSize");
                }
                catch (Exception)
                {
                    // This label marks the tubing group.
                    System.Windows.Forms.MessageBox.Show("typetubingData");
                }

                // The approval group follows the tubing pattern. Ids come from ApprovalData and
                // texts from cmbPosAgency, cmbPosApprovals and cmbPosApprovalDesc, each
                // null-checked with "" for SetValue and " " for GSDef.
                try
                {
                    iCount = iCount + 1;
                    progressBar1.Value = iCount;
                    //ApprovalData data
                    SetValue(Convert.ToString(ApprovalData.Agency.id), "Parameters.Configuration.Accessories.Positioner.iAgency");
                    SetVULValue(Convert.ToString(ApprovalData.Agency.id), "GSDefAgencyID");
                    if (cmbPosAgency.SelectedItem != null)
                    {
                        SetValue(Convert.ToString(((COption)(cmbPosAgency.SelectedItem)).value), "Parameters.Configuration.Accessories.Positioner.sAgency");
                        SetVULValue(Convert.ToString(((COption)(cmbPosAgency.SelectedItem)).value), "GSDefAgency");
                    }
                    else
                    {
                        SetValue("", "Parameters.Configuration.Accessories.Positioner.sAgency");
                        SetVULValue(" ", "GSDefAgency");
                    }
                    // The approval id written here is the same value that later picks the suffix
                    // of the code for positioner models 67 and 69.
                    SetValue(Convert.ToString(ApprovalData.Approval.id), "Parameters.Configuration.Accessories.Positioner.iApproval");
                    SetVULValue(Convert.ToString(ApprovalData.Approval.id), "GSDefApprovalsID");
                    if (cmbPosApprovals.SelectedItem != null)
                    {
                        SetValue(Convert.ToString(((COption)(cmbPosApprovals.SelectedItem)).value), "Parameters.Configuration.Accessories.Positioner.sApproval");
                        SetVULValue(Convert.ToString(((COption)(cmbPosApprovals.SelectedItem)).value), "GSDefApprovals");
                    }
                    else
                    {
                        SetValue("", "Parameters.Configuration.Accessories.Positioner.sApproval");
                        SetVULValue(" ", "GSDefApprovals");
                    }
                    SetValue(Convert.ToString(ApprovalData.ApprovalDesc.id), "Parameters.Configuration.Accessories.Positioner.iApprovalDescl");
                    SetVULValue(Convert.ToString(ApprovalData.ApprovalDesc.id), "GSDefApprovalDescriptionID");
                    if (cmbPosApprovalDesc.SelectedItem != null)
                    {
                        SetValue(Convert.ToString(((COption)(cmbPosApprovalDesc.SelectedItem)).value), "Parameters.Configuration.Accessories.Positioner.sApprovalDesc");
                        SetVULValue(Convert.ToString(((COption)(cmbPosApprovalDesc.SelectedItem)).value), "GSDefApprovalDescription");
                    }
                    else
                    {
                        SetValue("", "Parameters.Configuration.Accessories.Positioner.sApprovalDesc");
                        SetVULValue(" ", "GSDefApprovalDescription");
                    }
                    // iApproval was already set from ApprovalData.Approval above. The approval
                    // note text is written under its notation key.
                    SetValue(Convert.ToString(ApprovalData.ApprovalNote.value), "Parameters.Configuration.Accessories.Positioner.sApprovalNotation");
                }
                catch (Exception)
                {
                    // This label marks the approval group.
                    System.Windows.Forms.MessageBox.Show("typeApprovaldata");
                }
                
                // Actuator group: values from ActData and the first trim entry, with text looked
                // up from ids through the get...FromID helpers. This group runs after the others,
                // so for keys already written its values are the last ones sent. Those keys
                // include design pressure and temperature, shutoff, flow direction, leakage class,
                // packing, rated Cv id, rating, body material, seat ring type and air action.
                try
                {
                    iCount = iCount + 1;
                    progressBar1.Value = iCount;
                    //MNSS parameters
                    SetValue(Convert.ToString(ActData.s_bIsValvFast), "Sizing.bValvFast");
                    // Units of measure in this group come from the actuator data's umDat. The
                    // service-condition rows took theirs from the first service entry.
                    SetValue(ActData.umDat.s_sCalibPressureUM, "Parameters.GlobalParms.sCalibrationUOM");
                    // The forces are converted with Convert.ToString, so they go out as the plain
                    // string form of the number, without TrimDecimalPlaces.
                    SetValue(Convert.ToString(ActData.s_dForceToClose), "Actuator.fForceToClose");
                    SetValue(Convert.ToString(ActData.s_dForceToOpen), "Actuator.fForceToOpen");
                    SetValue(Convert.ToString(ActData.s_dMaxDesignPressure), "Parameters.Sizing.ServiceData.OptionalInput.fDesignPressure");
                    SetValue(Convert.ToString(ActData.s_dMaxDesignTemperature), "Parameters.Sizing.ServiceData.OptionalInput.fDesignTemperature");
                    // fMaxDPSupply and fShowMaxPressureDrop are written here and again near the
                    // end of this group, from s_dShowDPSupplyPressure and s_dShowMaxDPOpen. The
                    // second values are the last ones sent.
                    SetValue(Convert.ToString(ActData.s_dMaxDP), "Parameters.Sizing.ValveActuator.Actuator.fMaxDPSupply");
                    SetValue(Convert.ToString(ActData.s_dShowMaxPressureDrop), "Parameters.Sizing.ValveActuator.Actuator.fShowMaxPressureDrop");
                    SetValue(Convert.ToString(ActData.s_dShowShutoffDP), "Parameters.Sizing.ServiceData.OptionalInput.fShutoffDP");
                    // Travel is written to HiddenParms.ftravel here, and to Actuator.dTravel
                    // together with its id further down.
                    SetValue(Convert.ToString(ActData.s_dTravel), "Parameters.HiddenParms.ftravel");
                    SetValue(Convert.ToString(ActData.s_lActuatorModelID), "Parameters.Sizing.ValveActuator.Actuator.iModel");
                    SetValue(Convert.ToString(ActData.s_lActuatorSizeID), "Parameters.Sizing.ValveActuator.Actuator.iSize");
                    SetValue(Convert.ToString(ActData.s_lFlowDirectionID), "Parameters.Sizing.ValveActuator.ValveSelection.iFlowDirection");
                    SetValue(Convert.ToString(ActData.s_lLeakageClassID), "Parameters.Sizing.ValveActuator.ValveSelection.iLeakageClass");
                    SetValue(Convert.ToString(ActData.s_lMaxCvID), "Parameters.Sizing.ValveActuator.Actuator.imaxCvID");
                    SetValue(Convert.ToString(ActData.s_lPackingMaterialID), "Parameters.Sizing.ValveActuator.ValveSelection.iPacking");
                    SetValue(Convert.ToString(ActData.s_lRatedCvID), "Parameters.Sizing.ValveActuator.ValveSelection.iRatedCvID");
                    SetValue(Convert.ToString(ActData.s_lRatingID), "Parameters.Sizing.ValveActuator.ValveSelection.iValveRating");
                    // The spring range id and text come straight from ActData. Its minimum and
                    // maximum are looked up from the same id further down.
                    SetValue(ActData.s_lSpringRangeID.ToString(), "Parameters.Sizing.ValveActuator.Actuator.iSpringRange");
                    SetValue(ActData.s_sSpringRange, "Parameters.Sizing.ValveActuator.Actuator.sSpringRange");
                    SetValue(ActData.umDat.s_sTemperatureUM, "Parameters.GlobalParms.sTemperatureUOM");
                    SetValue(ActData.umDat.s_sPressureUM, "Parameters.GlobalParms.sPressureUOM");
                    SetValue(ActData.umDat.s_sLengthUM, "Parameters.GlobalParms.sPipeLengthUOM");
                    SetValue(ActData.umDat.s_sForceUM, "Actuator.sForceUOM");
                    SetValue(ActData.s_sActuatorSize, "Parameters.Sizing.ValveActuator.Actuator.sSize");

                    //Added 27may2013
                    SetValue(ActData.s_lActuatorModelID.ToString(), "Parameters.Sizing.ValveActuator.Actuator.iModel");
                    // Model and size ids are sent again next to the model text. The body material
                    // id is sent here and once more below from the same field.
                    SetValue(ActData.s_sActuatorModel, "Parameters.Sizing.ValveActuator.Actuator.sModel");
                    SetValue(ActData.s_lActuatorSizeID.ToString(), "Parameters.Sizing.ValveActuator.Actuator.iSize");
                    SetValue(ActData.s_lBodyMaterialID.ToString(), "Parameters.Sizing.ValveActuator.ValveSelection.iBodyMaterial");

                    // The actuator type text is derived from the id through getActuatorTypeFromID.
                    SetValue(Convert.ToString(ActData.s_lActuatorTypeID), "Parameters.Sizing.ValveActuator.Actuator.iType");
                    SetValue(getActuatorTypeFromID(ActData.s_lActuatorTypeID), "Parameters.Sizing.ValveActuator.Actuator.sType");

                    // getHandwheel fills the fields iHwID and sHWDesc by reference from the
                    // actuator model id. sHWDesc then drives both sAuxHW and the bAuxHW flag.
                    getHandwheel(ActData.s_lActuatorModelID, ref iHwID, ref sHWDesc);
                    SetValue(Convert.ToString(ActuatorTrimData.iHandWheelID), "Actuator.iAuxHW");
                    SetValue(sHWDesc, "Actuator.sAuxHW");
                    // A description of "-" or null means no handwheel and writes "0". Any other
                    // text, including an empty string, writes "-1".
                    if ((sHWDesc != "-") && (sHWDesc != null))
                    {
                        SetValue("-1", "Parameters.Sizing.ValveActuator.Actuator.bAuxHW");
                    }
                    else
                    {
                        SetValue("0", "Parameters.Sizing.ValveActuator.Actuator.bAuxHW");
                    }
                    // Each limit stop writes its id, its text from getLimitStopFromID and a blank
                    // travel percentage.
                    SetValue(Convert.ToString(ActuatorTrimData.iLimitStopOpenID), "Actuator.iLimitStopOpen");
                    SetValue(getLimitStopFromID(ActuatorTrimData.iLimitStopOpenID), "Actuator.sLimitStopOpen");
                    SetValue("", "Actuator.fLimitStopOpenTravelPct");
                    SetValue(Convert.ToString(ActuatorTrimData.iLimitStopCloseID), "Actuator.iLimitStopClose");
                    SetValue(getLimitStopFromID(ActuatorTrimData.iLimitStopCloseID), "Actuator.sLimitStopClose");
                    SetValue("", "Actuator.fLimitStopCloseTravelPct");
                    // Cv adjustment and cylinder tube material follow the same pattern of an id
                    // plus a looked-up text.
                    SetValue(Convert.ToString(ActuatorTrimData.iCvAdjustmentOptionID), "Actuator.iCvAdjustmentOption");
                    SetValue(getActuatorCvAdjFromID(ActuatorTrimData.iCvAdjustmentOptionID), "Actuator.sCvAdjustmentOption");
                    SetValue(Convert.ToString(ActuatorTrimData.iCylinderTubeMatlID), "Actuator.iCylinderTubeMatl");
                    SetValue(getActuatorCylinderMatlFromID(ActuatorTrimData.iCylinderTubeMatlID), "Actuator.sCylinderTubeMatl");
                    // The travel value and its id are written here. The value is the same
                    // s_dTravel sent to ftravel above.
                    SetValue(Convert.ToString(ActData.s_dTravel), "Actuator.dTravel");
                    SetValue(Convert.ToString(ActData.s_lTravelID), "Actuator.iTravel");

                    // The actuator action comes from the trim entry. The air action id from
                    // ActData follows, taking its text from getActuatorAirActionFromID, and it
                    // comes after the value written from the solution in the type group.
                    SetValue(Convert.ToString(ActuatorTrimData.iActuatorActionID), "Actuator.iActAction");
                    SetValue(ActuatorTrimData.sActuatorAction, "Actuator.sActAction");
                    SetValue(Convert.ToString(ActData.s_lAirActionID), "Parameters.Sizing.ValveActuator.Actuator.iAction");
                    SetValue(getActuatorAirActionFromID(ActData.s_lAirActionID), "Parameters.Sizing.ValveActuator.Actuator.sAction");
                    // The spring range minimum and maximum are both derived from the single spring
                    // range id.
                    SetValue(getSpringRangeMinFromID(ActData.s_lSpringRangeID), "Parameters.Sizing.ValveActuator.Actuator.fSpringRangeMin");
                    SetValue(getSpringRangeMaxFromID(ActData.s_lSpringRangeID), "Parameters.Sizing.ValveActuator.Actuator.fSpringRangeMax");

                    SetValue(Convert.ToString(ActuatorTrimData.iYokeMatlID), "Actuator.iYokeMatl");
                    // The yoke and diaphragm ids go through Convert.ToInt32 before
                    // getMaterialFromID looks up their text.
                    SetValue(getMaterialFromID(Convert.ToInt32(ActuatorTrimData.iYokeMatlID)), "Actuator.sYokeMatl");
                    SetValue(Convert.ToString(ActuatorTrimData.iDiaphragmMatlID), "Actuator.iDiaphragmMatl");

                    SetValue(getMaterialFromID(Convert.ToInt32(ActuatorTrimData.iDiaphragmMatlID)), "Actuator.sDiaphragmMatl");
                    // Volume chamber is a fixed pair, not taken from the actuator data.
                    SetValue("5", "Actuator.iVolumeChamber");//new 1140
                    SetValue("-", "Actuator.sVolumeChamber");//new 1140

                    // strID and strOptionDesc start empty and are filled by reference from the
                    // valve model, flow direction, actuator model and size, end connection and air
                    // action. If the lookup leaves them unchanged, both keys get empty strings.
                    string strID = "";
                    string strOptionDesc = "";
                    getActuatorDefaultMountingAndID(ActData.s_lValveModelID, ActData.s_lFlowDirectionID, ActData.s_lActuatorModelID, ActData.s_lActuatorSizeID, newValve.end_conn_id, ActData.s_lAirActionID, ref strID, ref strOptionDesc);
                    // The id goes to iMTGPositionID, and the option text goes to iMTGPosition.
                    SetValue(strID, "Parameters.Sizing.ValveActuator.Actuator.iMTGPositionID");
                    SetValue(strOptionDesc, "Parameters.Sizing.ValveActuator.Actuator.iMTGPosition");
                    // Valve installation is fixed at "1" with its matching text.
                    SetValue("1", "Actuator.iValveInstallation");
                    SetValue("Horizontal Line (Default)", "Actuator.sValveInstallation");

                    //********************************************************************New while migrating 11*40
                    SetValue("0", "Actuator.iVolumeTank");
                    // The volume tank and travel time entries are fixed defaults, not read from
                    // the actuator data.
                    SetValue("-", "Actuator.sVolumeTank");
                    SetValue("0", "Actuator.iVolumeTankMaterial");
                    SetValue("-", "Actuator.sVolumeTankMaterial");
                    SetValue("3", "Actuator.iSelectTravelTime");
                    SetValue("-", "Actuator.sSelectTravelTime");
                    // The Show... values from ActData fill the pressure-drop, preload and supply
                    // keys. fShowMaxPressureDrop and fMaxDPSupply were already sent earlier in
                    // this group and are sent again here.
                    SetValue(Convert.ToString(ActData.s_dShowMaxDPOpen), "Parameters.Sizing.ValveActuator.Actuator.fShowMaxPressureDrop");
                    SetValue(Convert.ToString(ActData.s_dShowMaxDPSupplyPressure), "Parameters.Sizing.ValveActuator.Actuator.fWithMaxSupply");
                    SetValue(Convert.ToString(ActData.s_lSeatTypeID), "Parameters.Configuration.Valve.ConstructionDetails.iSeatRingType");
                    SetValue(Convert.ToString(ActData.s_lBodyMaterialID), "Parameters.Sizing.ValveActuator.ValveSelection.iBodyMaterial");
                    SetValue(Convert.ToString(ActData.s_dShowPreload), "Parameters.Sizing.ValveActuator.Actuator.fDPPreLoad");
                    SetValue(Convert.ToString(ActData.s_dShowMaxPreload), "Parameters.Sizing.ValveActuator.Actuator.fPreLoad");
                    SetValue(Convert.ToString(ActData.s_dShowDPSupplyPressure), "Parameters.Sizing.ValveActuator.Actuator.fMaxDPSupply");
                    SetValue(Convert.ToString(ActData.s_dShowMaxDP), "Parameters.Sizing.ValveActuator.Actuator.fActuatorLimitOpen");
                    SetValue(Convert.ToString(ActData.s_dShowDP), "Parameters.Sizing.ValveActuator.Actuator.fMaximumPl");
                    // The regulator set point and the maximum available supply pressure come from
                    // ActData, not from the supply pressure text box stored as
                    // GSDefAvailableSupply.
                    SetValue(Convert.ToString(ActData.s_dRegulatorSetPointPressure), "Actuator.fSetAtPressure");
                    SetValue(Convert.ToString(ActData.s_dMaxAvailSupplyPressure), "Parameters.Sizing.ValveActuator.Actuator.fAvailSupply");

                    // The SetValue id is derived from the selected fail-position text through
                    // getIDfromFailPosition. The GSDef id is the combo option's own id.
                    SetValue(getIDfromFailPosition((((COption)(cmbItemFailPosition.SelectedItem)).value)), "Parameters.Sizing.ValveActuator.Actuator.iFailPosition");
                    SetVULValue(Convert.ToString(((COption)(cmbItemFailPosition.SelectedItem)).id), "GSDefFailPositionID");
                    SetValue(Convert.ToString(((COption)(cmbItemFailPosition.SelectedItem)).value), "Parameters.Sizing.ValveActuator.Actuator.sFailPosition");
                    SetVULValue(Convert.ToString(((COption)(cmbItemFailPosition.SelectedItem)).value), "GSDefFailPosition");
                }
                catch (Exception)
                {
                    // This label marks the actuator group. The flag and model-code groups still
                    // run after a failure here.
                    System.Windows.Forms.MessageBox.Show("Actuator DAta");
                }

                try
                {
                    // One progress step for the flag group. The no-solution branch writes the same
                    // flag without a step of its own.
                    iCount = iCount + 1;
                    progressBar1.Value = iCount;
                    //Flag to inform 1098 that data is run from GSTool
                    SetCOLINEValue("LOGI2", "1");

                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("falg");
                }

                // Positioner model code: text built one position at a time from PositionerData
                // ids, compared as strings, and chosen by the positioner model id. A position
                // whose option matches none of the listed ids gets "X". A model id outside the
                // nine handled ones leaves the code empty.
                try
                {
                    iCount = iCount + 1;
                    progressBar1.Value = iCount;
                    //Ptarget Model
                    string sPmodel = "";
                    // Model ids other than 80, 81, 67, 69, 84, 1, 2, 190 and 191 end here with an
                    // empty code, which is still written at the end.
                    if (Convert.ToString(PositionerData.PositionerModel.id) != "80" && Convert.ToString(PositionerData.PositionerModel.id) != "81" && Convert.ToString(PositionerData.PositionerModel.id) != "67" && Convert.ToString(PositionerData.PositionerModel.id) != "69" && Convert.ToString(PositionerData.PositionerModel.id) != "84" && Convert.ToString(PositionerData.PositionerModel.id) != "1" && Convert.ToString(PositionerData.PositionerModel.id) != "2" && Convert.ToString(PositionerData.PositionerModel.id) != "190" && Convert.ToString(PositionerData.PositionerModel.id) != "191")
                    {
                        sPmodel = "";
                        //make no model selected
                    }
                    else if (Convert.ToString(PositionerData.PositionerModel.id) == "80" | Convert.ToString(PositionerData.PositionerModel.id) == "81")
                    {
                        //is Pam011("80"),APPROVED SVI 2AP(Not LCD3) || is Pam017("81"),Zone 1 Ex d cert, merctools
                        sPmodel = "SVI 2 AP - ";
                        // The 80/81 code holds, in order: diagnostic level, double acting,
                        // pneumatics, display and offshore, a fixed "3" and "1", transmit switch,
                        // and a last digit from the diagnostic level again. For example,
                        // diagnostic 5, double acting 2, pneumatics 5, model 80 with display 2 and
                        // offshore 2, and switch 2 give "SVI 2 AP - 21113111".
                        if (Convert.ToString(PositionerData.DiagnosticLevel.id) == "7" | Convert.ToString(PositionerData.DiagnosticLevel.id) == "22")
                        {
                            //Basic
                            sPmodel += "1";
                        }
                        else if (Convert.ToString(PositionerData.DiagnosticLevel.id) == "5")
                        {
                            //IntelliFlex
                            sPmodel += "2";
                        }
                        else if (Convert.ToString(PositionerData.DiagnosticLevel.id) == "8")
                        {
                            //valveLink
                            sPmodel += "3";
                        }
                        else
                        {
                            sPmodel += "X";
                        }
                        // Double acting accepts only ids 2 and 3. Any other id, including an empty
                        // one, adds "X" at this position.
                        if (Convert.ToString(PositionerData.DoubleActing.id) == "2")
                        {
                            //no
                            sPmodel += "1";
                        }
                        else if (Convert.ToString(PositionerData.DoubleActing.id) == "3")
                        {
                            //yes
                            sPmodel += "2";
                        }
                        else
                        {
                            sPmodel += "X";
                        }
                        // Pneumatics 5 gives "1" and 11 gives "2". Unlike the 191 code, every
                        // other id gives "X".
                        if (Convert.ToString(PositionerData.Pneumatics.id) == "5")
                        {
                            //350 bar (5000 psi)
                            sPmodel += "1";
                        }
                        else if (Convert.ToString(PositionerData.Pneumatics.id) == "11")
                        {
                            //rev balanced
                            sPmodel += "2";
                        }
                        else
                        {
                            sPmodel += "X";
                        }
                        // Every case of the display and offshore position requires model 80, so
                        // model 81 always gets "X" here.
                        if (Convert.ToString(PositionerData.PositionerModel.id) == "80" && Convert.ToString(PositionerData.DisplayOption.id) == "2" && Convert.ToString(PositionerData.OffShoreService.id) == "2")
                        {
                            // not Lcd3,LCD,Standard Offsore
                            sPmodel += "1";
                        }
                        else if (Convert.ToString(PositionerData.PositionerModel.id) == "80" && Convert.ToString(PositionerData.DisplayOption.id) == "28" && Convert.ToString(PositionerData.OffShoreService.id) == "2")
                        {
                            // not Lcd3,LCD with joystick,Standard Offsore
                            sPmodel += "2";
                        }
                        else if (Convert.ToString(PositionerData.PositionerModel.id) == "80" && Convert.ToString(PositionerData.DisplayOption.id) == "2" && Convert.ToString(PositionerData.OffShoreService.id) == "3")
                        {
                            //not Lcd3,LCD,Extreme offshore
                            sPmodel += "3";
                        }
                        else if (Convert.ToString(PositionerData.PositionerModel.id) == "80" && Convert.ToString(PositionerData.DisplayOption.id) == "28" && Convert.ToString(PositionerData.OffShoreService.id) == "3")
                        {
                            //not Lcd3,LCD with joystick, extreme offshore
                            sPmodel += "4";
                        }
                        else
                        {
                            sPmodel += "X";
                        }

                        // Two fixed positions follow the display digit.
                        sPmodel += "3";
                        sPmodel += "1";
                        // Switch ids 10 and 32 both give "2". The last position then reads the
                        // diagnostic level again: ids 22 and 7 append "4", and every other id
                        // appends "1".
                        if (Convert.ToString(PositionerData.TransmitSwitch.id) == "2")
                        {
                            //no
                            sPmodel += "1";
                        }
                        else if (Convert.ToString(PositionerData.TransmitSwitch.id) == "10" || Convert.ToString(PositionerData.TransmitSwitch.id) == "32")
                        {
                            //yes
                            sPmodel += "2";
                        }
                        else
                        {
                            sPmodel += "X";
                        }
                        //opt board (valvelink diag)
                        if (Convert.ToString(PositionerData.DiagnosticLevel.id) == "22" | Convert.ToString(PositionerData.DiagnosticLevel.id) == "7")
                        {
                            //yes
                            sPmodel += "4";
                        }
                        else
                        {
                            //no
                            sPmodel += "1";
                        }
                    }
                    else if (Convert.ToString(PositionerData.PositionerModel.id) == "84")
                    {
                        //Pam019("84"),ESD(10bar,100psi) (pm420s),NotLCD3,Meretools
                        sPmodel = "SVI 2 ESD - " + "6";
                        // The 84 code is "6", double acting, a fixed "1", offshore service (2
                        // gives "2", 3 gives "4"), a fixed "3", input signal (10, 11, 12 give 1,
                        // 2, 3), then a fixed "2" and "5". For example, double acting 3, offshore
                        // 2 and input 11 give "SVI 2 ESD - 62123225".
                        if (Convert.ToString(PositionerData.DoubleActing.id) == "2")
                        {
                            //no
                            sPmodel += "1";
                        }
                        else if (Convert.ToString(PositionerData.DoubleActing.id) == "3")
                        {
                            //yes
                            sPmodel += "2";
                        }
                        else
                        {
                            sPmodel += "X";
                        }
                        // This fixed position comes between the double-acting digit and the
                        // offshore digit.
                        sPmodel += "1";
                        //Rev Ballanced 5000psi('1')or10 bar(100psi)('5'),ESD only
                        if (Convert.ToString(PositionerData.OffShoreService.id) == "2")
                        {
                            //5000 psi(1)

                            sPmodel += "2";
                        }
                        else if (Convert.ToString(PositionerData.OffShoreService.id) == "3")
                        {
                            //10 bar(100psi)

                            sPmodel += "4";
                        }
                        else
                        {
                            sPmodel += "X";
                        }
                        // This fixed position separates the offshore digit from the input-signal
                        // digit.
                        sPmodel += "3";
                        //No Internal sensor
                        if (Convert.ToString(PositionerData.InputSignal.id) == "10")
                        {
                            sPmodel += "1";
                        }
                        else if (Convert.ToString(PositionerData.InputSignal.id) == "11")
                        {
                            sPmodel += "2";
                        }
                        else if (Convert.ToString(PositionerData.InputSignal.id) == "12")
                        {
                            sPmodel += "3";
                        }
                        else
                        {
                            sPmodel += "X";
                        }
                        // The code always ends with the two fixed digits "2" and "5".
                        sPmodel += "2";
                        //no relay
                        sPmodel += "5";
                        //Zone2 Ex n
                    }
                    else
                    {
                        //fvp110
                        if (Convert.ToString(PositionerData.PositionerModel.id) == "67" || Convert.ToString(PositionerData.PositionerModel.id) == "69")
                        {
                            // Models 67 and 69 share this code, and 69 only adds "/BP". For
                            // example, model 69, double acting 2, air connection 7 with another
                            // electrical connection, lightning 3 and approval 14 give "FVP110 -
                            // F1A1N/LC1/BP/A/FN15".
                            sPmodel = "FVP110 - F";
                            if (Convert.ToString(PositionerData.DoubleActing.id) == "2")
                            {
                                sPmodel += "1A";
                            }
                            else if (Convert.ToString(PositionerData.DoubleActing.id) == "3")
                            {
                                sPmodel += "2A";
                            }
                            else
                            {
                                sPmodel += "XA";
                            }
                            // Electrical connection 6 is checked first and takes precedence over
                            // the air connection. With neither electrical 6 nor air 7, the code
                            // gets "3N".
                            if (Convert.ToString(PositionerData.ElecConnection.id) == "6")
                            {
                                //M20,manifold
                                sPmodel += "6N";
                            }
                            else if (Convert.ToString(PositionerData.AirConnection.id) == "7")
                            {
                                //G1/4
                                sPmodel += "1N";
                            }
                            else
                            {
                                //npt3/4
                                sPmodel += "3N";
                            }
                            // "/LC1" is always appended, so every code of this kind contains it
                            // before any optional suffix.
                            sPmodel += "/LC1";
                            //non Lcd3
                            if (Convert.ToString(PositionerData.PositionerModel.id) == "69")
                            {
                                sPmodel += "/BP";
                            }
                            // Optional suffixes are appended only for id "3", in this order:
                            // lightning, firmware download, epoxy coating.
                            if (Convert.ToString(PositionerData.LightningProtection.id) == "3")
                            {
                                sPmodel += "/A";
                            }
                            if (Convert.ToString(PositionerData.FirmwareDownload.id) == "3")
                            {
                                //PortableEndevice to Downloads Firmware
                                sPmodel += "/EE";
                            }
                            if (Convert.ToString(PositionerData.EpoxyCoating.id) == "3")
                            {
                                sPmodel += "/X1";
                            }
                            // The approval suffix uses the approval id from the solution, not from
                            // the combo. Any id not listed, including an empty id string, gets
                            // "/FF1", the same as id 1.
                            switch (Convert.ToString(ApprovalData.Approval.id))
                            {
                                case "1":
                                    sPmodel += "/FF1";
                                    break;

                                //ATEX Std
                                case "17":
                                    sPmodel += "/FS15";
                                    break;

                                //FM Class 1 DIV 1
                                case "14":
                                    sPmodel += "/FN15";
                                    break;

                                //CSA Class 1 DIV 1
                                case "40":
                                    sPmodel += "/CF1";
                                    break;

                                //CCOE PESO
                                case "71":
                                    sPmodel += "/KF2";
                                    break;

                                //EX d IIC T4 XP
                                case "98":
                                    sPmodel += "/KS25";
                                    break;

                                //EX d IIC T6 XP
                                case "107":
                                    sPmodel += "/KN25";
                                    break;

                                //IECEx,Ex d IIB+H2 T4
                                case "113":
                                    sPmodel += "/JF3";
                                    break;

                                //IECEx Ex d IIC T4
                                case "112":
                                    sPmodel += "/JS3";
                                    break;
                                default:
                                    sPmodel += "/FF1";
                                    break;

                                    //Added to convert old Explosion Protection to new Approval approval can be cclear or None also so did this default, better to take as default both IECEx and ATEX Certified
                            }
                        }
                        else if (Convert.ToString(PositionerData.PositionerModel.id) == "1" | Convert.ToString(PositionerData.PositionerModel.id) == "2")
                        {
                            //Lps100
                            sPmodel = "4";
                            // The code for models 1 and 2 is five characters: "4", "7", an
                            // input-signal digit, a rotary-or-linear digit and a type letter. For
                            // example, input signal 1, valve_type "5" and positioner type 1 give
                            // "4711P".
                            sPmodel += "7";
                            //no actions, 4-20 ma only

                            switch (Convert.ToString(PositionerData.InputSignal.id))
                            {
                                // Input signal 5 and every unlisted id both give "0". Only ids 1
                                // and 3 change this digit.
                                case "5":
                                    //4-20 split range
                                    sPmodel += "0";
                                    break;

                                case "1":
                                    //4-12 split range
                                    sPmodel += "1";
                                    break;

                                case "3":
                                    //12-20  split range
                                    sPmodel += "2";
                                    break;

                                default:
                                    //4-20
                                    sPmodel += "0";
                                    break;
                            }
                            // valve_type is compared as text. The rotary list appends "1", while
                            // the linear list and every other value append "0".
                            if (newValve.valve_type == "1" | newValve.valve_type == "5" | newValve.valve_type == "6" | newValve.valve_type == "7" | newValve.valve_type == "9")
                            {
                                //rotary
                                sPmodel += "1";
                            }
                            else if (newValve.valve_type == "2" | newValve.valve_type == "3" | newValve.valve_type == "10" | newValve.valve_type == "4")
                            {
                                //linear
                                sPmodel += "0";
                            }
                            else
                            {
                                //both Rotary and Linear selected
                                sPmodel += "0";
                            }
                            //'takes rotary arm as a default for both rotary and linear, but for linear we need a yoke

                            if (Convert.ToString(PositionerData.PositionerType.id) == "1")
                            {
                                //Electropneumatic
                                sPmodel += "P";
                            }
                            else
                            {
                                //hart
                                sPmodel += "E";
                            }
                        }
                        else if (Convert.ToString(PositionerData.PositionerModel.id) == "190")
                        {
                            //Pam188-pm413p-SVi1000
                            sPmodel = "SVi1000";
                            // The 190 code is "SVi1000" plus optional suffixes: gauges id 3 adds
                            // "/G" and switch 31 adds "/SW". The longest result is "SVi1000/G/SW".
                            if (Convert.ToString(PositionerData.PositionerGauges.id) == "3")
                            {
                                //yes
                                sPmodel += "/G";
                            }
                            if (Convert.ToString(PositionerData.TransmitSwitch.id) == "31")
                            {
                                //single sw
                                sPmodel += "/SW";
                            }
                        }
                        else if (Convert.ToString(PositionerData.PositionerModel.id) == "191")
                        {
                            //PD160-pm413ps-new SVi
                            sPmodel = "SVI - ";
                            // The 191 code follows the 80 layout with fewer "X" fallbacks. Double
                            // acting and pneumatics fall back to "2", display and offshore are not
                            // tied to a model, the type letter is "F" for type 4 and "P"
                            // otherwise, and three fixed digits end it. For example, diagnostic 8,
                            // double acting 2, pneumatics 11, display 28 with offshore 3 and type
                            // 4 give "SVI - 3124F121".
                            if (Convert.ToString(PositionerData.DiagnosticLevel.id) == "7" | Convert.ToString(PositionerData.DiagnosticLevel.id) == "22")
                            {
                                //Basic
                                sPmodel += "1";
                            }
                            else if (Convert.ToString(PositionerData.DiagnosticLevel.id) == "5")
                            {
                                //IntelliFlex
                                sPmodel += "2";
                            }
                            else if (Convert.ToString(PositionerData.DiagnosticLevel.id) == "8")
                            {
                                //valveLink
                                sPmodel += "3";
                            }
                            else
                            {
                                sPmodel += "X";
                            }
                            if (Convert.ToString(PositionerData.DoubleActing.id) == "2")
                            {
                                //yes
                                sPmodel += "1";
                            }
                            else
                            {
                                sPmodel += "2";
                                //no
                            }
                            if (Convert.ToString(PositionerData.Pneumatics.id) == "5")
                            {
                                //350 bar (5000 psi)
                                sPmodel += "1";
                            }
                            else
                            {
                                sPmodel += "2";
                                //rev bal
                            }
                            // Only the four combinations of display 2 or 28 with offshore 2 or 3
                            // give a digit. Anything else gives "X".
                            if (Convert.ToString(PositionerData.DisplayOption.id) == "2" && Convert.ToString(PositionerData.OffShoreService.id) == "2")
                            {
                                //LCD
                                sPmodel += "1";
                            }
                            else if (Convert.ToString(PositionerData.DisplayOption.id) == "28" && Convert.ToString(PositionerData.OffShoreService.id) == "2")
                            {
                                //LCD with joystick
                                //Standard offshore
                                sPmodel += "2";
                            }
                            else if (Convert.ToString(PositionerData.DisplayOption.id) == "2" && Convert.ToString(PositionerData.OffShoreService.id) == "3")
                            {
                                //LCD
                                //extreme offshore
                                sPmodel += "3";
                            }
                            else if (Convert.ToString(PositionerData.DisplayOption.id) == "28" && Convert.ToString(PositionerData.OffShoreService.id) == "3")
                            {
                                //LCD with joystick
                                //extreme offshore
                                sPmodel += "4";
                            }
                            else
                            {
                                sPmodel += "X";
                            }
                            if (Convert.ToString(PositionerData.PositionerType.id) == "4")
                            {
                                //Fieldbus
                                sPmodel += "F";
                            }
                            else
                            {
                                //300
                                sPmodel += "P";
                            }
                            // The last three positions are always "1", "2", "1".
                            sPmodel += "1";
                            //Yoke Assembly

                            sPmodel += "2";
                            //NO-353(No),NC-354(Yes)

                            sPmodel += "1";
                            //no relay
                        }
                    }
                    // The code is written even when it is empty, so an unhandled model sends an
                    // empty string under this key.
                    SetValue(sPmodel, "Positioner.svsModelNumber");

                }
                catch (Exception)
                {
                    // This label marks the model-code group. Its failure does not prevent the
                    // completion handler below.
                    System.Windows.Forms.MessageBox.Show("P Model");
                }
                // Raised with "True" after all groups, whether or not any of them showed an error
                // box, and before the connections are closed.
                if (this.TransferCompleteHandler != null)
                {
                    this.TransferCompleteHandler.Invoke("True");
                }
            }
            else
            {
                //'if no solutions are selected//-Start-//
                //Maximum progrees bar range
                progressBar1.Maximum = 13;
                //'must ececute before incrementing the value
                iCount = iCount + 1;
                // Thirteen is the Maximum on this path. The steps are one here, eight in the
                // condition loop and three for the positioner, tubing and approval defaults, which
                // reaches 12.
                progressBar1.Value = iCount;

                //Item Data
                SetValue(tbTag.Text, "Parameters.ItemData.sValveTag");
                // This item data block repeats the solution path's keys from the same controls,
                // converting ids with .id.ToString() instead of Convert.ToString. It runs outside
                // any try block.
                SetValue(((COption)cmbApplicationType.SelectedItem).id.ToString(), "ServiceData.iApplicationType");
                SetValue(((COption)cmbApplicationType.SelectedItem).value, "ServiceData.sApplicationType");
                SetValue(((COption)(cmbPipeInSize.SelectedItem)).id.ToString(), "Parameters.Sizing.ServiceData.PipeData.fInletSizeMM");
                SetValue(((COption)(cmbPipeInSize.SelectedItem)).value, "Parameters.Sizing.ServiceData.PipeData.fInletSize");
                SetValue(((COption)(cmbPipeOutSize.SelectedItem)).value, "Parameters.Sizing.ServiceData.PipeData.fOutletSize");
                SetValue(((COption)(cmbPipeOutSize.SelectedItem)).id.ToString(), "Parameters.Sizing.ServiceData.PipeData.fOutletSizeMM");
                SetValue(((COption)(cmbInSched.SelectedItem)).value, "Parameters.Sizing.ServiceData.PipeData.sInletSchedule");
                SetValue(((COption)(cmbInSched.SelectedItem)).id.ToString(), "Parameters.Sizing.ServiceData.PipeData.iInletSchedule");
                SetValue(((COption)cmbOutSched.SelectedItem).value, "Parameters.Sizing.ServiceData.PipeData.sOutletSchedule");
                SetValue(((COption)(cmbOutSched.SelectedItem)).id.ToString(), "Parameters.Sizing.ServiceData.PipeData.iOutletSchedule");
                SetValue(tbInOD.Text, "Parameters.Sizing.ServiceData.PipeData.fInletOD");
                SetValue(tbOutOD.Text, "Parameters.Sizing.ServiceData.PipeData.fOutletOD");
                SetValue(tbInWall.Text, "Parameters.Sizing.ServiceData.PipeData.fInletWall");
                SetValue(tbOutWall.Text, "Parameters.Sizing.ServiceData.PipeData.fOutletWall");

                SetValue(tbDesignPressure.Text, "Parameters.Sizing.ServiceData.OptionalInput.fDesignPressure");
                SetValue(tbShutoffPressure.Text, "Parameters.Sizing.ServiceData.OptionalInput.fShutoffDP");
                SetValue(tbDesignTempMax.Text, "Parameters.Sizing.ServiceData.OptionalInput.fDesignTemperature");
                SetValue(tbDesignTempMin.Text, "ServiceData.fMinDesignTemperature");

                SetValue(((COption)(cmbFluidType.SelectedItem)).id.ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.iFluidType");
                SetValue(((COption)(cmbFluidType.SelectedItem)).value, "Parameters.Sizing.ServiceData.ServiceConditions.sFluidType");
                SetValue(((COption)(cmbFluidStandardCustom.SelectedItem)).value, "Parameters.Sizing.ServiceData.ServiceConditions.sStandardCustom");
                // The same Standard/custom rule applies as in the solution path: the option value
                // for "Standard", otherwise the typed combo text.
                if (((COption)(cmbFluidStandardCustom.SelectedItem)).value == "Standard")
                {
                    SetValue(((COption)(cmbFluidName.SelectedItem)).value, "Parameters.Sizing.ServiceData.ServiceConditions.sFluidName");
                }
                else
                {
                    SetValue(cmbFluidName.Text, "Parameters.Sizing.ServiceData.ServiceConditions.sFluidName");
                }
                SetValue(Convert.ToString(cmbPEDFluidGroup.SelectedItem), "Sizing.iPEDFluidGroup");
                SetValue(tbItemMaxTemp.Text, "Parameters.HiddenParms.imaxtemp");
                // The same fixed lube pair as in the solution path.
                SetValue("1", "ValveSelection.iLubeHole");
                SetValue("-", "ValveSelection.sLubeHole");
                SetValue("1", "ValveSelection.iLubeGrease");
                SetValue("-", "ValveSelection.sLubeGrease");
                SetValue(tbItemMaxSound.Text, "Parameters.HiddenParms.fMaxAllowNoise");
                SetValue(tbShutoffPressure.Text, "Parameters.Sizing.ValveActuator.Actuator.fShutoffDP");

                //Unit of Measurement
                SetProjectDefValue(((COption)(cmbLengthUOM.SelectedItem)).value, "defaultDefLengthUM");
                // Here the length unit comes from the cmbLengthUOM selection rather than
                // ItemLengthUOM.
                SetValue(((COption)(cmbLengthUOM.SelectedItem)).value, "Parameters.GlobalParms.sDiameterUOM");
                SetValue(tbItem.Text, "Parameters.ItemData.sItem");
                // The same four exact ITP strings as in the solution path, with "-1" for a match
                // and "0" otherwise.
                if (Convert.ToString(cmbItemITPType.SelectedItem) == "Standard + European directive" || Convert.ToString(cmbItemITPType.SelectedItem) == "Standard + European directive + Nace" || Convert.ToString(cmbItemITPType.SelectedItem) == "Standard + European Directive + PMI" || Convert.ToString(cmbItemITPType.SelectedItem) == "Standard + European directive + ATEX")
                {
                    SetValue("-1", "ItemData.bIsPedRequired");
                }
                else
                {
                    SetValue("0", "ItemData.bIsPedRequired");
                }

                // The GSDef defaults follow the solution path: " " for an empty supply, "-1"/"0"
                // flags, and id and value pairs.
                SetVULValue(tbItemAvailableSupplyPressure.Text == "" ? " " : tbItemAvailableSupplyPressure.Text, "GSDefAvailableSupply");
                if (chkItemActuatorHandwheel.Checked == true)
                {
                    SetVULValue("-1", "GSDefHandWheel");
                }
                else
                {
                    SetVULValue("0", "GSDefHandWheel");
                }
                SetVULValue(Convert.ToString(((COption)(cmbSeatLeakage.SelectedItem)).id), "GSDefSeatLeakageID");
                SetVULValue(((COption)(cmbSeatLeakage.SelectedItem)).value, "GSDefSeatLeakage");
                SetVULValue(Convert.ToString(((COption)(cmbItemPacking.SelectedItem)).id), "GSDefPackingID");
                SetVULValue(((COption)(cmbItemPacking.SelectedItem)).value, "GSDefPacking");

                SetVULValue(Convert.ToString(((COption)(cmbItemTrimCharacter.SelectedItem)).id), "GSDefTrimCharacteristicID");
                SetVULValue(((COption)(cmbItemTrimCharacter.SelectedItem)).value, "GSDefTrimCharacteristic");
                SetVULValue(Convert.ToString(((COption)(cmbItemEndType.SelectedItem)).id), "GSDefEndTypeID");
                SetVULValue(((COption)(cmbItemEndType.SelectedItem)).value, "GSDefEndType");
                SetVULValue(Convert.ToString(((COption)(cmbSizeEvaluation.SelectedItem)).id), "GSDefSizestoEvaluateID");
                SetVULValue(((COption)(cmbSizeEvaluation.SelectedItem)).value, "GSDefSizestoEvaluate");
                if (chkItemNaceRequired.Checked == true)
                {
                    SetVULValue("-1", "GSDefNace");
                }
                else
                {
                    SetVULValue("0", "GSDefNace");
                }
                SetVULValue(Convert.ToString(((COption)(cmbBodyMaterial.SelectedItem)).id), "GSDefBodyMaterialID");
                SetVULValue(((COption)(cmbBodyMaterial.SelectedItem)).value, "GSDefBodyMaterial");
                // As in the solution path, a disabled cmbService leaves the GSDefService names
                // unwritten.
                if (cmbService.Enabled == true)
                {
                    SetVULValue(Convert.ToString(((COption)(cmbService.SelectedItem)).id), "GSDefServiceID");
                    SetVULValue(((COption)(cmbService.SelectedItem)).value, "GSDefService");
                }

                // The same fixed index mapping of lvItemPreferredTypes as in the solution path.
                if (lvItemPreferredTypes.Items[5].Checked == true)
                {
                    SetVULValue("-1", "GSDefRegulator");
                }
                else
                {
                    SetVULValue("0", "GSDefRegulator");
                }
                if (lvItemPreferredTypes.Items[4].Checked == true)
                {
                    SetVULValue("-1", "GSDefThreeWayReciprocating");
                }
                else
                {
                    SetVULValue("0", "GSDefThreeWayReciprocating");
                }
                if (lvItemPreferredTypes.Items[3].Checked == true)
                {
                    SetVULValue("-1", "GSDefAngleReciprocating");
                }
                else
                {
                    SetVULValue("0", "GSDefAngleReciprocating");
                }
                if (lvItemPreferredTypes.Items[2].Checked == true)
                {
                    SetVULValue("-1", "GSDefBallRotary");
                }
                else
                {
                    SetVULValue("0", "GSDefBallRotary");
                }
                if (lvItemPreferredTypes.Items[1].Checked == true)
                {
                    SetVULValue("-1", "GSDefGlobeRotary");
                }
                else
                {
                    SetVULValue("0", "GSDefGlobeRotary");
                }
                if (lvItemPreferredTypes.Items[0].Checked == true)
                {
                    SetVULValue("-1", "GSDefGlobeReciprocating");
                }
                else
                {
                    SetVULValue("0", "GSDefGlobeReciprocating");
                }

                // Only the GSDef rating system pair is written here. The rating keys sent through
                // SetValue in the solution path are not written on this path.
                SetVULValue(Convert.ToString(((COption)(cmbRatingSystem.SelectedItem)).id), "GSDefRatingSystemID");
                SetVULValue(((COption)(cmbRatingSystem.SelectedItem)).value, "GSDefRatingSystem");

                //idx for id
                int id;
                //Service conditions data
                for (id = 0; (id < 8); id++)
                {
                    iCount = iCount + 1;
                    progressBar1.Value = iCount;
                    // Exactly eight conditions are read from arAllServiceData, Condition1 to
                    // Condition8, so the list needs at least eight entries. Each index also moves
                    // the progress bar one step.
                    MNSSEL.valveCalculationData arValveFinalMS = (MNSSEL.valveCalculationData)arAllServiceData[id];
                    // The same zero-flow rule applies: a zero flow blanks rows 2 to 10 of that
                    // condition.
                    if (arValveFinalMS.inputDat.s_dFlowRate != 0)
                    {
                        //Flow
                        //gas
                        SetValue(((arValveFinalMS).inputDat.s_dFlowRate == 0) ? "" : axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dFlowRate)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow2");
                        SetValue(((arValveFinalMS).inputDat.s_dP1 == 0) ? "" : axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dP1)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow3");

                        SetValue(((arValveFinalMS).inputDat.s_dP2 == 0) ? "" : axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dP2)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow4");
                        SetValue(((arValveFinalMS).inputDat.s_dDP == 0) ? "" : axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dDP)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow5");
                        SetValue(((arValveFinalMS).inputDat.s_dT1 == 0) ? "" : axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dT1)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow6");
                        SetValue(((arValveFinalMS).inputDat.s_dPv == 0) ? "" : axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dPv)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow7");
                        


                        // The liquid path here differs from the solution path in one respect: Pc
                        // and viscosity, in fRow8 and fRow9, are blanked when zero. The non-liquid
                        // path matches the solution path row for row.
                        if (cmbFluidType.Text == "Liquid")
                        {
                            //flowIn
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dDP)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow5");

                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dFlowRate)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow2");
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dP1)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow3");
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dP2)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow4");

                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dT1)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow6");
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dGf)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow10");
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dPv)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow7");
                            //'vapor pressure
                            SetValue(((arValveFinalMS).inputDat.s_dPc == 0) ? "" : axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dPc)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow8");
                            //'critical pressure
                            SetValue(((arValveFinalMS).inputDat.s_dViscosity == 0) ? "" : axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dViscosity)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow9");
                            //'viscosity
                        }
                        else
                        {
                            //gas flowInlet
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dDP)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow5");

                            //'enthalpy at inlet
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dEnthalpyIn)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow7");
                            //'flwrate
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dFlowRate)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow2");
                            //'specific gravity
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dGg)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow9");
                            //'P1
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dP1)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow3");
                            //'P2
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dP2)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow4");
                            //'specific volume
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dSpecVolIn)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fInletSpVolume");
                            //superheat at inlet
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dSuperheatIn)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fInitialSuperheat");
                            //'t1
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dT1)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow6");
                            //'z
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dZ)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow8");
                            //'k
                            SetValue(axMNSS1.TrimDecimalPlaces(((arValveFinalMS).inputDat.s_dK)).ToString(), "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow10");
                        }
                    }
                    else
                    {
                        // Only fRow2 to fRow10 are blanked, as in the solution path. No output
                        // rows are written on this path.
                        SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow2");
                        SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow3");
                        SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow4");
                        SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow5");
                        SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow6");
                        SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow7");
                        SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow8");
                        SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow9");
                        SetValue("", "Parameters.Sizing.ServiceData.ServiceConditions.Condition" + System.Convert.ToString(id + 1) + ".fRow10");
                    }
                }
                // One step for the positioner defaults.
                iCount = iCount + 1;
                progressBar1.Value = iCount;

                //Positioner Data
                //Positioner type
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbPositioneType)), "GSDefPositionerTypeID");
                // Without a solution, the positioner, tubing and approval choices are stored only
                // under GSDef names. Ids come from getSelectedOptionId, and texts from
                // Convert.ToString of the selected item. That is the item's string form rather
                // than COption.value, and an empty selection gives an empty string.
                SetVULValue(Convert.ToString(cmbPositioneType.SelectedItem), "GSDefPositionerType");
                //Positioner model
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbItemPositionerModel)), "GSDefPositionerModelID");
                SetVULValue(Convert.ToString(cmbItemPositionerModel.SelectedItem), "GSDefPositionerModel");
                //DisplayLanguage
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbPositioneDisplayOption)), "GSDefDisplayOptionID");
                SetVULValue(Convert.ToString(cmbPositioneDisplayOption.SelectedItem), "GSDefDisplayOption");
                //DiagLevel
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbPosDiagnosticLevel)), "GSDefDiagnosticLevelID");
                SetVULValue(Convert.ToString(cmbPosDiagnosticLevel.SelectedItem), "GSDefDiagnosticLevel");
                //Switch
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbPosSwitches)), "GSDefTransmitterSwitchesID");
                SetVULValue(Convert.ToString(cmbPosSwitches.SelectedItem), "GSDefTransmitterSwitches");
                //Adv Diag
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbPosOffShore)), "GSDefOffShoreServiceID");
                SetVULValue(Convert.ToString(cmbPosOffShore.SelectedItem), "GSDefOffShoreService");
                //Elec Connectio
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbPosElectConn)), "GSDefElectConnectionID");
                SetVULValue(Convert.ToString(cmbPosElectConn.SelectedItem), "GSDefElectConnection");
                //AirSet
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbPosAirSet)), "GSDefAirSetID");
                SetVULValue(Convert.ToString(cmbPosAirSet.SelectedItem), "GSDefAirSet");
                //AirSet Gauges
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbPosAirSetGauge)), "GSDefAirSetGaugeID");
                SetVULValue(Convert.ToString(cmbPosAirSetGauge.SelectedItem), "GSDefAirSetGauge");
                //Gauges Internals
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbPosGaugeInternals)), "GSDefGaugeInternalsID");
                SetVULValue(Convert.ToString(cmbPosGaugeInternals.SelectedItem), "GSDefGaugeInternals");
                //Double Acting
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbPosDoubleActing)), "GSDefDoubleActingID");
                SetVULValue(Convert.ToString(cmbPosDoubleActing.SelectedItem), "GSDefDoubleActing");

                // One step for the tubing defaults.
                iCount = iCount + 1;
                progressBar1.Value = iCount;
                //tubingdata
                //tubing matl
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbtubingmtrl)), "GSDefTubingMaterialID");
                SetVULValue(Convert.ToString(cmbtubingmtrl.SelectedItem), "GSDefTubingMaterial");

                //fitting type
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbfittingtype)), "GSDefFittingTypeMaterialID");
                // Fitting type, agency, approvals and approval description send a single space
                // when nothing is selected, as in the solution path. The other combos here rely on
                // Convert.ToString giving an empty string.
                if (cmbfittingtype.SelectedItem != null)
                {
                    SetVULValue(Convert.ToString(cmbfittingtype.SelectedItem), "GSDefFittingTypeMaterial");
                }
                else
                {
                    SetVULValue(" ", "GSDefFittingTypeMaterial");
                }
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbtubingsize)), "GSDefTubingSizeID");
                SetVULValue(Convert.ToString(cmbtubingsize.SelectedItem), "GSDefTubingSize");


                // The last progress step of this path, for the approval defaults, brings the count
                // to 12.
                iCount = iCount + 1;
                progressBar1.Value = iCount;
                //approvaldata
                //agency
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbPosAgency)), "GSDefAgencyID");
                if (cmbPosAgency.SelectedItem != null)
                {
                    SetVULValue(Convert.ToString(cmbPosAgency.SelectedItem), "GSDefAgency");
                }
                else
                {
                    SetVULValue(" ", "GSDefAgency");
                }
                //approvals
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbPosApprovals)), "GSDefApprovalsID");
                if (cmbPosApprovals.SelectedItem != null)
                {
                    SetVULValue(Convert.ToString(cmbPosApprovals.SelectedItem), "GSDefApprovals");
                }
                else
                {
                    SetVULValue(" ", "GSDefApprovals");
                }
                SetVULValue(Convert.ToString(getSelectedOptionId(cmbPosApprovalDesc)), "GSDefApprovalDescriptionID");
                if (cmbPosApprovalDesc.SelectedItem != null)
                {
                    SetVULValue(Convert.ToString(cmbPosApprovalDesc.SelectedItem), "GSDefApprovalDescription");
                }
                else
                {
                    SetVULValue(" ", "GSDefApprovalDescription");
                }
                //Flag to inform 1098 that data is run from GSTool
                SetCOLINEValue("LOGI2", "1");
                // Raised with "False" so the handler can tell this path from the solution path.
                // The flag write just above happens in both paths.
                if (this.TransferCompleteHandler != null)
                {
                    this.TransferCompleteHandler.Invoke("False");
                }
            }
            //'if no solutions are selected//-End-//
            if ((m_vnxconn.State == System.Data.ConnectionState.Open))
            {
                // The shared close checks State, so a connection that is already closed or was
                // never opened is skipped. Both branches end here.
                m_vnxconn.Close();
            }
            if ((m_vulconn.State == System.Data.ConnectionState.Open))
            {
                m_vulconn.Close();
            }
        }
    }
}
