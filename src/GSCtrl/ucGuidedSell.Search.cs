/*
 * Runs the guided-sell search behind the process button and shows its results. The click handler
 * checks that every required preference is set, empties the shared solution lists and skip caches,
 * and runs ProcessSolutions2. If that finds nothing, it can run the search again with any trim
 * characteristic. It then calls ProcessAllGoodSolutions and fills lvSolutions from
 * arFinalSolutions: good rows first, then warning rows, each group sorted by list price with
 * unpriced (-1) rows moved to its end. The two skip helpers test one candidate against the cache
 * lists that the handler empties before each search.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;


namespace GSCtrl
{
    public partial class ucGuidedSell : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Any application type other than "Steam Conditioning" goes through guided sell.
        /// lvSolutions, the final results and arSolvedProductLines are cleared before validation,
        /// so an early return on a missing input still leaves them empty. The busy label and the
        /// disabled control are only set once every check has passed.
        /// </summary>
        private void butProcessSolutions_Click(object sender, System.EventArgs e)
        {
            tbStatus.Text = ("Validating Inputs...\r\n");
            if (((COption)(cmbApplicationType.SelectedItem)).value != "Steam Conditioning")
            {
                lvSolutions.Items.Clear();
                ClearFinalResults();
                arSolvedProductLines.Clear();
                // The start time is taken here, so every elapsed figure shown later covers
                // validation, both possible search runs and final processing.
                System.DateTime dtStart = System.DateTime.Now;

                // validation code
                if (cmbBodyMaterial.Text == "")
                {
                    MessageBox.Show("Must select a preferred Body Construction.");
                    return;
                }
                if (cmbItemRatingClass.Text == "")
                {
                    MessageBox.Show("Must select a preferred Rating class.");
                    return;
                }
                if (cmbItemEndType.Text == "")
                {
                    MessageBox.Show("Must select a preferred End connection Type.");
                    return;
                }
                if (cmbItemTrimCharacter.Text == "")
                {
                    MessageBox.Show("Must select a preferred Trim Characteristic.");
                    return;
                }
                if (cmbActuatorAction.Text == "")
                {
                    MessageBox.Show("Must select a preferred Actuator Action.");
                    return;
                }
                if (cmbItemFailPosition.Text == "")
                {
                    MessageBox.Show("Must select a preferred Fail Position.");
                    return;
                }
                // Every item in the list is scanned. A checked item whose text is exactly
                // "Regulator" needs a set point, whatever else is checked.
                for (int i = 0; i < lvItemPreferredTypes.Items.Count; i++)
                {
                    if (lvItemPreferredTypes.Items[i].Text == "Regulator" && lvItemPreferredTypes.Items[i].Checked && txtSetPoint.Text == "")
                    {
                        MessageBox.Show("Must enter Set Point Value.");
                        return;
                    }
                }
                if (cmbSeatLeakage.Text == "")
                {
                    MessageBox.Show("Must select a preferred Seat Leakage.");
                    return;
                }

                // Globe or Angle is decided only by whether the item's text contains "Angle". Any
                // checked item without that word counts as globe. For example, checking
                // "Regulator" together with an item named "Angle ..." sets both flags and rejects
                // the run.
                bool bGlobeItemSelected = false;
                bool bAngleItemSelected = false;
                foreach (ListViewItem li in lvItemPreferredTypes.Items)
                {
                    if (li.Checked == true)
                    {
                        if (li.Text.Contains("Angle") == false) { bGlobeItemSelected = true; }
                        if (li.Text.Contains("Angle") == true) { bAngleItemSelected = true; }
                    }
                }
                if (bGlobeItemSelected == true && bAngleItemSelected == true)
                {
                    MessageBox.Show("You should not be evaluating both Globe and Angle Solutions.");
                    return;
                }

                // set price list, show busy label & turn off form
                AuthorizePriceList(Convert.ToInt32(ProjectDefaultPriceListID));
                // The busy label is shown and the whole control is disabled while the search runs.
                // Both are undone at 126 and again at 310.
                label79.Visible = true;
                this.Enabled = false;

                tbStatus.Text += ("Clearing Solution buffers...\r\n");
                // The good, warning and bad solution lists are emptied so the counts reported
                // after the search come from this run only.
                arGoodSolutions.Clear();
                arWarningSolutions.Clear();
                arBadSolutions.Clear();

                // These product-family flags start false and are passed by ref, so
                // ProcessSolutions2 can change them. The retry at 137 does not reset them, so it
                // starts from whatever the first run left.
                bool bGlobe = false;
                bool bBallSendOut = false;
                bool bBallReturn = false;
                bool bButterflyBallSoft = false;
                bool bButterflyReverseFlow = false;
                bool bButterflyEccentric = false;
                bool bRegulator = false;
                bool bAngle = false;
                bool bSpring = false;

                // The same fixed limit of 7.0 is passed to both search runs.
                double dVelocityLimit = 7.0;
                // change body material if cv is small..
                if (ItemMinRequiredCv <= 0.1 && cmbBodyMaterial.Text != "Stainless Steel")
                {
                    // The check uses <=, so a minimum required Cv of exactly 0.1 or lower, such as
                    // 0.05, replaces any other body material with "Stainless Steel" before the
                    // search starts. The user is told about the change.
                    MessageBox.Show("Low Cv condition detected.  Changing Body Material preferences to allow for Varipak solutions.");
                    cmbBodyMaterial.Text = "Stainless Steel"; // Must allow for ball valve varipak ranges to be found.
                }
                lblProgressPhase2.Text = "Ready.";
                // These caches drive ThisOneShouldBeSkipped. Emptying them keeps entries recorded
                // by a previous click from short-circuiting candidates in this search.
                arChkSizesToSkip.Clear();
                arChkBadSolutions.Clear();
                arChkBadCvsToSkip.Clear();
                arChkWarningSolutions.Clear();
                arChkGoodSolutions.Clear();
                soGoodSolutions.Clear();
                soCheapWarningSolutions.Clear();
                soQuietWarningSolutions.Clear();
                // Level is passed by ref and reset to 0 before each call, so each search run
                // starts from the same level and first argument.
                int Level = 0;
                ProcessSolutions2(-9999, ref Level, ref bBallSendOut, ref bBallReturn, ref bButterflyBallSoft, ref bButterflyReverseFlow, ref bButterflyEccentric, ref bAngle, ref bRegulator, ref bGlobe, ref bSpring, dVelocityLimit);

                DateTime dtStop = System.DateTime.Now; // Stop Watch
                TimeSpan tsDiff = (dtStop - dtStart);

                // TimeSpan.Minutes and Seconds are components, not totals. A 75-second run shows
                // "1min(s) 15 seconds".
                lblProgressPhase2.Text = "Found Good Solutions: " + arGoodSolutions.Count + ", Intermediate Solutions: " + arWarningSolutions.Count + " in " + tsDiff.Minutes + "min(s) " + tsDiff.Seconds + " seconds";
                label79.Visible = false;
                this.Enabled = true;

                // nothing found for the chosen characteristic, offer a retry with any trim
                if (arGoodSolutions.Count == 0 && arWarningSolutions.Count == 0 && cmbItemTrimCharacter.Text != "No Preference"
                    && MessageBox.Show("There were no solutions found for " + cmbItemTrimCharacter.Text + " characteristic.\r\nWould you like to attempt Guided Sell to evaluate other characterized trims?", "Guided Sell - No solutions found...", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The condition requires a trim characteristic other than "No Preference", and
                    // this branch sets it to "No Preference", so the retry happens at most once.
                    // The skip caches are not cleared before this second call, so whatever the
                    // first run left in them still applies.
                    cmbItemTrimCharacter.Text = "No Preference";
                    label79.Visible = true;
                    this.Enabled = false;
                    Level = 0;
                    ProcessSolutions2(-9999, ref Level, ref bBallSendOut, ref bBallReturn, ref bButterflyBallSoft, ref bButterflyReverseFlow, ref bButterflyEccentric, ref bAngle, ref bRegulator, ref bGlobe, ref bSpring, dVelocityLimit);
                    dtStop = System.DateTime.Now;
                    // The elapsed time is still measured from the original dtStart, so it includes
                    // the first, empty run.
                    tsDiff = (dtStop - dtStart);
                    lblProgressPhase2.Text = "Found: " + arGoodSolutions.Count + " Good and " + arWarningSolutions.Count + " intermediate in " + tsDiff.Minutes + "min(s) " + tsDiff.Seconds + " seconds";
                }

                // This runs after both possible searches. Everything below reads arFinalSolutions
                // for display.
                ProcessAllGoodSolutions();
                dtStop = System.DateTime.Now;
                tsDiff = (dtStop - dtStart);
                lblFinalStatus.Text = "Final Solutions Processed: " + arFinalSolutions.Count + " in " + tsDiff.Minutes + "min(s) " + tsDiff.Seconds + " seconds";

                lvSolutions.Items.Clear();
                tbSolutionDetails.Text = "";

                int iIndex = 0;
                // The three tables share the same eleven columns, so rows can be moved between
                // them with ImportRow. ListPrice is typed int so the DataView sort is numeric (900
                // before 1200) rather than textual. dtCopyGroup only holds unpriced rows while
                // they are moved to the end of a group.
                DataTable dtGoodResults = new DataTable();
                dtGoodResults.Columns.Add("Description", typeof(string));
                dtGoodResults.Columns.Add("ListPrice", typeof(int));
                dtGoodResults.Columns.Add("Regional Lead Time", typeof(string));
                dtGoodResults.Columns.Add("Regional Factory", typeof(string));
                dtGoodResults.Columns.Add("Best Lead Time", typeof(string));
                dtGoodResults.Columns.Add("Best Factory", typeof(string));
                dtGoodResults.Columns.Add("Product Line", typeof(string));
                dtGoodResults.Columns.Add("Rank", typeof(string));
                dtGoodResults.Columns.Add("Error_Number", typeof(string));
                dtGoodResults.Columns.Add("iIndex", typeof(string));
                dtGoodResults.Columns.Add("bseesigma", typeof(string));

                DataTable dtWarningResults = new DataTable();
                dtWarningResults.Columns.Add("Description", typeof(string));
                dtWarningResults.Columns.Add("ListPrice", typeof(int));
                dtWarningResults.Columns.Add("Regional Lead Time", typeof(string));
                dtWarningResults.Columns.Add("Regional Factory", typeof(string));
                dtWarningResults.Columns.Add("Best Lead Time", typeof(string));
                dtWarningResults.Columns.Add("Best Factory", typeof(string));
                dtWarningResults.Columns.Add("Product Line", typeof(string));
                dtWarningResults.Columns.Add("Rank", typeof(string));
                dtWarningResults.Columns.Add("Error_Number", typeof(string));
                dtWarningResults.Columns.Add("iIndex", typeof(string));
                dtWarningResults.Columns.Add("bseesigma", typeof(string));

                DataTable dtCopyGroup = new DataTable();
                dtCopyGroup.Columns.Add("Description", typeof(string));
                dtCopyGroup.Columns.Add("ListPrice", typeof(int));
                dtCopyGroup.Columns.Add("Regional Lead Time", typeof(string));
                dtCopyGroup.Columns.Add("Regional Factory", typeof(string));
                dtCopyGroup.Columns.Add("Best Lead Time", typeof(string));
                dtCopyGroup.Columns.Add("Best Factory", typeof(string));
                dtCopyGroup.Columns.Add("Product Line", typeof(string));
                dtCopyGroup.Columns.Add("Rank", typeof(string));
                dtCopyGroup.Columns.Add("Error_Number", typeof(string));
                dtCopyGroup.Columns.Add("iIndex", typeof(string));
                dtCopyGroup.Columns.Add("bseesigma", typeof(string));
                // Each final solution is first built as a ListViewItem purely as a row source.
                // These items are never added to lvSolutions. iIndex records the position in
                // arFinalSolutions before any sorting. The table rows always get Rank "1",
                // whatever was put in the item's Rank subitem.
                foreach (typeSolution s in arFinalSolutions)
                {
                    ListViewItem lvi = new ListViewItem();
                    lvi.Text = DescribeSolution(s);
                    lvi.SubItems.Add(Convert.ToString(s.lListPrice));
                    lvi.SubItems.Add(s.sRegionLeadTime);
                    lvi.SubItems.Add(s.sRegionalFactory);
                    lvi.SubItems.Add(s.sBestLeadTime);
                    lvi.SubItems.Add(s.sBestFactory);
                    lvi.SubItems.Add(s.model_desc);
                    lvi.SubItems.Add("0");
                    lvi.SubItems.Add(s.sizing_message_number.ToString());
                    lvi.SubItems.Add(Convert.ToString(iIndex++));
                    lvi.SubItems.Add(Convert.ToString(s.bSeeSigma));

                    // Severity 2 sends a solution to the warning table. Any other severity,
                    // including 0, counts as good.
                    if (s.sizing_message_severity == 2)
                    {
                        lvi.BackColor = Color.FromArgb(255, 255, 128);
                        // The subitem indexes follow the order in which the subitems were added
                        // above, and index 7 is replaced with "1". ListPrice is parsed back from
                        // the text of lListPrice into the int column.
                        dtWarningResults.Rows.Add(new object[] { lvi.SubItems[0].Text, Convert.ToInt32(lvi.SubItems[1].Text), lvi.SubItems[2].Text, lvi.SubItems[3].Text, lvi.SubItems[4].Text, lvi.SubItems[5].Text, lvi.SubItems[6].Text, "1", lvi.SubItems[8].Text, lvi.SubItems[9].Text, lvi.SubItems[10].Text });
                    }
                    else
                    {
                        // dirty hack trying to get good before warning items
                        lvi.BackColor = Color.FromArgb(128, 255, 128);
                        dtGoodResults.Rows.Add(new object[] { lvi.SubItems[0].Text, Convert.ToInt32(lvi.SubItems[1].Text), lvi.SubItems[2].Text, lvi.SubItems[3].Text, lvi.SubItems[4].Text, lvi.SubItems[5].Text, lvi.SubItems[6].Text, "1", lvi.SubItems[8].Text, lvi.SubItems[9].Text, lvi.SubItems[10].Text });
                    }
                }
                // Setting Sort on DefaultView and calling ToTable produces a new table already in
                // ascending price order. That table replaces dtWarningResults.
                DataView dtvSort = dtWarningResults.DefaultView;
                dtvSort.Sort = "ListPrice ASC";
                dtWarningResults = dtvSort.ToTable();

                // After sorting, rows priced -1 sit at the front. Each one is copied to
                // dtCopyGroup and removed, then j is set to -1 so the scan restarts from row 0
                // after j++. For prices [-1, -1, 500], both -1 rows are moved and 500 stays.
                for (int j = 0; j < dtWarningResults.Rows.Count; j++)
                {
                    if (Convert.ToString(dtWarningResults.Rows[j]["ListPrice"]) == "-1")
                    {
                        dtCopyGroup.ImportRow(dtWarningResults.Rows[j]);
                        dtWarningResults.Rows.RemoveAt(j);
                        j = -1;
                    }
                }
                // The held unpriced rows are appended after the priced ones, so "CF" rows always
                // close the warning group.
                for (int j = 0; j < dtCopyGroup.Rows.Count; j++)
                {
                    if (dtCopyGroup.Rows.Count > 0)
                    { // break on CF but add at the end
                        dtWarningResults.ImportRow(dtCopyGroup.Rows[j]);
                    }
                }
                // Emptying the holding table lets the good results reuse it below.
                dtCopyGroup.Clear();

                // The good results get the same treatment: ascending price, with -1 rows moved to
                // the end.
                DataView dtvSort1 = dtGoodResults.DefaultView;
                dtvSort1.Sort = "ListPrice ASC";
                dtGoodResults = dtvSort1.ToTable();

                for (int j = 0; j < dtGoodResults.Rows.Count; j++)
                {
                    if (Convert.ToString(dtGoodResults.Rows[j]["ListPrice"]) == "-1")
                    {
                        dtCopyGroup.ImportRow(dtGoodResults.Rows[j]);
                        dtGoodResults.Rows.RemoveAt(j);
                        j = -1;
                    }
                }

                for (int j = 0; j < dtCopyGroup.Rows.Count; j++)
                {
                    if (dtCopyGroup.Rows.Count > 0)
                    { // break on CF but add at the end
                        dtGoodResults.ImportRow(dtCopyGroup.Rows[j]);
                    }
                }
                dtCopyGroup.Clear();

                // Removing the sorter keeps lvSolutions in insertion order, so the green good rows
                // stay above the yellow warning rows.
                lvSolutions.ListViewItemSorter = null;
                lvSolutions.Items.Clear();
                if (dtGoodResults.Rows.Count > 0)
                {
                    for (int j = 0; j < dtGoodResults.Rows.Count; j++)
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = Convert.ToString(dtGoodResults.Rows[j]["Description"]);
                        // A stored price of -1 is shown as "CF". Every other value is shown as the
                        // number.
                        lvi.SubItems.Add((Convert.ToString(dtGoodResults.Rows[j]["ListPrice"]) == "-1") ? "CF" : Convert.ToString(dtGoodResults.Rows[j]["ListPrice"]));
                        lvi.SubItems.Add(Convert.ToString(dtGoodResults.Rows[j]["Regional Lead Time"]));
                        lvi.SubItems.Add(Convert.ToString(dtGoodResults.Rows[j]["Regional Factory"]));
                        lvi.SubItems.Add(Convert.ToString(dtGoodResults.Rows[j]["Best Lead Time"]));
                        lvi.SubItems.Add(Convert.ToString(dtGoodResults.Rows[j]["Best Factory"]));
                        lvi.SubItems.Add(Convert.ToString(dtGoodResults.Rows[j]["Product Line"]));
                        lvi.SubItems.Add(Convert.ToString(dtGoodResults.Rows[j]["Rank"]));
                        lvi.SubItems.Add(Convert.ToString(dtGoodResults.Rows[j]["Error_Number"]));
                        lvi.SubItems.Add(Convert.ToString(dtGoodResults.Rows[j]["iIndex"]));
                        lvi.SubItems.Add(Convert.ToString(dtGoodResults.Rows[j]["bseesigma"]));

                        lvi.BackColor = Color.FromArgb(128, 255, 128);
                        lvSolutions.Items.Add(lvi);
                    }
                }
                if (dtWarningResults.Rows.Count > 0)
                {
                    for (int j = 0; j < dtWarningResults.Rows.Count; j++)
                    {
                        ListViewItem lvi = new ListViewItem();
                        lvi.Text = Convert.ToString(dtWarningResults.Rows[j]["Description"]);
                        lvi.SubItems.Add((Convert.ToString(dtWarningResults.Rows[j]["ListPrice"]) == "-1") ? "CF" : Convert.ToString(dtWarningResults.Rows[j]["ListPrice"]));
                        lvi.SubItems.Add(Convert.ToString(dtWarningResults.Rows[j]["Regional Lead Time"]));
                        lvi.SubItems.Add(Convert.ToString(dtWarningResults.Rows[j]["Regional Factory"]));
                        lvi.SubItems.Add(Convert.ToString(dtWarningResults.Rows[j]["Best Lead Time"]));
                        lvi.SubItems.Add(Convert.ToString(dtWarningResults.Rows[j]["Best Factory"]));
                        lvi.SubItems.Add(Convert.ToString(dtWarningResults.Rows[j]["Product Line"]));
                        lvi.SubItems.Add(Convert.ToString(dtWarningResults.Rows[j]["Rank"]));
                        lvi.SubItems.Add(Convert.ToString(dtWarningResults.Rows[j]["Error_Number"]));
                        lvi.SubItems.Add(Convert.ToString(dtWarningResults.Rows[j]["iIndex"]));
                        lvi.SubItems.Add(Convert.ToString(dtWarningResults.Rows[j]["bseesigma"]));

                        lvi.BackColor = Color.FromArgb(255, 255, 128);
                        lvSolutions.Items.Add(lvi);
                    }
                }

                // The control switches to the tab at index 4 to show the results. Refresh repaints
                // it at once.
                tcTabs.SelectedIndex = 4;
                tcTabs.Refresh();

                // The control is re-enabled here as well, since the retry branch disabled it again
                // at 134-135.
                label79.Visible = false;
                this.Enabled = true;

                // The final result unit combos are copied from the length (row 9, a diameter) and
                // velocity (row 10) unit choices so displayed values use the same units.
                cmbFinalResultRow9UOM.Text = cmbLengthUOM.Text;
                cmbFinalResultRow10UOM.Text = cmbLiquidVelocityUOM.Text;
                // The first row, which is the cheapest priced good solution when any exist, is
                // checked by default.
                if (lvSolutions.Items.Count > 0) { lvSolutions.Items[0].Checked = true; }
            }
            else
            {
                // Steam conditioning requests stop here. None of the lists or controls are
                // touched.
                MessageBox.Show("Guided Sell Not Used For Steam Conditioning!!");
                return;
            }
        }

        /// <summary>
        /// Builds a key from the stem, plug and seat material ids of the trim data. Returns true
        /// when an equal entry is already in arChkTrimVariantsToSkip. When the list is empty no key
        /// is built and the result is false.
        /// </summary>
        private bool ThisTrimVariantShouldBeSkipped(typeActuatorTrimData td)
        {
            bool bThisShouldBeSkipped = false;
            if (arChkTrimVariantsToSkip.Count > 0)
            {
                typeTrimVariant mstc;
                mstc.iStemMatl_id = td.iStemMatlID;
                mstc.iPlugMatl_id = td.iPlugMatlID;
                mstc.iSeatMatl_id = td.iSeatMatlID;
                if (arChkTrimVariantsToSkip.Contains(mstc) == true)
                {
                    if (CONSOLE_DEBUG) { Console.WriteLine("*** Short Circuit: skipping this trim variant combination..."); }
                    bThisShouldBeSkipped = true;
                }
            }
            return bThisShouldBeSkipped;
        }

        /// <summary>
        /// Runs every cache check without returning early, so each matching check writes its own
        /// debug line. The result is true if at least one check matches.
        /// </summary>
        private bool ThisOneShouldBeSkipped(typeSolution s)
        {
            bool bThisShouldBeSkipped = false;

            // should skip bad models?
            if (arChkSizesToSkip.Count > 0)
            {
                // The model-and-size key has no trim or cv part, so one listed pair skips every
                // trim and cv of that model at that size.
                typeModelAndSize mas;
                mas.valve_model_id = s.valve_model_id;
                mas.valve_size_id = s.valve_size_id;
                if (arChkSizesToSkip.Contains(mas) == true)
                {
                    if (CONSOLE_DEBUG) { Console.WriteLine("*** Short Circuit: skipping because of bad Model and size combination..."); }
                    bThisShouldBeSkipped = true;
                }
            }

            // did i previously capture a good solution for this item - if it was cheap...allow that not to happen!
            if (arChkGoodSolutions.Contains(s.valve_model_id) == true)
            {
                if (CONSOLE_DEBUG) { Console.WriteLine("*** Short Circuit: Already have a good, cheap warning solution for this product..."); }
                bThisShouldBeSkipped = true;
            }

            // should skip bad models?
            if (arChkBadSolutions.Count > 0)
            {
                // Keyed on model, inlet, valve and outlet size and trim type. Unlike the checks
                // below, it does not include cv_id.
                typeSolvedProductLine mstc = new typeSolvedProductLine();
                mstc.valve_model_id = s.valve_model_id;
                mstc.inlet_size_id = s.inlet_size_id;
                mstc.valve_size_id = s.valve_size_id;
                mstc.outlet_size_id = s.outlet_size_id;
                mstc.trim_type_id = s.trim_type_id;
                if (arChkBadSolutions.Contains(mstc) == true)
                {
                    if (CONSOLE_DEBUG) { Console.WriteLine("*** Short Circuit: skipping because this is same as bad solution previously found..."); }
                    bThisShouldBeSkipped = true;
                }
            }

            // should skip bad models?
            if (arChkBadCvsToSkip.Count > 0)
            {
                // This key adds cv_id to model, valve size and trim type, so it only skips that
                // exact Cv choice.
                typeModelSizeTrimTypeCv mstc = new typeModelSizeTrimTypeCv();
                mstc.valve_model_id = s.valve_model_id;
                mstc.valve_size_id = s.valve_size_id;
                mstc.trim_type_id = s.trim_type_id;
                mstc.cv_id = s.cv_id;
                if (arChkBadCvsToSkip.Contains(mstc) == true)
                {
                    if (CONSOLE_DEBUG) { Console.WriteLine("*** Short Circuit: skipping because this is same as Model, Size, trim type, cv previously found..."); }
                    bThisShouldBeSkipped = true;
                }
            }

            // should skip a warning solution?
            typeWarningSolutionKey mstc1;
            // The warning check has no Count guard, so the six-id key, including cv_id and all
            // three size ids, is built and tested for every candidate.
            mstc1.valve_model_id = s.valve_model_id;
            mstc1.inlet_size_id = s.inlet_size_id;
            mstc1.valve_size_id = s.valve_size_id;
            mstc1.outlet_size_id = s.outlet_size_id;
            mstc1.trim_type_id = s.trim_type_id;
            mstc1.cv_id = s.cv_id;
            if (arChkWarningSolutions.Contains(mstc1) == true)
            {
                if (CONSOLE_DEBUG) { Console.WriteLine("*** Short Circuit: Already have a cheap warning solution of this type for this product..."); }
                bThisShouldBeSkipped = true;
            }
            return bThisShouldBeSkipped;
        }
    }
}
