/*
 * Fills the guided-sell control's two result grids of eight service cases: the processing grid on
 * tabProcessing with 14 rows and the final grid on tabOutput with 11 rows. The label methods pick
 * row captions by fluid type, the enable methods disable rows that type does not use, and
 * DisplayFinalResult clears the final grid and then writes each case's computed values from the
 * solution into it. Every cell and label is looked up with FindControlByName from names built from
 * a case and row number, such as tbFinalCase3R7 or lblResultRow12. The designer's control names
 * and the loop bounds here must therefore agree. The same fluid type ids choose both the captions
 * and the values, so row N of a caption method and row N written by DisplayFinalResult describe
 * the same quantity.
 */
using MNSSEL;

namespace GSCtrl
{
	public partial class ucGuidedSell : System.Windows.Forms.UserControl
	{
		// Fluid type ids of the service data (s_lFluidType) and of the fluid type option; Generic
		// is two-phase.
		private const int Liquid = 1;
		private const int Gas = 2;
		private const int Steam = 3;
		private const int Generic = 4;

		#region Final Result Display Function
		/// <summary>
		/// Empties the output tab's final results (rows 1 to 11 of the eight cases) and its message.
		/// </summary>
		private void ClearFinalResults()
		{
			// Walks all 8 × 11 = 88 final cells, for example tbFinalCase1R1 through
			// tbFinalCase8R11. The lookup result is used directly, so each built name has to exist
			// on tabOutput.
			for (int cases = 1; cases <= 8; cases++)
			{
				for (int j = 1; j <= 11; j++)
				{
					FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = "";
				}
			}
			// The sizing message is cleared too, so a later display that writes an empty message
			// leaves nothing stale behind.
			tbFinalMessage.Text = "";
		}

