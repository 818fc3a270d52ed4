/*
 * Runs a batch of valve candidates through sizing, actuator, lead-time and price checks and sorts
 * each into shared good, warning and bad collections, and also holds a few form event handlers.
 * ProcessSolutions and ProcessSolutions2 each load candidates with LoadPopulation and call
 * SizeSolution for each candidate not skipped. A candidate that sizes without a severity-1 message
 * goes on to trim variation and actuator lookup, then lead time and list price, and is filed by
 * its severity. The result lists and key lists are fields of the control, so entries build up over
 * every call and are not cleared here. SizeSolution runs the sizing control once per
 * service-conditions dataset that has flow and keeps the message with the lowest severity number.
 * GetSizingMessageSeverity turns a message number into that severity through a recordset query.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace GSCtrl
{
	public partial class ucGuidedSell : System.Windows.Forms.UserControl
	{
		#region Global Defines Here ------>
        /// <summary>
        /// Sorts one population of candidates into good, warning and bad results. Severity 1 after
        /// sizing marks a bad candidate. A candidate with no trim data, an empty trim list,
        /// severity 1 from the actuator step or an actuator model ID of 0 is also bad. Otherwise
        /// severity 2 is a warning, and any other value is good. Warnings here only add a key and a
        /// status line and do not add the solution to a list. The flow-state ref flags are passed
        /// in but not changed by this method.
        /// </summary>
        private void ProcessSolutions(int i, ref int progress, ref bool bCritical, ref bool bSubcritical, ref bool bCavitating, ref bool bFlashing, ref bool bIncipient, ref bool bLaminar, ref bool bTransitional, ref bool bTurbulent, ref bool bSolutionsFound, double maxCvFactor)
        {
            DateTime timingStart = DateTime.Now;
            // The call is timed, and the size of arSolutions afterwards is what the status line
            // reports as qualifying candidates.
            LoadPopulation(i, maxCvFactor);
            DateTime timingEnd = DateTime.Now;
            TimeSpan span = timingEnd.Subtract(timingStart);
            tbStatus.Text += "Found " + arSolutions.Count + " qualifying candidates (" + span.TotalSeconds + " seconds), evaluating...\r\n";
            typeSolution newSolution;

            foreach (typeSolution s in arSolutions)
            {
                // progress is passed by ref, so the caller's counter goes up by one for every
                // candidate, skipped ones included. The bar's maximum is reset to this batch's
                // count on each pass.
                progressPhase2.Maximum = arSolutions.Count;
                progress += 1;
                progressPhase2.Value = progress;

                newSolution = new typeSolution();
                newSolution = s;

                // Skipped candidates are not sized and are not added to any list. Only the
                // progress bar moves for them.
                if (!ThisOneShouldBeSkipped(s))
                {
                    if (CONSOLE_DEBUG)
                        System.Console.WriteLine("---------------------------------------------------------------------------------------------------------");
                    if (CONSOLE_DEBUG)
                        System.Console.WriteLine("Sizing Solution: " + s.valve_type + ", " + s.model_desc + ", (" + s.inlet_sizein + "x" + s.valve_sizein + "x" + s.outlet_sizein + "), " + s.rating_class + ", " + s.trim_type + ", Cv:" + s.cv + " ...");

                    // added 0,0 to show that we need to use the Default values
                    SizeSolution(ref newSolution, 0, 0);
                    // Severity 1 is the only value that fails a candidate at this point.
                    // Severities 0, 2, 3 and any others all go on to the actuator lookup.
                    if (newSolution.sizing_message_severity != 1)
                    {
                        // lookup actuator sizing info...
                        PDRC.IConfiguration param = new PDRC.Configuration();
                        // param is filled in two steps, general query input first and then this
                        // solution's values, before AddTrimVariations2 reads it to fill
                        // arActuatorTrimData.
                        PrepareQueryInput(param);
                        PrepareQueryInputWithSolution(param, newSolution);
                        if (CONSOLE_DEBUG)
                            System.Console.WriteLine("     Determining Actuator Trim Data ...");
                        // A null arActuatorTrimData after this call sends the candidate to the bad
                        // list in the else branch below.
                        AddTrimVariations2(param, ref newSolution);

                        if (newSolution.arActuatorTrimData != null)
                        {
                            // Runs only when trim data exists, and before element 0 is read for
                            // the actuator model check.
                            PreparePositionerTubingInput(param, ref newSolution);

                            // Element 0 is read only when the list is not empty; an empty list is
                            // rejected by the Count check below.
                            typeActuatorTrimData td = newSolution.arActuatorTrimData.Count > 0 ? (typeActuatorTrimData)newSolution.arActuatorTrimData[0] : default(typeActuatorTrimData);
                            MNSSEL.actuatorData ad = td.ad;

                            // do actuator sizing...
                            if ((newSolution.arActuatorTrimData.Count > 0)
                                && (newSolution.actuator_message_severity != 1)
                                && (ad.s_lActuatorModelID != 0))
                            {
                                if (CONSOLE_DEBUG)
                                    System.Console.WriteLine("     Determining Lead Times ...");
                                // lookup lead time info...
                                try
                                {
                                    // If this call throws, three lead-time fields become "CF" and
                                    // sRegionalFactory keeps the value it already had.
                                    CGSLead.GSLeadTime lt = gsLead.GetSolutionLeadTimes(newSolution, ad.s_lActuatorTypeID, (int)ProjectDefaultFacilityID, false, 1);
                                    newSolution.sBestLeadTime = lt.sBestLead;
                                    newSolution.sRegionLeadTime = lt.sRegLead;
                                    newSolution.sBestFactory = lt.sBestFactory;
                                    newSolution.sRegionalFactory = lt.sRegFactory;
                                }
                                catch (Exception)
                                {
                                    newSolution.sBestLeadTime = "CF";
                                    newSolution.sRegionLeadTime = "CF";
                                    newSolution.sBestFactory = "CF";
                                }

                                // lookup price...
                                try
                                {
                                    if (CONSOLE_DEBUG)
                                        System.Console.WriteLine("     Determining Pricing ...");
                                    // The solution goes in by ref, so the price call may also
                                    // change its fields. A zero price and a thrown exception both
                                    // end as -1.
                                    newSolution.lListPrice = gsPrice.GetSolutionListPrice(ref newSolution, ProjectDefaultPriceListID);
                                    if (newSolution.lListPrice == 0)
                                        newSolution.lListPrice = -1; // no list price, do not add it to recordset...
                                }
                                catch (Exception)
                                {
                                    newSolution.lListPrice = -1; // list price is invalid, do not add it to recordset...
                                }

                                // Checked after lead time and price, so a warning solution also
                                // carries those values.
                                if (newSolution.sizing_message_severity == 2)
                                {
                                    if (CONSOLE_DEBUG)
                                        System.Console.WriteLine("     Solution is Good (With warning) ...");
                                    // The key is built from six IDs: model, inlet size, valve
                                    // size, outlet size, trim type and Cv. The status line is
                                    // written only the first time Contains reports the key as
                                    // absent.
                                    typeWarningSolutionKey k = new typeWarningSolutionKey();
                                    k.valve_model_id = newSolution.valve_model_id;
                                    k.inlet_size_id = newSolution.inlet_size_id;
                                    k.valve_size_id = newSolution.valve_size_id;
                                    k.outlet_size_id = newSolution.outlet_size_id;
                                    k.trim_type_id = newSolution.trim_type_id;
                                    k.cv_id = newSolution.cv_id;
                                    if (!arChkWarningSolutions.Contains(k))
                                    {
                                        tbStatus.Text += "\tFound " + newSolution.model_desc + " - " + newSolution.trim_type + " Solution with warning...\r\n";
                                        arChkWarningSolutions.Add(k);
                                    }
                                }
                                else if (newSolution.sizing_message_severity != 1)
                                {
                                	// Any severity other than 1 and 2 lands here, including 0 and
                                	// 3.
                                	tbStatus.Text += "\tFound " + newSolution.model_desc + " Solution...\r\n";
                                    if (CONSOLE_DEBUG)
                                        System.Console.WriteLine("     Solution is Good (No warning) ...");
                                    // The full solution goes to arGoodSolutions, and only its
                                    // model ID goes to arChkGoodSolutions.
                                    arGoodSolutions.Add(newSolution);
                                    arChkGoodSolutions.Add(newSolution.valve_model_id);
                                    if (newSolution.valve_model_id == 4)
                                        arChkGoodSolutions.Add((long)60); // if type 289, we need to put type 226 in skip list...
                                }
                            }
                            else
                            {
                                if (CONSOLE_DEBUG)
                                    System.Console.WriteLine("     Solution is No Good, No Actuator Found/Sized...");
                                // In this method the bad-product key holds only model, valve size
                                // and trim type. Inlet and outlet sizes are left at their
                                // defaults.
                                arBadSolutions.Add(newSolution);
                                typeSolvedProductLine solProd = new typeSolvedProductLine();
                                solProd.valve_model_id = newSolution.valve_model_id;
                                solProd.valve_size_id = newSolution.valve_size_id;
                                solProd.trim_type_id = newSolution.trim_type_id;
                                arChkBadSolutions.Add(solProd);
                            }
                        }
                        else
                        {
                            // Reached when AddTrimVariations2 left arActuatorTrimData null. The
                            // candidate is filed exactly as in the failed-actuator case above.
                            if (CONSOLE_DEBUG)
                                System.Console.WriteLine("     Solution is No Good, unable to generate trim variants for Actuator Sizing ...");
                            arBadSolutions.Add(newSolution);
                            typeSolvedProductLine solProd = new typeSolvedProductLine();
                            solProd.valve_model_id = newSolution.valve_model_id;
                            solProd.valve_size_id = newSolution.valve_size_id;
                            solProd.trim_type_id = newSolution.trim_type_id;
                            arChkBadSolutions.Add(solProd);
                            if (CONSOLE_DEBUG)
                                System.Console.WriteLine("     AddTrimVariations returned No Actuator Trim Data (null recordset)!");
                        }
                    }
                    else
                    {
                        if (CONSOLE_DEBUG)
                            System.Console.WriteLine("     Solution is Bad ...");
                        // Reached when sizing returned severity 1. The sizing message is logged
                        // only in console debug mode.
                        arBadSolutions.Add(newSolution);
                        typeSolvedProductLine solProd = new typeSolvedProductLine();
                        solProd.valve_model_id = newSolution.valve_model_id;
                        solProd.valve_size_id = newSolution.valve_size_id;
                        solProd.trim_type_id = newSolution.trim_type_id;
                        arChkBadSolutions.Add(solProd);
                        if (CONSOLE_DEBUG)
                            System.Console.WriteLine("Solution error: "
                            + newSolution.sizing_message_number + " - "
                            + newSolution.sizing_message + ", Cavitation Flag: "
                            + newSolution.bCavitating);

                    } // end of Sized good
                } // end of Should Skip
            } // end of Foreach Solution

            // Checks the whole arGoodSolutions field, so good solutions from earlier calls also
            // count. The flag is only ever set to true here and never reset.
            if (arGoodSolutions.Count > 0)
            {
                bSolutionsFound = true;
            }
        }

        /// <summary>
        /// Works like ProcessSolutions with four differences. A severity-1 sizing failure is filed
        /// into one of three key lists by message number. A severity-1 actuator result is rejected
        /// before the trim data is read. Warnings are kept in arWarningSolutions and
        /// soQuietWarningSolutions. Good solutions need severity 0 or 3 and are also kept once per
        /// model in soGoodSolutions. A candidate that passes the actuator step with any other
        /// severity gets lead time and price but is added to no list.
        /// </summary>
        private void ProcessSolutions2(int i, ref int progress, ref bool bCritical, ref bool bSubcritical, ref bool bCavitating, ref bool bFlashing, ref bool bIncipient, ref bool bLaminar, ref bool bTransitional, ref bool bTurbulent, ref bool bSolutionsFound, double maxCvFactor)
        {
            DateTime timingStart = DateTime.Now;
            LoadPopulation(i, maxCvFactor);
            DateTime timingEnd = DateTime.Now;
            TimeSpan span = timingEnd.Subtract(timingStart);
            tbStatus.Text += "Found " + arSolutions.Count + " qualifying candidates (" + span.TotalSeconds + " seconds), evaluating...\r\n";
            typeSolution newSolution;

            foreach (typeSolution s in arSolutions)
            {
                // Same accounting as ProcessSolutions: the counter shared by ref moves by one for
                // every candidate, skipped or not.
                progressPhase2.Maximum = arSolutions.Count;
                progress += 1;
                progressPhase2.Value = progress;

                newSolution = new typeSolution();
                newSolution = s;

                // In debug mode every candidate is logged before the skip test, so skipped ones
                // also appear in the console.
                if (CONSOLE_DEBUG)
                    System.Console.WriteLine(">>> Encountered Candidate: " + s.valve_type + ", " + s.model_desc + ", (" + s.inlet_sizein + "x" + s.valve_sizein + "x" + s.outlet_sizein + "), " + s.rating_class + ", " + s.trim_type + ", Cv:" + s.cv + " ...");

                if (!ThisOneShouldBeSkipped(s))
                {
                    if (CONSOLE_DEBUG)
                        System.Console.WriteLine("---------------------------------------------------------------------------------------------------------");
                    if (CONSOLE_DEBUG)
                        System.Console.WriteLine("Sizing Solution: " + s.valve_type + ", " + s.model_desc + ", (" + s.inlet_sizein + "x" + s.valve_sizein + "x" + s.outlet_sizein + "), " + s.rating_class + ", " + s.trim_type + ", Cv:" + s.cv + " ...");

                    // added 0,0 to show that we need to use the Default values
                    SizeSolution(ref newSolution, 0, 0);

                    // evaluate initial sizing
                    if (CONSOLE_DEBUG) System.Console.WriteLine("  Initial sizing Message Number is: " + newSolution.sizing_message_number);
                    if (CONSOLE_DEBUG) System.Console.WriteLine("  Initial sizing Message is: " + newSolution.sizing_message);
                    if (CONSOLE_DEBUG) System.Console.WriteLine("  Initial sizing Message severity is: " + newSolution.sizing_message_severity);
                    // A severity-1 candidate goes on arBadSolutions first. Then exactly one skip
                    // key is added, chosen by message number: 5140 through BadSizeError, 5250
                    // through BadCvError, or the product-line key for any other number.
                    if (newSolution.sizing_message_severity == 1)
                    {
                        // we get here if we determine an error in the Max Cv calc...
                        // add to bad list...
                        arBadSolutions.Add(newSolution);

                        // check for Short circuit and short circuit+nac messages
                        // if short circuit, add to bad sizes list...
                        if (BadSizeError(newSolution.sizing_message_number))
                        {
                            // add it to arChkSizesToSkip...
                            typeModelAndSize k = new typeModelAndSize();
                            // This key holds only model and valve size, so it covers every trim
                            // and Cv for that pair.
                            k.valve_model_id = newSolution.valve_model_id;
                            k.valve_size_id = newSolution.valve_size_id;
                            arChkSizesToSkip.Add(k);
                            if (CONSOLE_DEBUG)
                                System.Console.WriteLine("  *** Short Circuit found, will now skip valves with model: " + s.model_desc + " and size: " + s.valve_sizein + " ...");
                        }
                        // if bad cv call, add to bad cv list...
                        else if (BadCvError(newSolution.sizing_message_number))
                        {
                            if (CONSOLE_DEBUG)
                                System.Console.WriteLine("  Bad Cv Error, adding it to chkBadsolutions.");
                            // add it to arChkBadCvsToSkip...
                            typeModelSizeTrimTypeCv k = new typeModelSizeTrimTypeCv();
                            // This key is narrower: model, valve size, trim type and the specific
                            // Cv ID.
                            k.valve_model_id = newSolution.valve_model_id;
                            k.valve_size_id = newSolution.valve_size_id;
                            k.trim_type_id = newSolution.trim_type_id;
                            k.cv_id = newSolution.cv_id;
                            arChkBadCvsToSkip.Add(k);
                            if (CONSOLE_DEBUG)
                                System.Console.WriteLine("  Solution error: "
                                + newSolution.sizing_message_number + " - "
                                + newSolution.sizing_message + ", Cavitation Flag: "
                                + newSolution.bCavitating);
                        }
                        else
                        {
                            if (CONSOLE_DEBUG)
                                System.Console.WriteLine("  Not a Bad Cv Error, adding it to chkBadsolutions.");
                            // add it to arChkBadSolutions...
                            typeSolvedProductLine k = new typeSolvedProductLine();
                            // Unlike the ProcessSolutions bad key, this one also records inlet and
                            // outlet sizes.
                            k.valve_model_id = newSolution.valve_model_id;
                            k.inlet_size_id = newSolution.inlet_size_id;
                            k.valve_size_id = newSolution.valve_size_id;
                            k.outlet_size_id = newSolution.outlet_size_id;
                            k.trim_type_id = newSolution.trim_type_id;
                            arChkBadSolutions.Add(k);
                            if (CONSOLE_DEBUG)
                                System.Console.WriteLine("  Solution error: "
                                + newSolution.sizing_message_number + " - "
                                + newSolution.sizing_message + ", Cavitation Flag: "
                                + newSolution.bCavitating);
                        }
                    }
                    // if the solution is not bad yet...
                    if (newSolution.sizing_message_severity != 1)
                    {
                        // lookup actuator sizing info...

                        PDRC.IConfiguration param = new PDRC.Configuration();
                        // This block runs for every severity except 1, so a candidate just filed
                        // as bad in the block above does not reach the actuator lookup.
                        PrepareQueryInput(param);
                        PrepareQueryInputWithSolution(param, newSolution);
                        if (CONSOLE_DEBUG)
                            System.Console.WriteLine("     Determining Actuator Trim Data ...");

                        AddTrimVariations2(param, ref newSolution);
                        // actuator_message_severity is tested here as well as below. A severity-1
                        // actuator result therefore goes to the "unable to generate trim variants"
                        // branch, not the "no actuator" branch.
                        if (newSolution.arActuatorTrimData != null && newSolution.actuator_message_severity != 1)
                        {
                            PreparePositionerTubingInput(param, ref newSolution);

                            // When the list is empty, td takes its default value and the Count
                            // test below rejects the candidate.
                            typeActuatorTrimData td = newSolution.arActuatorTrimData.Count > 0 ? (typeActuatorTrimData)newSolution.arActuatorTrimData[0] : default(typeActuatorTrimData);
                            MNSSEL.actuatorData ad = td.ad;

                            // do actuator sizing...
                            if ((newSolution.arActuatorTrimData.Count > 0)
                                && (newSolution.actuator_message_severity != 1)
                                && (ad.s_lActuatorModelID != 0))
                            {
                                if (CONSOLE_DEBUG)
                                    System.Console.WriteLine("     Determining Lead Times ...");
                                // lookup lead time info...
                                try
                                {
                                    // Same lead-time lookup and "CF" fallback as in
                                    // ProcessSolutions. sRegionalFactory is left unchanged on
                                    // failure.
                                    CGSLead.GSLeadTime lt = gsLead.GetSolutionLeadTimes(newSolution, ad.s_lActuatorTypeID, (int)ProjectDefaultFacilityID, false, 1);
                                    newSolution.sBestLeadTime = lt.sBestLead;
                                    newSolution.sRegionLeadTime = lt.sRegLead;
                                    newSolution.sBestFactory = lt.sBestFactory;
                                    newSolution.sRegionalFactory = lt.sRegFactory;
                                }
                                catch (Exception)
                                {
                                    newSolution.sBestLeadTime = "CF";
                                    newSolution.sRegionLeadTime = "CF";
                                    newSolution.sBestFactory = "CF";
                                }

                                // lookup price...
                                try
                                {
                                    if (CONSOLE_DEBUG)
                                        System.Console.WriteLine("     Determining Pricing ...");
                                    // As in ProcessSolutions, a zero price or an exception leaves
                                    // lListPrice at -1.
                                    newSolution.lListPrice = gsPrice.GetSolutionListPrice(ref newSolution, ProjectDefaultPriceListID);
                                    if (newSolution.lListPrice == 0)
                                        newSolution.lListPrice = -1; // no list price, do not add it to recordset...
                                }
                                catch (Exception)
                                {
                                    newSolution.lListPrice = -1; // list price is invalid, do not add it to recordset...
                                }

                                // Evaluate quality of solution... good, with warning, or bad...
                                if (newSolution.sizing_message_severity == 2)
                                {
                                    if (CONSOLE_DEBUG)
                                        System.Console.WriteLine("     Solution is Good (With warning) ...");
                                    // Every warning solution goes on arWarningSolutions, even when
                                    // its six-ID key is already in arChkWarningSolutions.
                                    arWarningSolutions.Add(newSolution);
                                    typeWarningSolutionKey k = new typeWarningSolutionKey();
                                    k.valve_model_id = newSolution.valve_model_id;
                                    k.inlet_size_id = newSolution.inlet_size_id;
                                    k.valve_size_id = newSolution.valve_size_id;
                                    k.outlet_size_id = newSolution.outlet_size_id;
                                    k.trim_type_id = newSolution.trim_type_id;
                                    k.cv_id = newSolution.cv_id;
                                    if (!arChkWarningSolutions.Contains(k))
                                    {
                                        if (CONSOLE_DEBUG)
                                            System.Console.WriteLine("*** Adding solution to Cheap warnings... ");
                                        arChkWarningSolutions.Add(k);
                                    }

                                    // Keyed by model ID only, so the first warning solution met
                                    // for a model is kept and later ones for that model are
                                    // ignored.
                                    if (!soQuietWarningSolutions.ContainsKey(newSolution.valve_model_id))
                                    {
                                        if (CONSOLE_DEBUG)
                                            System.Console.WriteLine("*** Adding solution to Quiet warnings... ");
                                        soQuietWarningSolutions.Add(newSolution.valve_model_id, newSolution);
                                    }
                                }
                                else if (newSolution.sizing_message_severity == 0 || newSolution.sizing_message_severity == 3)
                                {
                                	// Only severities 0 and 3 count as good here. Severity 2 was
                                	// handled above and 1 never reaches this block.
                                	tbStatus.Text += "\tFound " + newSolution.model_desc + " Solution...\r\n";
                                    if (CONSOLE_DEBUG)
                                        System.Console.WriteLine("     Solution is Good ...");
                                    arGoodSolutions.Add(newSolution);
                                    arChkGoodSolutions.Add(newSolution.valve_model_id);

                                    // As with quiet warnings, the first good solution met for each
                                    // model ID is kept in the dictionary, while arGoodSolutions
                                    // gets every one.
                                    if (!soGoodSolutions.ContainsKey(newSolution.valve_model_id))
                                    {
                                        soGoodSolutions.Add(newSolution.valve_model_id, newSolution);
                                    }

                                    if (newSolution.valve_model_id == 4)
                                        arChkGoodSolutions.Add((long)60); // if type 289, we need to put type 226 in skip list...
                                }
                            }
                            else
                            {
                                if (CONSOLE_DEBUG)
                                    System.Console.WriteLine("     Solution is No Good, No Actuator Found/Sized...");
                                // The bad key here records model, inlet, valve and outlet sizes
                                // and trim type.
                                arBadSolutions.Add(newSolution);
                                typeSolvedProductLine solProd = new typeSolvedProductLine();
                                solProd.valve_model_id = newSolution.valve_model_id;
                                solProd.inlet_size_id = newSolution.inlet_size_id;
                                solProd.valve_size_id = newSolution.valve_size_id;
                                solProd.outlet_size_id = newSolution.outlet_size_id;
                                solProd.trim_type_id = newSolution.trim_type_id;
                                arChkBadSolutions.Add(solProd);
                            }
                        }
                        else
                        {
                            if (CONSOLE_DEBUG)
                                System.Console.WriteLine("     Solution is No Good, unable to generate trim variants for Actuator Sizing ...");
                            // Reached when trim data is null or the actuator step returned
                            // severity 1.
                            arBadSolutions.Add(newSolution);
                            typeSolvedProductLine solProd = new typeSolvedProductLine();
                            solProd.valve_model_id = newSolution.valve_model_id;
                            solProd.inlet_size_id = newSolution.inlet_size_id;
                            solProd.valve_size_id = newSolution.valve_size_id;
                            solProd.outlet_size_id = newSolution.outlet_size_id;
                            solProd.trim_type_id = newSolution.trim_type_id;
                            arChkBadSolutions.Add(solProd);
                            if (CONSOLE_DEBUG)
                                System.Console.WriteLine("     AddTrimVariations returned No Actuator Trim Data (null recordset)!");
                        }
                    }
                } // end of Should Skip
            } // end of Foreach Solution

            // Counts every entry in the arGoodSolutions field, not only those added by this call.
            if (arGoodSolutions.Count > 0)
            {
                bSolutionsFound = true;
            }
        }
		#endregion


		/// <summary>
		/// Returns true only for message number 5140. ProcessSolutions2 uses it to add a
		/// model-and-size skip key.
		/// </summary>
		private bool BadSizeError(long err)
		{
			bool bad = false;

			switch (err)
			{
				case 5140:
					// Short circuit or Short circuit with NAC...
					bad = true;
					break;
				default:
					bad = false;
					break;
			}

			return bad;
		}

		/// <summary>
		/// Returns true only for message number 5250. ProcessSolutions2 uses it to add a skip key
		/// that includes trim type and Cv.
		/// </summary>
		private bool BadCvError(long err)
		{
			bool bad = false;

			switch (err)
			{
				case 5250:
					// Cv higher than computed...
					bad = true;
					break;
				default:
					bad = false;
					break;
			}

			return bad;
		}

		/// <summary>
		/// Returns true for three message numbers, 3070, 5010 and 285, and false for all others.
		/// </summary>
		private bool BadTrimVariantError(long err)
		{
			bool bad = false;

			switch (err)
			{
				case 3070:
					// back dr ratio parting line of seat TOO SEVERE
					bad = true;
					break;
				case 5010:
					// no Actuator sizing configuration data returned
					bad = true;
					break;
				case 285:
					// Parting Line of Seat is too severe at the outlet...
					bad = true;
					break;
				default:
					bad = false;
					break;
			}

			return bad;
		}

        /// <summary>
        /// Fills s.arServiceData and the flow-state flags and sizing message of s by running the
        /// sizing control on each service-conditions dataset that has flow. Flags are combined
        /// across datasets, so a flag is true if any dataset reports that flow state. Plug and seat
        /// materials are overwritten only when both IDs are positive. The callers here pass 0, 0,
        /// so each dataset keeps its own materials.
        /// </summary>
        void SizeSolution(ref typeSolution s, int iPlugMatlID, int iSeatMatlID)
        {
            bool sub = false, cav = false, flashing = false, incip = false, lam = false, trans = false, turb = false, bCritical = false, bSeeSigma = false;

            // A new list on each call, so sizing the same solution again replaces its earlier
            // service data. The 8 is only the starting capacity.
            s.arServiceData = new ArrayList(8);
            // Lets the form handle pending window messages, here and once per dataset, while the
            // sizing loop runs.
            Application.DoEvents();

            long st_num = 0;
            long st_severity = 0;
            string sst_message = "";
            sub = false;
            cav = false;
            flashing = false;
            incip = false;
            lam = false;
            trans = false;
            turb = false;
            MNSSEL.valveCalculationData d;
            long msgSeverity;

            foreach (MNSSEL.valveCalculationData d_loopVariable in arAllServiceData)
            {
                d = d_loopVariable;
                // ignore this service conditions dataset if there is no flow rate...
                System.Int32 i = arAllServiceData.IndexOf(d_loopVariable);
                Application.DoEvents();
                // Datasets with no flow rate skip the calculation and are still added unchanged at
                // the end of the loop.
                if (d.inputDat.s_dFlowRate > 0)
                {
                    // The candidate's valve, size, rating, material, flow direction and trim IDs
                    // are written into the dataset before each calculation, so every dataset is
                    // sized against this candidate.
                    d.valveDat.s_lValveTypeID = (int)s.valve_type_id;
                    d.valveDat.s_lValveModelID = (int)s.valve_model_id;
                    d.valveDat.s_lValveInletDiaID = (int)s.inlet_size_id;
                    d.valveDat.s_lValveDiaID = (int)s.valve_size_id;
                    d.valveDat.s_lValveOutletDiaID = (int)s.outlet_size_id;
                    d.valveDat.s_lRatingID = (int)s.rating_class_id;
                    d.valveDat.s_lBodyMaterialID = (int)s.material_id;
                    d.valveDat.s_lFlowDirectionID = (int)s.flow_direction_id;
                    d.valveDat.s_lTrimTypeID = (int)s.trim_type_id;
                    // for these models, we cannot skip this step, because Max cv needs to be determined here...
                    if (s.valve_model_id == 3 || s.valve_model_id == 14)
                    {
                        d.valveDat.s_dAdj_Cv = (double)s.max_cv;
                        d.valveDat.s_dRatedCv = (double)s.max_cv;
                    }
                    else
                    {
                        // Both adjusted and rated Cv get the same value: max_cv for models 3 and
                        // 14, and the candidate's own cv for every other model.
                        d.valveDat.s_dAdj_Cv = (double)s.cv;
                        d.valveDat.s_dRatedCv = (double)s.cv;
                    }

                    if (iPlugMatlID > 0 && iSeatMatlID > 0)
                    {
                        d.valveDat.s_lPlugMatlID = iPlugMatlID;
                        d.valveDat.s_lSeatMatlID = iSeatMatlID;
                    }

                    // Passed by ref. The control fills outputDat, which the flow-state switch and
                    // message check below read.
                    axMNSS1.sizingCalculations(ref d);

                    // evaluate results of valve sizing calculations...
                    switch (d.outputDat.s_lFlowStateFlag)
                    {
                        // Each flow-state code sets one flag. Codes 8 to 12 all set bSeeSigma, and
                        // codes not listed, such as 7, set nothing.
                        case 1:
                            sub = true;
                            break;
                        case 2:
                            cav = true;
                            break;
                        case 3:
                            flashing = true;
                            break;
                        case 4:
                            incip = true;
                            break;
                        case 5:
                            lam = true;
                            break;
                        case 6:
                            trans = true;
                            break;
                        case 8:
                        case 9:
                        case 10:
                        case 11:
                        case 12:
                            bSeeSigma = true;
                            break;
                        case 13:
                            bCritical = true;
                            break;
                        case 14:
                            turb = true;
                            break;
                    }

                    // get message data...
                    if (d.outputDat.s_lMessageNumber != 0)
                    {
                        // Keeps the message with the lowest severity number, and on a tie keeps
                        // the earlier one. For example, messages with severities 2, 1, 1 in that
                        // order end with the second message and st_severity 1.
                        msgSeverity = GetSizingMessageSeverity(d.outputDat.s_lMessageNumber);
                        if (st_num == 0)
                        {
                            st_num = d.outputDat.s_lMessageNumber;
                            st_severity = msgSeverity;
                        }
                        else
                        {
                            if (msgSeverity < st_severity)
                            {
                                st_num = d.outputDat.s_lMessageNumber;
                                st_severity = msgSeverity;
                            }
                        }
                    }
                }
                // Every dataset is added, with or without flow, so arServiceData has one entry per
                // arAllServiceData entry, in the same order.
                s.arServiceData.Add(d);
            }

            // The text is looked up for the kept number, which may be 0 when no dataset produced a
            // message.
            axMNSS1.GetMessageFromNumber((int)st_num, ref sst_message);
            s.bCavitating = cav;
            s.bCritical = bCritical;
            s.bFlashing = flashing;
            s.bIncipient = incip;
            s.bLaminar = lam;
            s.bSubcritical = sub;
            s.bTransitional = trans;
            s.bTurbulent = turb;
            s.bSeeSigma = bSeeSigma;
            // With no message, number and severity are both 0, which ProcessSolutions2 treats as a
            // good severity.
            s.sizing_message_number = st_num;
            s.sizing_message_severity = st_severity;
            // A non-zero message number uses the control's text. With no message, the text is
            // "Good Solution", or "Cavitation Solution" if any dataset reported cavitation.
            if (st_num > 0)
                s.sizing_message = sst_message;
            if (st_num == 0 && cav == false)
                s.sizing_message = "Good Solution";
            else if (st_num == 0)
            {
                if (cav == true)
                    s.sizing_message = "Cavitation Solution";
            }
        }

        /// <summary>
        /// Checks how much of the rated Cv the least demanding flowing dataset needs, and sets
        /// message 160 when even that share is above 90 percent. It reads s.arServiceData, so
        /// SizeSolution must have filled it first.
        /// </summary>
        void PerformCvCheck(ref typeSolution s)
        {
            double bestPct = 0, PercentCv = 0;
            MNSSEL.valveCalculationData d;

            foreach (object d_loopVariable in s.arServiceData)
            {
                // Each entry is cast to valveCalculationData, so the list must hold only that
                // type, as SizeSolution fills it.
                d = (MNSSEL.valveCalculationData)d_loopVariable;
                // ignore this service conditions dataset if there is no flow rate...
                if (d.inputDat.s_dFlowRate > 0)
                {
                    // Required Cv as a percentage of rated Cv. For example, required 46 against
                    // rated 50 gives 92, which trips the check below, while required 45 gives
                    // exactly 90, which does not.
                    PercentCv = d.outputDat.s_dRequiredCv / d.valveDat.s_dRatedCv * 100;
                    // bestPct starts at 0, which stands for "no value yet", so the first flowing
                    // dataset always sets it and later ones replace it only when lower.
                    if (bestPct == 0 || PercentCv < bestPct)
                        bestPct = PercentCv;
                }
            }

            if (bestPct > 90)
            {
                // body is too big for conditions, not selected...
                s.sizing_message_number = 160;
            }
            // Severity and message text are reloaded from the current message number whether or
            // not the check changed it.
            s.sizing_message_severity = GetSizingMessageSeverity(s.sizing_message_number);
            axMNSS1.GetMessageFromNumber((int)s.sizing_message_number, ref s.sizing_message);
        }

        private void cmbInSched_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {	
			// Both the schedule and the pipe size must be chosen before the pipe data lookup runs.
			// Otherwise the OD and wall boxes keep their text.
			if ((cmbInSched.Text != "") && (cmbPipeInSize.Text != ""))
			{
				double wall = 0, OD = 0;
				getInletPipeData(ref OD, ref wall);
				tbInOD.Text = OD.ToString();
				tbInWall.Text = wall.ToString();
			}
        }

		/// <summary>
		/// based on the error number, get the message severity to report...
		/// </summary>
		/// <param name="err_number"></param>
		/// <returns></returns>
		long GetSizingMessageSeverity(long err_number)
		{
			long m_lErrSeverity = 0;

			// Message 0 stands for no message, so it returns severity 0 without a query.
			if (err_number == 0)
				return 0;

			ADODB.Recordset tmpRs = null;
			// The query result is used only when it is non-null and has a row. Otherwise the
			// method returns severity 0.
			tmpRs = m_PDRC.GetSizingMessageSeverity((int)err_number);
			if (!(tmpRs == null))
			{
				// MoveFirst runs only when the recordset is not empty, so an empty recordset
				// falls through the BOF/EOF check below.
				if (!tmpRs.BOF || !tmpRs.EOF)
					tmpRs.MoveFirst();
				// After MoveFirst, a non-empty recordset is on its first row, and only that row is
				// read.
				if (((!tmpRs.BOF) && (!tmpRs.EOF)))
				{
					// The severity is read from the second column, index 1, as text. An empty
					// value gives severity 0, and any other value is converted to a long.
					if (Convert.ToString(tmpRs.Fields[1].Value) != "")
					{
						m_lErrSeverity = Convert.ToInt64(Convert.ToString(tmpRs.Fields[1].Value));
					}
					else
					{
						m_lErrSeverity = 0;
					}
				}
			}

			return m_lErrSeverity;
		}

        private void cmbOutSched_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
			// Same guard as the inlet handler: the outlet schedule and pipe size must both have
			// text before OD and wall are filled in.
			if ((cmbOutSched.Text != "") && (cmbPipeOutSize.Text != ""))
			{
				double wall = 0, OD = 0;
				getOutletPipeData(ref OD, ref wall);
				tbOutOD.Text = OD.ToString();
				tbOutWall.Text = wall.ToString();
			}
        }

        private void cmbRatingSystem_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Rating class and end type lists are reloaded only when a rating system is chosen.
            if (cmbRatingSystem.Text != "")
            {
                LoadCombo(cmbItemRatingClass);
                LoadCombo(cmbItemEndType);
            }
        }

        private void cmbBodyMaterial_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// retrieve the rating classes...
			SetItemMinRatingNeeded(getSelectedOptionId(cmbBodyMaterial));
			LoadCombo(cmbItemRatingClass);
		}

		private void cmbRow3UOM_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
            // The unit lookups call the sizing control, so they wait until it has been created.
            if (((System.Windows.Forms.Control)axMNSS1).Created)
            {
                // Rows 7 and 8 both get the absolute-pressure unit that matches row 3's unit, and
                // the design pressure label gets the gauge form of that unit.
                cmbRow7UOM.Text = axMNSS1.getAbsPressureUM(Convert.ToString(cmbRow3UOM.Text));
                cmbRow8UOM.Text = axMNSS1.getAbsPressureUM(Convert.ToString(cmbRow3UOM.Text));
                lblDesignPressUOM.Text = axMNSS1.showGagePressureUM(Convert.ToString(cmbRow3UOM.Text));
            }
		}

        private void cmbRow2UOM_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
        }

		private void cmbFluidName_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// A fluid change only re-runs EnableDisableCtl, which sets which controls are enabled.
			EnableDisableCtl();
		}
	}
}
