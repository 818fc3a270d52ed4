/*
 * Fills the processing tab's grid of up to eight sizing cases with result values and sets the
 * message box. DisplayResult first calls ClearResults so every cell starts empty. It then walks
 * solution.arServiceData in order, finds each cell by its composed name tbCase{case}R{row} on
 * tabProcessing, and writes a value chosen by that case's fluid type. GetFlowStateDesc supplies
 * row 1's text, and axMNSS1 formats numbers, converts velocity units and turns the highest message
 * number seen into text. A nonempty solution.sizing_message takes the message box in place of that
 * text.
 */
using System.Windows.Forms;

namespace GSCtrl
{
    public partial class ucGuidedSell : UserControl
    {
        /// <summary>
        /// Empties the processing tab's results table (rows 1 to 14 of the eight cases) and its
        /// message.
        /// </summary>
        private void ClearResults()
        {
            for (int i = 1; i <= 8; i++)
            {
                for (int ii = 1; ii <= 14; ii++)
                {
                    // Cell names are built from the column and row, so i = 3, ii = 7 addresses
                    // tbCase3R7; the grid's controls must follow this scheme for the lookup to
                    // hit.
                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = "";
                }
            }
            // The message box is cleared here too, so a later DisplayResult that writes no message
            // leaves it blank rather than stale.
            tbMessage.Text = "";
        }

