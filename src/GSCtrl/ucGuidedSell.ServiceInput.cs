/*
 * Fills and configures the process-data (service input) part of the guided-sell control. Catalog
 * option lists come from m_PDRC.GetOptions as ADODB recordsets, and LoadComboItemsFromRecordSet
 * turns them into COption id/text items. setComboSelection then restores a combo's previous text,
 * or chooses a default keyed by the combo's Name, in some cases reading saved values from m_QSRC.
 * SetServiceInput relabels the eleven input rows for a layout code, tags each row's unit combo
 * with the name of the unit combo it mirrors, and locks or unlocks each row's eight case text
 * boxes through SetServiceInputRowAccess. The shared gs_qi query object is changed before every
 * combo load, so what a list holds depends on the selections already stored in gs_qi.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GSCtrl
{
    public partial class ucGuidedSell : UserControl, IDisposable
    {
        #region Functions

        /// <summary>
        /// Reads the number-of-stages sizing value for one trim type. It builds a fresh
        /// Configuration that carries only the trim type ID, so the shared gs_qi is neither read
        /// nor changed. It returns field 0 of the first row as a long. If the recordset is null or
        /// has no rows, the result is 0 and nothing is closed.
        /// </summary>
        private long GetNumStages(int iTrimTypeID)
        {
            // Zero is what callers get when the catalog has no row for this trim type.
            long iNumStages = 0;

            // Generate the catalog search
            PDRC.Configuration cPDRC_Conf = new PDRC.Configuration();
            cPDRC_Conf.iTrimTypeID = iTrimTypeID;
            ADODB.Recordset aoRSet = null;
            // The Sizing enum value chooses which option list GetOptions returns for this
            // configuration.
            aoRSet = m_PDRC.GetOptions(cPDRC_Conf, PDRC.Sizing.iePST_NumberOfStages);
            if (aoRSet != null && !aoRSet.EOF)
            {
                // Moves back to the first row so the read below does not depend on where the
                // recordset's cursor was left.
                aoRSet.MoveFirst();
                // Only the first row's first column is used, and any further rows are ignored; a
                // stored 3 comes back as 3L. The recordset is closed right after the read.
                iNumStages = Convert.ToInt64(aoRSet.Fields[0].Value);
                aoRSet.Close();
            }

            return (iNumStages);
        }

        /// <summary>
        /// Loads a combo from the option list chosen by a Sizing value, filtered by whatever
        /// selections gs_qi holds at call time. The Materials overload below does the same,
        /// differing only in which GetOptions overload the enum type picks.
        /// </summary>
        private void LoadComboBox(ComboBox aoCBox, PDRC.Sizing aeSizingEnum)
        {
            // Lets pending window messages, such as repaints and clicks, run before the catalog
            // query, so other event handlers of this control can run before this method continues.
            Application.DoEvents();

            // Set on the shared gs_qi before each query, and the value stays on gs_qi after this
            // call returns.
            gs_qi.iLanguageID = 1; // Default to English for now...

            // Passing gs_qi means the returned list depends on selections made earlier, so combos
            // that depend on other choices must be loaded after those choices are stored in gs_qi.
            ADODB.Recordset aoRecSet = m_PDRC.GetOptions(gs_qi, aeSizingEnum);
            LoadComboItemsFromRecordSet(aoCBox, aoRecSet);
        }

        /// <summary>
        /// Same flow as the Sizing overload, but the list is chosen by a Materials value.
        /// </summary>
        private void LoadComboBox(ComboBox aoCBox, PDRC.Materials aeMaterialsEnum)
        {
            Application.DoEvents();

            gs_qi.iLanguageID = 1; // Default to English for now...

            ADODB.Recordset aoRecSet = m_PDRC.GetOptions(gs_qi, aeMaterialsEnum);
            LoadComboItemsFromRecordSet(aoCBox, aoRecSet);
        }

        /// <summary>
        /// Rebuilds the combo's items from a recordset whose column 0 is an integer id and column 1
        /// the display text. A null recordset leaves the combo empty. The recordset is closed after
        /// reading, so callers must not reuse it.
        /// </summary>
        private void LoadComboItemsFromRecordSet(ComboBox aoCBox, ADODB.Recordset aoRecSet)
        {
            // Load up combo
            aoCBox.Items.Clear();
            // Gives the emptied combo a chance to repaint before the rows are read.
            Application.DoEvents();

            if (aoRecSet != null)
            {
                // Guarded so that MoveFirst is only called when the recordset has at least one
                // row.
                if (!aoRecSet.EOF) aoRecSet.MoveFirst();
                while (!aoRecSet.EOF)
                {
                    //using the COPtion class to store ID & Value
                    COption cb = new COption();
                    // Each row becomes one COption; for example, a row (7, "X") becomes id 7 with
                    // value "X". The id must convert to a 32-bit int.
                    cb.id = Convert.ToInt32(aoRecSet.Fields[0].Value);
                    cb.value = Convert.ToString(aoRecSet.Fields[1].Value);
                    aoCBox.Items.Add(cb);
                    // Advances the cursor; without this the loop would never reach EOF.
                    aoRecSet.MoveNext();
                }
                // Closed only on the non-null path, after every row has been added.
                aoRecSet.Close();
            }
        }

        /// <summary>
        /// Restores a combo after its items were reloaded. A non-empty oldvalue is written back,
        /// subject to two positioner overrides. An empty oldvalue means no previous choice, and the
        /// default is then chosen by the combo's Name. Names are compared as exact strings, so
        /// renaming a control in the designer removes its default. The ref parameter is never
        /// reassigned; only the combo's properties change.
        /// </summary>
        private void setComboSelection(ref ComboBox c, string oldvalue)
        {
            // An empty string means there is no previous value to restore.
            if (oldvalue != "")
            {
                // The air-set gauge gets "1.5 inch st. st." instead of its old "-" when four
                // things hold: a positioner type other than "-" is chosen, the preferred-type item
                // at index 5 is unchecked, and the gauge has more than one item. Index 5 requires
                // lvItemPreferredTypes to hold at least six items. Otherwise, when the positioner
                // type is "-", every combo whose Name starts with "cmbPos" is forced to "-". In
                // every remaining case the old text is written back.
                if (cmbPositioneType.Text != "-" && c.Name == "cmbPosAirSetGauge" && oldvalue == "-" && !lvItemPreferredTypes.Items[5].Checked && c.Items.Count > 1)
                    c.Text = "1.5 inch st. st.";
                else if (cmbPositioneType.Text == "-" && c.Name.StartsWith("cmbPos"))
                    c.Text = "-";
                else
                    c.Text = oldvalue;

                // If the restored text matched no item, SelectedIndex stays -1. A combo with
                // exactly one item then selects that item rather than showing no selection.
                if (c.SelectedIndex == -1 && c.Items.Count == 1)
                    c.SelectedIndex = 0;
            }
            else
            {
                // Defaults by control name. Combos not listed here keep whatever state the reload
                // left them in. Every SelectedIndex = 0 branch needs the combo to hold at least
                // one item, because setting index 0 on an empty ComboBox throws
                // ArgumentOutOfRangeException.
                switch (c.Name)
                {
                    case "cmbApplicationType":
                        c.SelectedIndex = 0; break;
                    case "cmbInSched":
                        c.SelectedIndex = 0; break;
                    case "cmbOutSched":
                        c.SelectedIndex = 0; break;
                    case "cmbLiquidFlowRate":
                        c.SelectedIndex = 0; break;
                    case "cmbGasFlowRate":
                        c.SelectedIndex = 0; break;
                    case "cmbSteamFlowRate":
                        c.SelectedIndex = 0; break;
                    case "cmbTwoPhaseFlowRate":
                        c.SelectedIndex = 0; break;
                    case "cmbPressureUOM":
                        c.SelectedIndex = 0; break;
                    case "cmbTemperatureUOM":
                        c.SelectedIndex = 0; break;
                    case "cmbLiquidVelocityUOM":
                        c.SelectedIndex = 0; break;
                    case "cmbLengthUOM":
                        c.SelectedIndex = 0; break;
                    case "cmbProjPrefLengthUnit":
                        c.SelectedIndex = 0; break;
                    case "cmbCalibrationUOM":
                        c.SelectedIndex = 0; break;
                    case "cmbGasDensityUOM":
                        c.SelectedIndex = 0; break;
                    case "cmbITPType":
                        c.SelectedIndex = 0; break;
                    case "cmbItemFailPosition":
                        c.SelectedIndex = 0; break;
                    // Seat leakage defaults to class "II", but only once the combo has been loaded
                    // with items.
                    case "cmbMinSeatLeakage":
                        if (c.Items.Count > 0)
                            c.Text = "II";
                        break;
                    case "cmbItemITPType":
                        // Assigns the field cmbItemITPType rather than c. The value comes from the
                        // first entry of m_QSRC.m_FactoryQPlan, which must exist and be a
                        // QSRC.FactoryQPlan for the cast to succeed.
                        cmbItemITPType.Text = ((QSRC.FactoryQPlan)m_QSRC.m_FactoryQPlan[0]).sITP_Type; break;
                    case "cmbBodyMaterial":
                        c.SelectedIndex = 0; break;
                    case "cmbItemPacking":
                        c.SelectedIndex = 0; break;
                    case "cmbItemRatingClass":
                        c.SelectedIndex = 0; break;
                    case "cmbFluidType":
                        c.SelectedIndex = 0; break;
                    case "cmbFluidStandardCustom":
                        c.SelectedIndex = 0; break;
                    // The default fluid name depends on the fluid type text: "Liquid" gives
                    // "Water", "Gas" gives "Air", and anything else gives the first item.
                    // cmbFluidType must therefore be set before this combo is restored.
                    case "cmbFluidName":
                        if (cmbFluidType.Text == "Liquid")
                            c.Text = "Water";
                        else if (cmbFluidType.Text == "Gas")
                            c.Text = "Air";
                        else
                            c.SelectedIndex = 0;
                        break;
                    // Copies the minimum seat leakage text, so cmbMinSeatLeakage has to be
                    // restored first. If it is empty, this combo is left unchanged.
                    case "cmbSeatLeakage":
                        if (cmbMinSeatLeakage.Text != "")
                            c.Text = cmbMinSeatLeakage.Text;
                        break;
                    // Row 2's unit mirrors the flow-rate unit combo that matches the fluid type
                    // text. The four tests are independent, but the text can match only one of
                    // them. An unmatched type leaves the combo unchanged.
                    case "cmbRow2UOM":
                        if (cmbFluidType.Text == "Liquid")
                            c.Text = cmbLiquidFlowRate.Text;
                        if (cmbFluidType.Text == "Gas")
                            c.Text = cmbGasFlowRate.Text;
                        if (cmbFluidType.Text == "Steam")
                            c.Text = cmbSteamFlowRate.Text;
                        if (cmbFluidType.Text == "Two-Phase")
                            c.Text = cmbTwoPhaseFlowRate.Text;
                        break;
                    case "cmbRow3UOM":
                        // Row 3's unit follows the pressure unit combo, and row 6 below follows
                        // the temperature unit combo, so those master combos must be set first.
                        c.Text = cmbPressureUOM.Text;
                        break;
                    case "cmbRow6UOM":
                        c.Text = cmbTemperatureUOM.Text;
                        break;
                    // Fixed text defaults; the result is whatever the combo does when given this
                    // text.
                    case "cmbItemEndType":
                        c.Text = "RF Flanges";
                        break;
                    case "cmbItemTrimCharacter":
                        c.Text = "No Preference";
                        break;
                    case "cmbService":
                        c.SelectedIndex = 0; break;
                    case "cmbRatingSystem":
                        c.SelectedIndex = 0; break;
                    // Positioner and tubing combos share one pattern: if m_QSRC holds any config
                    // entries and the combo has more than one item, a non-empty saved parameter is
                    // used, and otherwise the first item. For example, with two config entries,
                    // three items and an empty "sPositionerType", the combo selects index 0. A
                    // combo with a single item always selects index 0, whatever is saved.
                    case "cmbPositioneType":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sPositionerType") != "")
                                    c.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sPositionerType");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    case "cmbItemPositionerModel":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sModel") != "")
                                    c.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sModel");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    // Same pattern as the other positioner combos, with the key string passed to
                    // GetParmValue exactly as written.
                    case "cmbPositioneDisplayOption":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Positioner.sDisplayOption") != "")
                                    c.Text = m_QSRC.GetParmValue("Positioner.sDisplayOption");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    case "cmbPosDiagnosticLevel":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Positioner.sDiagLevel") != "")
                                    c.Text = m_QSRC.GetParmValue("Positioner.sDiagLevel");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    case "cmbPosSwitches":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Positioner.sPositionTransmit") != "")
                                    c.Text = m_QSRC.GetParmValue("Positioner.sPositionTransmit");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    case "cmbPosOffShore":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Positioner.sOffShoreService") != "")
                                    c.Text = m_QSRC.GetParmValue("Positioner.sOffShoreService");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    case "cmbPosElectConn":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sElectricalConn") != "")
                                    c.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sElectricalConn");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    case "cmbPosAirSet":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sAirset") != "")
                                    c.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sAirset");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    // This default applies only when there is no old value; the "1.5 inch st. st."
                    // override at the top handles the case with an old value.
                    case "cmbPosAirSetGauge":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sAirsetGaugeType") != "")
                                    c.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sAirsetGaugeType");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    case "cmbPosGaugeInternals":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Positioner.sAirsetGaugeInternalsMatl") != "")
                                    c.Text = m_QSRC.GetParmValue("Positioner.sAirsetGaugeInternalsMatl");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    case "cmbPosDoubleActing":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Positioner.sDoubleActing") != "")
                                    c.Text = m_QSRC.GetParmValue("Positioner.sDoubleActing");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    case "cmbPosAgency":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sAgency") != "")
                                    c.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sAgency");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    case "cmbPosApprovals":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sApproval") != "")
                                    c.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sApproval");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    case "cmbPosApprovalDesc":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sApprovalDesc") != "")
                                    c.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Positioner.sApprovalDesc");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    // The tubing combos follow the same saved-parameter pattern, using the tubing
                    // keys.
                    case "cmbtubingmtrl":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Tubing.sTubingMaterial") != "")
                                    c.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Tubing.sTubingMaterial");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    case "cmbtubingsize":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Tubing.sFittingSize") != "")
                                    c.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Tubing.sFittingSize");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                    case "cmbfittingtype":
                        if (m_QSRC.m_CONFIG.Count > 0)
                            if (c.Items.Count > 1)
                                if (m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Tubing.sFittingType") != "")
                                    c.Text = m_QSRC.GetParmValue("Parameters.Configuration.Accessories.Tubing.sFittingType");
                                else
                                    c.SelectedIndex = 0;
                            else
                                c.SelectedIndex = 0;
                        else
                            c.SelectedIndex = 0;
                        break;
                }
            }
            // Forces an immediate repaint so the chosen text shows even while the UI thread stays
            // busy.
            c.Refresh();
        }

        /// <summary>
        /// Sets the eight case text boxes of one row together. The boxes are locked (LightBlue,
        /// disabled) when bIsReadOnly is true and either the row is not affected by the override or
        /// the fluid standard/custom combo reads "Standard". Otherwise they are White and enabled.
        /// For example, read-only with override and the text "Custom" gives editable boxes, while
        /// read-only without override is always locked.
        /// </summary>
        private void SetServiceInputRowAccess(int Row, bool bIsReadOnly, bool bIsAffectedByOverride)
        {
            for (int i = 1; i <= 8; i++)
            {
                // Builds the name from case and row, e.g. case 3 in row 7 gives
                // "tbCase3Row7Value". Each name must be a direct child of tabProcessData, since
                // the string indexer returns null for an unknown name.
                string txtBoxName = "tbCase" + i + "Row" + Row + "Value";
                if (bIsReadOnly == true && ((bIsAffectedByOverride == true && cmbFluidStandardCustom.Text == "Standard") || bIsAffectedByOverride == false))
                {
                    tabProcessData.Controls[txtBoxName].BackColor = Color.LightBlue;
                    tabProcessData.Controls[txtBoxName].Enabled = false;
                }
                else
                {
                    tabProcessData.Controls[txtBoxName].BackColor = Color.White;
                    tabProcessData.Controls[txtBoxName].Enabled = true;
                }
                // Repaints each box at once so the colour change shows without waiting for the
                // message loop.
                tabProcessData.Controls[txtBoxName].Refresh();
            }
        }

        /// <summary>
        /// Lays out rows 1 to 11 for a layout code. For each row it sets the label text box's text
        /// and visibility, whether the unit combo is visible, and the unit combo's Tag, which names
        /// the master unit combo the row follows. It also locks or unlocks the case boxes of
        /// selected rows. Any code other than 1 to 4 hides every row and clears every Tag. After
        /// the switch, the loop at the end copies each label's visibility onto its row's case
        /// boxes.
        /// </summary>
        private void SetServiceInput(long ft)
        {
            switch (ft)
            {
                // Layout with vapor pressure, critical pressure, viscosity and liquid Gf rows.
                // Rows 7 to 10 are locked unless the fluid standard/custom text is something other
                // than "Standard".
                case 1:
                    tbLabelRow1.Visible = false;
                    tbLabelRow1.Text = "";

                    cmbRow1UOM.Visible = false;
                    cmbRow1UOM.Tag = "";

                    tbLabelRow2.Visible = true;
                    tbLabelRow2.Text = "flow rate";

                    cmbRow2UOM.Visible = true;
                    cmbRow2UOM.Tag = "cmbLiquidFlowRate";

                    tbLabelRow3.Visible = true;
                    tbLabelRow3.Text = "inlet pressure";

                    cmbRow3UOM.Visible = true;
                    cmbRow3UOM.Tag = "cmbPressureUOM";

                    tbLabelRow4.Visible = true;
                    tbLabelRow4.Text = "outlet pressure";

                    cmbRow4UOM.Visible = false;
                    cmbRow4UOM.Tag = "cmbPressureUOM";

                    // The two radio buttons choose which row the user types: the checked one of
                    // outlet pressure (row 4) or pressure drop (row 5) is editable, and the other
                    // is locked.
                    if (radioOutletPress.Checked == true)
                        SetServiceInputRowAccess(4, false, false);
                    else
                        SetServiceInputRowAccess(4, true, false);

                    tbLabelRow5.Visible = true;
                    tbLabelRow5.Text = "pressure drop";

                    cmbRow5UOM.Visible = false;

                    if (radioPressDrop.Checked == true)
                        SetServiceInputRowAccess(5, false, false);
                    else
                        SetServiceInputRowAccess(5, true, false);


                    tbLabelRow6.Visible = true;
                    tbLabelRow6.Text = "temperature";

                    cmbRow6UOM.Visible = true;

                    tbLabelRow7.Visible = true;
                    tbLabelRow7.Text = "vapor pressure";

                    cmbRow7UOM.Visible = true;
                    cmbRow7UOM.Tag = "cmbPressureUOM";
                    // The unit combo stays visible but disabled, so it shows the unit without
                    // allowing a change; row 8's combo is handled the same way.
                    cmbRow7UOM.Enabled = false;
                    SetServiceInputRowAccess(7, true, true);

                    tbLabelRow8.Visible = true;
                    tbLabelRow8.Text = "critical pressure";

                    cmbRow8UOM.Visible = true;
                    cmbRow8UOM.Tag = "cmbPressureUOM";
                    cmbRow8UOM.Enabled = false;
                    SetServiceInputRowAccess(8, true, true);

                    tbLabelRow9.Visible = true;
                    tbLabelRow9.Text = "viscosity";

                    cmbRow9UOM.Visible = false;
                    cmbRow9UOM.Tag = "";
                    SetServiceInputRowAccess(9, true, true);

                    tbLabelRow10.Visible = true;
                    tbLabelRow10.Text = "liquid Gf";

                    cmbRow10UOM.Visible = false;
                    SetServiceInputRowAccess(10, true, true);

                    tbLabelRow11.Visible = false;
                    tbLabelRow11.Text = "";
                    cmbRow11UOM.Visible = false;
                    cmbRow11UOM.Tag = "";
                    break;

                // Layout with Z, k and a row 9 whose label is taken from its own unit combo. Rows
                // 8 to 10 use the override rule in SetServiceInputRowAccess.
                case 2:
                    tbLabelRow1.Visible = false;
                    tbLabelRow1.Text = "";

                    cmbRow1UOM.Visible = false;
                    cmbRow1UOM.Tag = "";

                    tbLabelRow2.Visible = true;
                    tbLabelRow2.Text = "flow rate";

                    cmbRow2UOM.Visible = true;
                    cmbRow2UOM.Tag = "cmbLiquidFlowRate";

                    tbLabelRow3.Visible = true;
                    tbLabelRow3.Text = "inlet pressure";

                    cmbRow3UOM.Visible = true;
                    cmbRow3UOM.Tag = "cmbPressureUOM";

                    tbLabelRow4.Visible = true;
                    tbLabelRow4.Text = "outlet pressure";

                    cmbRow4UOM.Visible = false;
                    cmbRow4UOM.Tag = "cmbPressureUOM";

                    tbLabelRow5.Visible = true;
                    tbLabelRow5.Text = "pressure drop";

                    cmbRow5UOM.Visible = false;
                    cmbRow5UOM.Tag = "cmbPressureUOM";

                    tbLabelRow6.Visible = true;
                    tbLabelRow6.Text = "temperature";

                    cmbRow6UOM.Visible = true;
                    cmbRow6UOM.Tag = "cmbTemperatureUOM";

                    tbLabelRow7.Visible = false;
                    tbLabelRow7.Text = "";
                    cmbRow7UOM.Visible = false;

                    tbLabelRow8.Visible = true;
                    tbLabelRow8.Text = "Z";

                    cmbRow8UOM.Visible = false;
                    SetServiceInputRowAccess(8, true, true);

                    tbLabelRow9.Visible = true;

                    // Row 9's unit combo is disabled when the selected standard/custom option has
                    // id 1. This is an id test, while the row-access rule tests the text
                    // "Standard".
                    if (GetComboSelectedOptionID(cmbFluidStandardCustom) == 1)
                        cmbRow9UOM.Enabled = false;
                    else
                        cmbRow9UOM.Enabled = true;

                    cmbRow9UOM.Visible = true;
                    // The label copies the unit combo's current text, so cmbRow9UOM must already
                    // hold its selection. The copy is made once, at this point.
                    tbLabelRow9.Text = cmbRow9UOM.Text;
                    SetServiceInputRowAccess(9, true, true);

                    tbLabelRow10.Visible = true;
                    tbLabelRow10.Text = "k";

                    cmbRow10UOM.Visible = false;
                    SetServiceInputRowAccess(10, true, true);

                    tbLabelRow11.Visible = false;
                    tbLabelRow11.Text = "";
                    cmbRow11UOM.Visible = false;
                    break;

                // Layout showing only the flow rate, the two pressures, pressure drop and
                // temperature; rows 8 to 11 are hidden together with their case boxes.
                case 3:
                    tbLabelRow1.Visible = false;
                    tbLabelRow1.Text = "";

                    cmbRow1UOM.Visible = false;
                    cmbRow1UOM.Tag = "";

                    tbLabelRow2.Visible = true;
                    tbLabelRow2.Text = "flow rate";

                    cmbRow2UOM.Visible = true;
                    cmbRow2UOM.Tag = "cmbLiquidFlowRate";

                    tbLabelRow3.Visible = true;
                    tbLabelRow3.Text = "inlet pressure";

                    cmbRow3UOM.Visible = true;
                    cmbRow3UOM.Tag = "cmbPressureUOM";

                    tbLabelRow4.Visible = true;
                    tbLabelRow4.Text = "outlet pressure";

                    cmbRow4UOM.Visible = false;
                    cmbRow4UOM.Tag = "cmbPressureUOM";

                    tbLabelRow5.Visible = true;
                    tbLabelRow5.Text = "pressure drop";

                    cmbRow5UOM.Visible = false;
                    cmbRow5UOM.Tag = "cmbPressureUOM";

                    tbLabelRow6.Visible = true;
                    tbLabelRow6.Text = "temperature";

                    cmbRow6UOM.Visible = true;
                    cmbRow6UOM.Tag = "cmbTemperatureUOM";

                    tbLabelRow7.Text = "";
                    cmbRow7UOM.Visible = false;

                    tbLabelRow8.Visible = false;
                    tbLabelRow8.Text = "";
                    cmbRow8UOM.Visible = false;

                    tbLabelRow9.Visible = false;
                    tbLabelRow9.Text = "";
                    cmbRow9UOM.Visible = false;

                    tbLabelRow10.Visible = false;
                    tbLabelRow10.Text = "";
                    cmbRow10UOM.Visible = false;

                    tbLabelRow11.Visible = false;
                    tbLabelRow11.Text = "";
                    cmbRow11UOM.Visible = false;
                    break;

                // Layout with a total flow row tagged with the two-phase flow unit, a gas flow
                // row, and rows 7 to 11 including gas density and k. Rows 7 to 10 are always
                // editable here, because they are passed as not read-only.
                case 4:
                    tbLabelRow1.Visible = true;
                    tbLabelRow1.Text = "flow rate (total)";

                    cmbRow1UOM.Visible = false;
                    cmbRow1UOM.Tag = "cmbTwoPhaseFlowRate";

                    tbLabelRow2.Visible = true;
                    tbLabelRow2.Text = "flow rate (gas)";

                    cmbRow2UOM.Visible = true;
                    cmbRow2UOM.Tag = "cmbGasFlowRate";

                    tbLabelRow3.Visible = true;
                    tbLabelRow3.Text = "inlet pressure";

                    cmbRow3UOM.Visible = true;
                    cmbRow3UOM.Tag = "cmbPressureUOM";

                    tbLabelRow4.Visible = true;
                    tbLabelRow4.Text = "outlet pressure";

                    cmbRow4UOM.Visible = false;
                    cmbRow4UOM.Tag = "cmbPressureUOM";

                    tbLabelRow5.Visible = true;
                    tbLabelRow5.Text = "pressure drop";

                    cmbRow5UOM.Visible = false;
                    cmbRow5UOM.Tag = "cmbPressureUOM";

                    tbLabelRow6.Visible = true;
                    tbLabelRow6.Text = "temperature";

                    cmbRow6UOM.Visible = true;
                    cmbRow6UOM.Tag = "cmbTemperatureUOM";

                    tbLabelRow7.Visible = true;
                    tbLabelRow7.Text = "vapor pressure";

                    cmbRow7UOM.Visible = true;
                    cmbRow7UOM.Tag = "cmbVaporPressureUOM";
                    // Not read-only and not override-affected, so the row is unlocked whatever the
                    // standard/custom choice is.
                    SetServiceInputRowAccess(7, false, false);

                    tbLabelRow8.Visible = true;
                    tbLabelRow8.Text = "critical pressure";

                    cmbRow8UOM.Visible = false;
                    cmbRow8UOM.Tag = "cmbPressureUOM";
                    SetServiceInputRowAccess(8, false, false);

                    tbLabelRow9.Visible = true;
                    tbLabelRow9.Text = "gas density";

                    cmbRow9UOM.Visible = true;
                    cmbRow9UOM.Tag = "cmbGasDensityUOM";
                    SetServiceInputRowAccess(9, false, false);

                    tbLabelRow10.Visible = true;
                    tbLabelRow10.Text = "liquid Gf";

                    cmbRow10UOM.Visible = false;
                    SetServiceInputRowAccess(10, false, false);

                    tbLabelRow11.Visible = true;
                    tbLabelRow11.Text = "k";

                    cmbRow11UOM.Visible = false;
                    break;
                // Reset for any other code, e.g. 0: every label and unit combo is hidden and each
                // Tag is cleared, so no row is left pointing at a master unit combo.
                default:
                    tbLabelRow1.Visible = false;
                    tbLabelRow1.Text = "";

                    cmbRow1UOM.Visible = false;
                    cmbRow1UOM.Tag = "";

                    tbLabelRow2.Visible = false;
                    tbLabelRow2.Text = "";

                    cmbRow2UOM.Visible = false;
                    cmbRow2UOM.Tag = "";

                    tbLabelRow3.Visible = false;
                    tbLabelRow3.Text = "";

                    cmbRow3UOM.Visible = false;
                    cmbRow3UOM.Tag = "";

                    tbLabelRow4.Visible = false;
                    tbLabelRow4.Text = "";

                    cmbRow4UOM.Visible = false;
                    cmbRow4UOM.Tag = "";

                    tbLabelRow5.Visible = false;
                    tbLabelRow5.Text = "";

                    cmbRow5UOM.Visible = false;
                    cmbRow5UOM.Tag = "";

                    tbLabelRow6.Visible = false;
                    tbLabelRow6.Text = "";

                    cmbRow6UOM.Visible = false;
                    cmbRow6UOM.Tag = "";

                    tbLabelRow7.Visible = false;
                    tbLabelRow7.Text = "";

                    cmbRow7UOM.Visible = false;
                    cmbRow7UOM.Tag = "";

                    tbLabelRow8.Visible = false;
                    tbLabelRow8.Text = "";

                    cmbRow8UOM.Visible = false;
                    cmbRow8UOM.Tag = "";

                    tbLabelRow9.Visible = false;
                    tbLabelRow9.Text = "";

                    cmbRow9UOM.Visible = false;
                    cmbRow9UOM.Tag = "";

                    tbLabelRow10.Visible = false;
                    tbLabelRow10.Text = "";

                    cmbRow10UOM.Visible = false;
                    cmbRow10UOM.Tag = "";

                    tbLabelRow11.Visible = false;
                    tbLabelRow11.Text = "";
                    cmbRow11UOM.Visible = false;
                    cmbRow11UOM.Tag = "";
                    break;
            }

            // For each row i, finds the label text box on the second tab page by name and gives
            // tbCase1..8Row{i}Value the same visibility. Only direct children of that page are
            // searched. A row whose label is not found there keeps its case boxes as they are.
            for (int i = 1; i <= 11; i++)
            {
                string lbl_name = "tbLabelRow" + i.ToString();
                foreach (Control ctl1 in tcTabs.TabPages[1].Controls)
                {
                    if ((ctl1 is TextBox) && (ctl1.Name.ToString() == lbl_name))
                    {
                        for (int j = 1; j <= 8; j++)
                        {
                            string reptxt_name = "tbCase" + j.ToString() + "Row" + i.ToString() + "Value";
                            foreach (Control ctl2 in tcTabs.TabPages[1].Controls)
                            {
                                if ((ctl2 is TextBox) && (ctl2.Name.ToString() == reptxt_name))
                                {
                                    // Hidden labels hide the whole row of case inputs, and shown
                                    // labels show them, so the grid matches the layout chosen
                                    // above.
                                    ctl2.Visible = ctl1.Visible;
                                    // Names are unique, so the scan stops at the first match.
                                    break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes a number into a named text box on tabProcessData. An empty name does nothing. The
        /// value returned by axMNSS1.TrimDecimalPlaces(d) is converted to double and back to a
        /// string in the current culture, so text such as "2.50" would be shown as "2.5".
        /// </summary>
        private void SetTextBoxValue(string tbControlName, double d)
        {
            if (tbControlName == "")
                return;

            try
            {
                // A name not found among tabProcessData's children gives null here, and that error
                // is not caught by the FormatException handler.
                tabProcessData.Controls[tbControlName].Text = Convert.ToDouble(axMNSS1.TrimDecimalPlaces(d)).ToString();
            }
            catch (FormatException)
            {
                // Names the control in the message so the user can see which field failed; any
                // other exception type passes through with no message box.
                MessageBox.Show(tbControlName + ": Value could not be set.", "Input Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Rethrows with the original stack, so the caller still sees the failure after the
                // message box is closed.
                throw;
            }
        }

        #endregion
    }

}