		/// <summary>
		/// Writes one column per service case from solution.arServiceData onto the output tab. A
		/// column is left blank when the case has no data, when its flow rate is not positive, or
		/// when its fluid type is not 1 to 4. Within a column, each fluid branch fills only the
		/// rows its captions name. All other rows stay empty from the clear at the start.
		/// </summary>
		private void DisplayFinalResult(typeSolution solution)
		{
			// Needed before writing because no branch writes every row: gas and steam stop at row
			// 10, and generic writes only rows 1–3 and 5–7. Without the clear, values from an
			// earlier solution would stay in the rows that are not written.
			ClearFinalResults();
			//Display final headings
			tbFinalHeadingCase1.Text = tbCase1Heading.Text;
			tbFinalHeadingCase2.Text = tbCase2Heading.Text;
			tbFinalHeadingCase3.Text = tbCase3Heading.Text;
			tbFinalHeadingCase4.Text = tbCase4Heading.Text;
			tbFinalHeadingCase5.Text = tbCase5Heading.Text;
			tbFinalHeadingCase6.Text = tbCase6Heading.Text;
			tbFinalHeadingCase7.Text = tbCase7Heading.Text;
			tbFinalHeadingCase8.Text = tbCase8Heading.Text;

			// Cases are numbered from 1, and list items from 0. With Count = 3, cases 1–3 read
			// items 0–2, and columns 4–8 keep only their headings.
			for (int cases = 1; cases <= 8; cases++)
			{
				if (cases <= solution.arServiceData.Count)
				{
					// The explicit cast means every element of arServiceData must be a
					// valveCalculationData, or the cast throws at this point.
					valveCalculationData vlvCalcDat = (valveCalculationData)solution.arServiceData[cases - 1];
					// A flow rate of zero or below marks the case as unused, and its whole column
					// stays blank.
					if (vlvCalcDat.inputDat.s_dFlowRate > 0)
					{
						// The four fluid checks are separate ifs, but the ids are distinct, so at
						// most one branch runs per case.
						if (vlvCalcDat.generalDat.s_lFluidType == Liquid)
						{
							// Row j follows SetFinalResultGridLabels for liquid: flow state,
							// required Cv, oversized Cv, sound level, % lift, % Cv, FL, critical
							// FL, velocity diameter, pipe velocity and % flashing.
							for (int j = 1; j <= 11; j++)
							{
								switch (j)
								{
									case 1:
										// The flow state flag is turned into display text by
										// GetFlowStateDesc rather than shown as a number.
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = GetFlowStateDesc(vlvCalcDat.outputDat.s_lFlowStateFlag);
										break;
									case 2:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dRequiredCv).ToString();
										break;
									case 3:
										// Row 3 is the required Cv scaled by the case's oversize
										// factor before trimming, for example 40 × 1.25 = 50.
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dRequiredCv * vlvCalcDat.generalDat.s_dCvOversizeFactor).ToString();
										break;
									case 4:
										// Sound levels below 70 show the text "< 70". Higher
										// values are printed with ToString only, without
										// TrimDecimalPlaces, in this branch and in the gas branch.
										if (vlvCalcDat.outputDat.s_dSL < 70)
											FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = "< 70";
										else
											FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = (vlvCalcDat.outputDat.s_dSL).ToString();
										break;
									case 5:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dPctTravel).ToString();
										break;
									case 6:
										// Row 6 expresses the required Cv as a percentage of the
										// valve's adjusted Cv, for example 30 / 120 × 100 = 25.
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dRequiredCv / vlvCalcDat.valveDat.s_dAdj_Cv * 100).ToString();
										break;
									case 7:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dFL).ToString();
										break;
									case 8:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dFLc).ToString();
										break;
									case 9:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dMaxVelocityDiameter).ToString();
										break;
									case 10:
										// The value is always s_dInletPipeVelocity, and only the
										// suffix changes. " [I]" appears only when the flow state
										// flag is 3 and flashing is exactly 0. Flag 3 with
										// positive flashing, and every other flag, get " [O]".
										if (vlvCalcDat.outputDat.s_lFlowStateFlag == 3 && vlvCalcDat.outputDat.s_dFlashing > 0)
											FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dInletPipeVelocity).ToString() + " [O]";
										else if (vlvCalcDat.outputDat.s_lFlowStateFlag == 3 && vlvCalcDat.outputDat.s_dFlashing == 0)
											FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dInletPipeVelocity).ToString() + " [I]";
										else
											FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dInletPipeVelocity).ToString() + " [O]";
										break;
									case 11:
                                        // Row 11 matches the "% Flashing" caption and is written
                                        // only for liquid.
                                        FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dFlashing).ToString();
										break;
								}
							}
						}
						// Rows 8 to 10 show the one-third sonic diameter, the sonic diameter and
						// s_dMo tagged " [O]". The switch has no case 11, so the "Seat Mach #" row
						// stays blank from the clear.
						if (vlvCalcDat.generalDat.s_lFluidType == Gas)
						{
							for (int j = 1; j <= 11; j++)
							{
								switch (j)
								{
									case 1:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = GetFlowStateDesc(vlvCalcDat.outputDat.s_lFlowStateFlag);
										break;
									case 2:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dRequiredCv).ToString();
										break;
									case 3:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dRequiredCv * vlvCalcDat.generalDat.s_dCvOversizeFactor).ToString();
										break;
									case 4:
										if (vlvCalcDat.outputDat.s_dSL < 70)
											FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = "< 70";
										else
											FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = (vlvCalcDat.outputDat.s_dSL).ToString();
										break;
									case 5:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dPctTravel).ToString();
										break;
									case 6:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dRequiredCv / vlvCalcDat.valveDat.s_dAdj_Cv * 100).ToString();
										break;
									case 7:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dFL).ToString();
										break;
									case 8:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dD3rdsonic).ToString();
										break;
									case 9:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dDsonic).ToString();
										break;
									case 10:
										// The " [O]" suffix is appended to the trimmed s_dMo
										// value.
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dMo).ToString() + " [O]";
										break;
								}
							}
						}
						// Writes the same rows and fields as the gas branch, except that sound
						// levels of 70 and above are passed through TrimDecimalPlaces.
						if (vlvCalcDat.generalDat.s_lFluidType == Steam)
						{
							for (int j = 1; j <= 11; j++)
							{
								switch (j)
								{
									case 1:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = GetFlowStateDesc(vlvCalcDat.outputDat.s_lFlowStateFlag);
										break;
									case 2:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dRequiredCv).ToString();
										break;
									case 3:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dRequiredCv * vlvCalcDat.generalDat.s_dCvOversizeFactor).ToString();
										break;
									case 4:
										if (vlvCalcDat.outputDat.s_dSL < 70)
											FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = "< 70";
										else
											FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dSL).ToString();
										break;
									case 5:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dPctTravel).ToString();
										break;
									case 6:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dRequiredCv / vlvCalcDat.valveDat.s_dAdj_Cv * 100).ToString();
										break;
									case 7:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dFL).ToString();
										break;
									case 8:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dD3rdsonic).ToString();
										break;
									case 9:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dDsonic).ToString();
										break;
									case 10:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dMo).ToString() + " [O]";
										break;
								}
							}
						}
						// Only rows 1–3 and 5–7 have cases here. Rows 4 and 8–11 stay blank, which
						// matches the rows EnableFinalResultGridRows disables for generic.
						if (vlvCalcDat.generalDat.s_lFluidType == Generic)
						{
							for (int j = 1; j <= 11; j++)
							{
								switch (j)
								{
									case 1:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = GetFlowStateDesc(vlvCalcDat.outputDat.s_lFlowStateFlag);
										break;
									case 2:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dRequiredCv).ToString();
										break;
									case 3:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dRequiredCv * vlvCalcDat.generalDat.s_dCvOversizeFactor).ToString();
										break;
									case 5:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dPctTravel).ToString();
										break;
									case 6:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dRequiredCv / vlvCalcDat.valveDat.s_dAdj_Cv * 100).ToString();
										break;
									case 7:
										FindControlByName("tbFinalCase" + cases + "R" + j, tabOutput).Text = axMNSS1.TrimDecimalPlaces(vlvCalcDat.outputDat.s_dFL).ToString();
										break;
								}
							}
						}
					}
				}
			}
			// The sizing message is shown even when no case column was filled.
			tbFinalMessage.Text = solution.sizing_message;
		}
		/// <summary>
		/// Sets the 14 caption labels lblResultRow1–14 on the processing tab for the given fluid
		/// type. Every row is assigned, with unused rows set to an empty string, so switching fluid
		/// type overwrites the previous captions. An id outside 1 to 4 hits the default and leaves
		/// the labels unchanged. Rows 12–14 (seat velocity and the two sigma rows) exist only on
		/// this grid and only for liquid.
		/// </summary>
		private void SetResultGridLabels(long fluidtypeid)
		{
			switch(fluidtypeid)
			{
				case Liquid:
					// Rows 1 to 11 repeat the liquid captions of the final grid, followed by three
					// extra liquid rows.
					for(int i=1; i <= 14; i++)
					{
						string description = "";
						switch(i)
						{
							case 1:
								description = "Flowing Condition";
								break;
							case 2:
								description = "Reqd Cv";
								break;
							case 3:
								description = "Oversize Reqd Cv";
								break;
							case 4:
								description = "Sound Level, IEC";
								break;
							case 5:
								description = "% lift";
								break;
							case 6:
								description = "% Cv";
								break;
							case 7:
								description = "FL";
								break;
							case 8:
								description = "Critical FL";
								break;
							case 9:
							{
								// Only the exact text "ft/s" selects the imperial caption, and any
								// other combo text, including empty, gets the metric one. Rows 9
								// and 10 read the combo at call time, so they change only when
								// this method runs again.
								if(this.cmbLiquidVelocityUOM.Text == "ft/s")
									description = "33 ft/s Diameter";
								else
									description = "10 m/s Diameter";
								break;
							}
							case 10:
								// Row 10's caption begins with the velocity unit itself, for
								// example "ft/s [I]nlet [O]utlet", which explains the [I]/[O]
								// suffixes written to row 10.
								description = this.cmbLiquidVelocityUOM.Text + " [I]nlet [O]utlet";
								break;
							case 11:
								description = "% Flashing";
								break;
							case 12:
								description = "Seat Velocity";
								break;
							case 13:
								description = "Sigma Service";
								break;
							case 14:
								description = "Sigma Valve";
								break;
							default:
								description = "";
								break;
						}
						FindControlByName("lblResultRow" + i, this.tabProcessing).Text = description;
					}
					break;
				case Gas:
					// Gas uses rows 1 to 11, with sonic diameters and Mach numbers in rows 8 to
					// 11, and blanks rows 12 to 14.
					for(int i=1; i <= 14; i++)
					{
						string description = "";
						switch(i)
						{
							case 1:
								description = "Flowing Condition";
								break;
							case 2:
								description = "Reqd Cv";
								break;
							case 3:
								description = "Oversize Reqd Cv";
								break;
							case 4:
								description = "Sound Level, IEC";
								break;
							case 5:
								description = "% lift";
								break;
							case 6:
								description = "% Cv";
								break;
							case 7:
								description = "FL";
								break;
							case 8:
								description = "1/3 sonic dia.";
								break;
							case 9:
								description = "sonic dia.";
								break;
							case 10:
								description = "Mach #";
								break;
							case 11:
								description = "Seat Mach #";
								break;
							case 12:
								description = "";
								break;
							case 13:
								description = "";
								break;
							case 14:
								description = "";
								break;
							default:
								description = "";
								break;
						}
						FindControlByName("lblResultRow" + i, this.tabProcessing).Text = description;
					}
					break;
				case Steam:
					// Steam gets exactly the same captions as gas.
					for(int i=1; i <= 14; i++)
					{
						string description = "";
						switch(i)
						{
							case 1:
								description = "Flowing Condition";
								break;
							case 2:
								description = "Reqd Cv";
								break;
							case 3:
								description = "Oversize Reqd Cv";
								break;
							case 4:
								description = "Sound Level, IEC";
								break;
							case 5:
								description = "% lift";
								break;
							case 6:
								description = "% Cv";
								break;
							case 7:
								description = "FL";
								break;
							case 8:
								description = "1/3 sonic dia.";
								break;
							case 9:
								description = "sonic dia.";
								break;
							case 10:
								description = "Mach #";
								break;
							case 11:
								description = "Seat Mach #";
								break;
							case 12:
								description = "";
								break;
							case 13:
								description = "";
								break;
							case 14:
								description = "";
								break;
							default:
								description = "";
								break;
						}
						FindControlByName("lblResultRow" + i, this.tabProcessing).Text = description;
					}
					break;
				case Generic:
					// Generic leaves the sound level row and rows 8 to 14 blank, so only rows 1–3
					// and 5–7 carry captions.
					for(int i=1; i <= 14; i++)
					{
						string description = "";
						switch(i)
						{
							case 1:
								description = "Flowing Condition";
								break;
							case 2:
								description = "Reqd Cv";
								break;
							case 3:
								description = "Oversize Reqd Cv";
								break;
							case 4:
								description = "";
								break;
							case 5:
								description = "% lift";
								break;
							case 6:
								description = "% Cv";
								break;
							case 7:
								description = "FL";
								break;
							case 8:
								description = "";
								break;
							case 9:
								description = "";
								break;
							case 10:
								description = "";
								break;
							case 11:
								description = "";
								break;
							case 12:
								description = "";
								break;
							case 13:
								description = "";
								break;
							case 14:
								description = "";
								break;
							default:
								description = "";
								break;
						}
						FindControlByName("lblResultRow" + i, this.tabProcessing).Text = description;
					}
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Enables the rows of the processing grid that SetResultGridLabels names for the fluid
		/// type (liquid 1 to 14, gas and steam 1 to 11, generic 1 to 3 and 5 to 7) and disables
		/// the others.
		/// </summary>
		private void EnableResultGridRows(long fluidtypeid)
		{
			for(int i=1; i <= 14; i++)
			{
				// Tracing the condition: liquid enables all 14 rows. Gas and steam pass the second
				// test for rows 1–11 only. Generic fails the first two tests and passes the third
				// only for rows 1–3 and 5–7, so i = 4 gives false, false, false and is disabled.
				// An id outside 1 to 4, for example 0, passes the second test and behaves like
				// gas.
				bool bUsed = (fluidtypeid == Liquid) || (fluidtypeid != Generic && i <= 11) || (i <= 7 && i != 4);
				// Applies the same state to that row in all eight case columns, tbCase1Ri through
				// tbCase8Ri.
				for(int cases=1; cases <= 8; cases++)
					FindControlByName("tbCase" + cases + "R" + i, this.tabProcessing).Enabled = bUsed;
			}
		}
		/// <summary>
		/// Enables the rows of the final output grid that SetFinalResultGridLabels names for the
		/// fluid type (generic 1 to 3 and 5 to 7, the others 1 to 11) and disables the others.
		/// </summary>
		private void EnableFinalResultGridRows(long fluidtypeid)
		{
			for(int i=1; i <= 11; i++)
			{
				// For generic, row 8 gives false for both tests and is disabled. Every id other
				// than generic, including unknown ones, enables all 11 rows.
				bool bUsed = (fluidtypeid != Generic) || (i <= 7 && i != 4);
				// All eight columns of a row share one state, so a single case cannot have a row
				// that differs from the others.
				for(int cases=1; cases <= 8; cases++)
					FindControlByName("tbFinalCase" + cases + "R" + i, this.tabOutput).Enabled = bUsed;
			}
		}
		/// <summary>
		/// Sets the 11 caption labels lblFinalResultRow1–11 on the output tab. The texts are
		/// identical to rows 1–11 of SetResultGridLabels, and the row order matches what
		/// DisplayFinalResult writes for each fluid type. An id outside 1 to 4 leaves the labels
		/// unchanged. Unused rows are set to empty so captions from a previous fluid type do not
		/// remain.
		/// </summary>
		private void SetFinalResultGridLabels(long fluidtypeid)
		{
			switch(fluidtypeid)
			{
				case Liquid:
					for(int i=1; i <= 11; i++)
					{
						string description = "";
						switch(i)
						{
							case 1:
								description = "Flowing Condition";
								break;
							case 2:
								description = "Reqd Cv";
								break;
							case 3:
								description = "Oversize Reqd Cv";
								break;
							case 4:
								description = "Sound Level, IEC";
								break;
							case 5:
								description = "% lift";
								break;
							case 6:
								description = "% Cv";
								break;
							case 7:
								description = "FL";
								break;
							case 8:
								description = "Critical FL";
								break;
							case 9:
							{
								// As on the processing grid, only the exact combo text "ft/s"
								// gives the 33 ft/s caption, and anything else gives the 10 m/s
								// one.
								if(this.cmbLiquidVelocityUOM.Text == "ft/s")
									description = "33 ft/s Diameter";
								else
									description = "10 m/s Diameter";
								break;
							}
							case 10:
								// The unit prefix comes from the same combo, so row 10's caption
								// and the processing grid's row 10 always carry the same unit
								// text.
								description = this.cmbLiquidVelocityUOM.Text + " [I]nlet [O]utlet";
								break;
							case 11:
								description = "% Flashing";
								break;
							default:
								description = "";
								break;
						}
						FindControlByName("lblFinalResultRow" + i, this.tabOutput).Text = description;
					}
					break;
				case Gas:
					// Row 10's "Mach #" heads the s_dMo values that DisplayFinalResult tags "
					// [O]". Row 11's caption is set even though no gas or steam value is written
					// to that row.
					for(int i=1; i <= 11; i++)
					{
						string description = "";
						switch(i)
						{
							case 1:
								description = "Flowing Condition";
								break;
							case 2:
								description = "Reqd Cv";
								break;
							case 3:
								description = "Oversize Reqd Cv";
								break;
							case 4:
								description = "Sound Level, IEC";
								break;
							case 5:
								description = "% lift";
								break;
							case 6:
								description = "% Cv";
								break;
							case 7:
								description = "FL";
								break;
							case 8:
								description = "1/3 sonic dia.";
								break;
							case 9:
								description = "sonic dia.";
								break;
							case 10:
								description = "Mach #";
								break;
							case 11:
								description = "Seat Mach #";
								break;
							default:
								description = "";
								break;
						}
						FindControlByName("lblFinalResultRow" + i, this.tabOutput).Text = description;
					}
					break;
				case Steam:
					// Steam's captions are the same as gas, matching the identical rows written in
					// the gas and steam branches of DisplayFinalResult.
					for(int i=1; i <= 11; i++)
					{
						string description = "";
						switch(i)
						{
							case 1:
								description = "Flowing Condition";
								break;
							case 2:
								description = "Reqd Cv";
								break;
							case 3:
								description = "Oversize Reqd Cv";
								break;
							case 4:
								description = "Sound Level, IEC";
								break;
							case 5:
								description = "% lift";
								break;
							case 6:
								description = "% Cv";
								break;
							case 7:
								description = "FL";
								break;
							case 8:
								description = "1/3 sonic dia.";
								break;
							case 9:
								description = "sonic dia.";
								break;
							case 10:
								description = "Mach #";
								break;
							case 11:
								description = "Seat Mach #";
								break;
							default:
								description = "";
								break;
						}
						FindControlByName("lblFinalResultRow" + i, this.tabOutput).Text = description;
					}
					break;
				case Generic:
					// Blanks rows 4 and 8 to 11, which are the same rows that DisplayFinalResult
					// leaves empty and EnableFinalResultGridRows disables for generic.
					for(int i=1; i <= 11; i++)
					{
						string description = "";
						switch(i)
						{
							case 1:
								description = "Flowing Condition";
								break;
							case 2:
								description = "Reqd Cv";
								break;
							case 3:
								description = "Oversize Reqd Cv";
								break;
							case 4:
								description = "";
								break;
							case 5:
								description = "% lift";
								break;
							case 6:
								description = "% Cv";
								break;
							case 7:
								description = "FL";
								break;
							case 8:
								description = "";
								break;
							case 9:
								description = "";
								break;
							case 10:
								description = "";
								break;
							case 11:
								description = "";
								break;
							default:
								description = "";
								break;
						}
						FindControlByName("lblFinalResultRow" + i, this.tabOutput).Text = description;
					}
					break;
				default:
					break;
			}
		}
        #endregion
	}
}