        /// <summary>
        /// Text for a sizing flow-state flag, the codes SizeSolution sorts; 0 (not sized) and any
        /// other code give "".
        /// </summary>
        private string GetFlowStateDesc(long flag)
        {
            // Code 7 has no case and falls to default, so it shows "" just like an unsized case.
            switch (flag)
            {
                case 1:
                    return "Subcritical";
                case 2:
                    return "Cavitating";
                case 3:
                    return "Flashing";
                case 4:
                    return "Incipient Cavitation";
                case 5:
                    return "Laminar";
                case 6:
                    return "Transitional";
                // Codes 8 through 12 share one label, so row 1 cannot tell them apart; only the
                // sigma rows 13 and 14 (liquid only) carry more detail.
                case 8:
                case 9:
                case 10:
                case 11:
                case 12:
                    return "See Sigma";
                case 13:
                    return "Critical";
                case 14:
                    return "Turbulent";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Rebuilds the whole results grid from one solution: column i shows arServiceData[i - 1],
        /// and the rows it fills depend on the case's fluid type. Rows it does not write keep the
        /// "" set by ClearResults.
        /// </summary>
        private void DisplayResult(typeSolution solution)
        {
            // display up to 8 guided sell options
            ClearResults();

            // Despite its name, this holds the largest s_lMessageNumber among the cases read so
            // far, starting from 0 when no case has a number.
            int iCaseCount = 0;
            // Filled through the ref parameter of GetMessageFromNumber on each pass of the loop.
            string sMessage = "";


            for (int i = 1; i <= 8; i++)
            {

                // Ends the loop once the list runs out: with three service cases, i = 4 breaks,
                // and columns 4 to 8 stay blank.
                if (i > solution.arServiceData.Count) break;

                // get the result data first
                MNSSEL.valveCalculationData s = ((MNSSEL.valveCalculationData)(solution.arServiceData[i - 1]));

                // A case with zero or negative flow rate writes no cells and adds no message
                // number, so its column stays empty. The message lines below still run for that
                // pass.
                if (s.inputDat.s_dFlowRate > 0)
                {

                    // The four fluid-type checks are separate ifs, not else-ifs. A type that
                    // matches none of them leaves the column blank, but its message number still
                    // counts.
                    if (s.generalDat.s_lFluidType == (int)MNSSEL.eFluidType.CONST_FLUIDTYPE_LIQUID)
                    {

                        for (int ii = 1; ii <= 14; ii++)
                        {
                            switch (ii)
                            {
                                case 1:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = GetFlowStateDesc(s.outputDat.s_lFlowStateFlag);
                                    break;
                                case 2:
                                    // Rows 2 to 14 pass each number through
                                    // axMNSS1.TrimDecimalPlaces before ToString, so the cells show
                                    // its shortened form rather than the raw double.
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dRequiredCv).ToString();
                                    break;
                                case 3:
                                    // Row 3 is the required Cv scaled by the case's oversize
                                    // factor, for example 12.5 × 1.2 = 15.
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dRequiredCv * s.generalDat.s_dCvOversizeFactor).ToString();
                                    break;
                                case 4:
                                    // Values under 70 are shown only as the text "< 70": 65.3
                                    // displays "< 70", while 82.4 displays its trimmed value.
                                    if (s.outputDat.s_dSL < 70)
                                    {
                                        FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = "< 70";
                                    }
                                    else
                                    {
                                        FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dSL).ToString();
                                    }
                                    break;
                                case 5:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dPctTravel).ToString();
                                    break;
                                case 6:
                                    // Row 6 is the required Cv as a percent of the valve's
                                    // adjusted Cv, for example 12.5 / 50 × 100 = 25.
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dRequiredCv / s.valveDat.s_dAdj_Cv * 100).ToString();
                                    break;
                                case 7:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dFL).ToString();
                                    break;
                                case 8:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dFLc).ToString();
                                    break;
                                case 9:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dMaxVelocityDiameter).ToString();
                                    break;
                                case 10:
                                    // The non-short-circuit & evaluates both comparisons, which
                                    // gives the same result as && here. Only a choked-flashing
                                    // state with s_dFlashing exactly 0 gets the " [I]" suffix;
                                    // every other state, choked or not, gets " [O]".
                                    if(s.outputDat.s_lFlowStateFlag == (int)MNSSEL.eFlowStates2.CONST_CHOKED_FLASHING & s.outputDat.s_dFlashing > 0)
                                    {
                                        FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text
                                           = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dInletPipeVelocity).ToString() + " [O]";
                                    }
                                    else if (s.outputDat.s_lFlowStateFlag == (int)MNSSEL.eFlowStates2.CONST_CHOKED_FLASHING & s.outputDat.s_dFlashing == 0)
                                    {
                                        FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text
                                           = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dInletPipeVelocity).ToString() + " [I]";
                                    }
                                    else
                                    {
                                        FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text
                                           = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dInletPipeVelocity).ToString() + " [O]";
                                    }
                                    break;
                                case 11:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dFlashing).ToString();
                                    break;
                                case 12:
                                    // Only row 12 converts units: the seat velocity is read as m/s
                                    // and converted to whatever unit text cmbLiquidVelocityUOM
                                    // currently holds.
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text 
                                        = axMNSS1.TrimDecimalPlaces(axMNSS1.convertVelocity(s.outputDat.s_dValveSeatVelocity, "m/s", cmbLiquidVelocityUOM.Text)).ToString();
                                    break;
                                case 13:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dSigmaService).ToString();
                                    break;
                                case 14:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dSigmaValve).ToString();
                                    break;
                            }
                        }
                    }


                    // Gas writes rows 1 to 10 only, so rows 11 to 14 keep the blanks from
                    // ClearResults. Rows 8 and 9 hold the two sonic diameters instead of the
                    // liquid FLc and maximum-velocity diameter.
                    if (s.generalDat.s_lFluidType == (int)MNSSEL.eFluidType.CONST_FLUIDTYPE_GAS)
                    {

                        for (int ii = 1; ii <= 14; ii++)
                        {
                            switch (ii)
                            {
                                case 1:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = GetFlowStateDesc(s.outputDat.s_lFlowStateFlag);
                                    break;
                                case 2:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dRequiredCv).ToString();
                                    break;
                                case 3:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dRequiredCv * s.generalDat.s_dCvOversizeFactor).ToString();
                                    break;
                                case 4:
                                    if (s.outputDat.s_dSL < 70)
                                    {
                                        FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = "< 70";
                                    }
                                    else
                                    {
                                        FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dSL).ToString();
                                    }
                                    break;
                                case 5:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dPctTravel).ToString();
                                    break;
                                case 6:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dRequiredCv / s.valveDat.s_dAdj_Cv * 100).ToString();
                                    break;
                                case 7:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dFL).ToString();
                                    break;
                                case 8:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dD3rdsonic).ToString();
                                    break;
                                case 9:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dDsonic).ToString();
                                    break;
                                case 10:
                                    // Row 10 shows s_dMo with a fixed " [O]" suffix and no
                                    // flow-state test, unlike the liquid row 10.
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dMo).ToString() + " [O]";
                                    break;
                            }
                        }
                    }


                    // Steam fills the same rows with the same fields as gas, apart from row 4.
                    if (s.generalDat.s_lFluidType == (int)MNSSEL.eFluidType.CONST_FLUIDTYPE_STEAM)
                    {

                        for (int ii = 1; ii <= 14; ii++)
                        {
                            switch (ii)
                            {
                                case 1:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = GetFlowStateDesc(s.outputDat.s_lFlowStateFlag);
                                    break;
                                case 2:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dRequiredCv).ToString();
                                    break;
                                case 3:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dRequiredCv * s.generalDat.s_dCvOversizeFactor).ToString();
                                    break;
                                case 4:
                                    if (s.outputDat.s_dSL < 70)
                                    {
                                        FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = "< 70";
                                    }
                                    else
                                    {
                                        // Here the SL value of 70 or more goes through plain
                                        // ToString without TrimDecimalPlaces, so it can show more
                                        // decimal places than the other rows.
                                        FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = s.outputDat.s_dSL.ToString();
                                    }
                                    break;
                                case 5:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dPctTravel).ToString();
                                    break;
                                case 6:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dRequiredCv / s.valveDat.s_dAdj_Cv * 100).ToString();
                                    break;
                                case 7:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dFL).ToString();
                                    break;
                                case 8:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dD3rdsonic).ToString();
                                    break;
                                case 9:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dDsonic).ToString();
                                    break;
                                case 10:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dMo).ToString() + " [O]";
                                    break;
                            }
                        }
                    }


                    // Two-phase fills only rows 1 to 3 and 5 to 7. Row 4 (SL) and rows 8 to 14
                    // stay blank.
                    if (s.generalDat.s_lFluidType == (int)MNSSEL.eFluidType.CONST_FLUIDTYPE_TWOPHASE)
                    {

                        for (int ii = 1; ii <= 14; ii++)
                        {
                            switch (ii)
                            {
                                case 1:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = GetFlowStateDesc(s.outputDat.s_lFlowStateFlag);
                                    break;
                                case 2:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dRequiredCv).ToString();
                                    break;
                                case 3:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dRequiredCv * s.generalDat.s_dCvOversizeFactor).ToString();
                                    break;
                                case 5:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dPctTravel).ToString();
                                    break;
                                case 6:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dRequiredCv / s.valveDat.s_dAdj_Cv * 100).ToString();
                                    break;
                                case 7:
                                    FindControlByName("tbCase" + i + "R" + ii, tabProcessing).Text = axMNSS1.TrimDecimalPlaces(s.outputDat.s_dFL).ToString();
                                    break;
                            }
                        }
                    }



                    // Keeps the running maximum, so with message numbers 2, 5 and 3 in cases 1 to
                    // 3, iCaseCount ends at 5.
                    if (s.outputDat.s_lMessageNumber > iCaseCount) iCaseCount = s.outputDat.s_lMessageNumber;
                }

                // This runs inside the loop, once per case index reached, skipped cases included.
                // The box therefore ends up showing the text for the highest number across every
                // case read before the loop stopped.
                axMNSS1.GetMessageFromNumber(iCaseCount, ref sMessage);

                // A nonempty sizing_message from the solution always replaces the text looked up
                // by number. With an empty list, the loop breaks on its first pass and the box
                // stays empty from ClearResults.
                if (solution.sizing_message == "")
                {
                    tbMessage.Text = sMessage;
                }
                else
                {
                    tbMessage.Text = solution.sizing_message;
                }
            }

        }

    }
}
