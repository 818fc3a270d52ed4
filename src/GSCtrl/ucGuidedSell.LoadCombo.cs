/*
 * Fills the control's combo boxes with PDRC option lists, turns lists of sizing solutions into
 * list-view rows, and collects candidate solutions for the checked valve types. LoadCombo picks an
 * option code from the combo's Name, or from the fluid type text for the unit rows, fetches an
 * ADODB recordset, adds any fixed leading entries and copies the rows in, then tries to restore
 * the user's choice. LoadPopulation prepares one PDRC configuration and calls GetSolutions once
 * per checked type, storing every returned row in arSolutions. LoadSolutionGrid rebuilds the
 * rejected list in arBadSolutions order, which the selection handler relies on.
 */
namespace GSCtrl
{
    using System;
    using System.Windows.Forms;

    public partial class ucGuidedSell : UserControl
    {
        /// <summary>
        /// Loads combo box with values appropriate for selections
        /// </summary>
        private void LoadCombo(ComboBox c)
        {
            // Pending window messages are processed before the queries, so the UI repaints and
            // accepts input; event handlers may therefore run before this method continues.
            Application.DoEvents();
            ADODB.Recordset opts = null;
            // A fresh configuration is built on every call and handed to PrepareQueryInput, so
            // each option query sees the current selections rather than those of an earlier load.
            PDRC.IConfiguration pdrcConfig = new PDRC.Configuration();

            // set up query request/inputs
            PrepareQueryInput(pdrcConfig);

            // Any exception from a GetOptions call is reported in a message box and the method
            // carries on; opts then stays null, which later routes the combo into the empty-result
            // branch.
            try
            {
                // The dispatch is on the control's Name string, so a renamed combo falls to
                // default and gets no query. Several names share an option code: cmbLengthUOM and
                // cmbProjPrefLengthUnit both ask for iLENGTHUNIT, cmbPacking and cmbItemPacking
                // both ask for iPacking, and the two end type and two seat leakage combos also
                // share codes.
                switch (c.Name) // step 1: get the options from the api and add to combo box
                {
                    case "cmbApplicationType":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iAPPLICATIONTYPE);
                        break;
                    case "cmbPipeInSize":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iINPIPESIZE);
                        break;
                    case "cmbPipeOutSize":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iOUTPIPESIZE);
                        break;
                    case "cmbLiquidFlowRate":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iFLOWRATE);
                        break;
                    case "cmbGasFlowRate":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iGASFLOWRATE);
                        break;
                    case "cmbSteamFlowRate":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iSTEAMFLWRTE);
                        break;
                    case "cmbTwoPhaseFlowRate":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iMASSFLOWRATE);
                        break;
                    case "cmbPressureUOM":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iINLETPRESSUREUNIT);
                        break;
                    case "cmbTemperatureUOM":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iINLETTEMPERATUREUNIT);
                        break;
                    case "cmbLiquidVelocityUOM":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iLIQUIDVELOCITYUNIT);
                        break;
                    case "cmbLengthUOM":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iLENGTHUNIT);
                        break;
                    case "cmbProjPrefLengthUnit":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iLENGTHUNIT);
                        break;
                    case "cmbCalibrationUOM":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iCOND1UNIT);
                        break;
                    case "cmbGasDensityUOM":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iGASDENSITYUNIT);
                        break;
                    case "cmbPacking":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iPacking);
                        break;
                    case "cmbEndType":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iENDTYPE);
                        break;
                    case "cmbMinSeatLeakage":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iLEAKAGECLASS);
                        break;
                    case "cmbBodyMaterial":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iMATERIAL);
                        break;
                    case "cmbItemEndType":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iENDTYPE);
                        break;
                    case "cmbItemPacking":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iPacking);
                        break;
                    case "cmbItemRatingClass":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iRATINGCLASS);
                        break;
                    case "cmbItemTrimCharacter":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iTRIMTYPE);
                        break;
                    case "cmbFluidType":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iFLUIDTYPE);
                        break;
                    case "cmbFluidStandardCustom":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iSTANDARDCUSTOM);
                        break;
                    case "cmbFluidName":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iFLUIDNAME);
                        break;
                    case "cmbInSched":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iINPIPESCHEDULE);
                        break;
                    case "cmbOutSched":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iOUTPIPESCHEDULE);
                        break;
                    case "cmbSeatLeakage":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iLEAKAGECLASS);
                        break;
                    case "cmbRatingSystem":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iRATING);
                        break;
                    case "cmbService":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iSERVICE);
                        break;
                    case "cmbItemFailPosition":
                        opts = m_PDRC.GetOptions( pdrcConfig , PDRC.Sizing.iFAILSAFE4 );
                        break;
                    case "cmbPositioneType":
                        // The positioner combos use the GSPositioner codes and the tubing combos
                        // further down use the Tubing codes, but all of them go through the same
                        // GetOptions call and the same fill below.
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.GSPositioner.iPOSTYPE4);
                        break;
                    case "cmbItemPositionerModel":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.GSPositioner.iPOSMODEL4);
                        break;
                    case "cmbPositioneDisplayOption":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.GSPositioner.iPOSDISPLAY);
                        break;
                    case "cmbPosDiagnosticLevel":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.GSPositioner.iPOSDIAGNOSTIC);
                        break;
                    case "cmbPosSwitches":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.GSPositioner.iPOSSWITCH);
                        break;
                    case "cmbPosOffShore":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.GSPositioner.iPOSOFFSHORE);
                        break;
                    case "cmbPosElectConn":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.GSPositioner.iPOSELECTCONN);
                        break;
                    case "cmbPosAirSet":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.GSPositioner.iPOSAIRSET);
                        break;
                    case "cmbPosAirSetGauge":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.GSPositioner.iPOSAIRSETGAUGE);
                        break;
                    case "cmbPosGaugeInternals":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.GSPositioner.iPOSGAUGEINTERNALS);
                        break;
                    case "cmbPosDoubleActing":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.GSPositioner.iPOSDOUBLEACTING);
                        break;
                    case "cmbPosAgency":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.GSPositioner.iPOSAGENCY);
                        break;
                    case "cmbPosApprovals":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.GSPositioner.iPOSAPPROVALS);
                        break;
                    case "cmbPosApprovalDesc":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.GSPositioner.iPOSAPPROVALDESC);
                        break;
                    case "cmbtubingmtrl":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Tubing.GS_ACCESS_MATERIAL);
                        break;
                    case "cmbtubingsize":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Tubing.GS_ACCESS_SIZING);
                        break;
                    case "cmbfittingtype":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Tubing.GS_ACCESS_FITTINGTYPE);
                        break;
                    case "cmbActuatorAction":
                        opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iFAILSAFE);
                        break;
                    // This combo is filled by hand, not from a query, and only when the fluid type
                    // text is exactly "Gas": MW is always added, and G is added only when the
                    // standard/custom combo reads "Custom". For other fluid types nothing happens
                    // here and the second switch decides. For Gas, the second switch later clears
                    // this list and adds MW and G again with ids 41 and 52, so those are the
                    // entries that remain.
                    case "cmbRow9UOM":
                        if( cmbFluidType.Text == "Gas" ) // gas service
                        {
                            c.Items.Clear();
                            COption o1 = new COption();
                            o1.id = 99;     // force to sim g
                            o1.value = "MW";
                            c.Items.Add(o1);


                            if( cmbFluidStandardCustom.Text == "Custom" ) // custom 
                            {
                                // add g as an option
                                COption o = new COption();
                                o.id = 110; // force to gas g
                                o.value = "G";
                                c.Items.Add(o);
                            }
                        }
                        break;
                    // A fixed two-entry list with ids 0 and 1, with the first entry selected. opts
                    // stays null, and cmbSizeEvaluation is one of the names the empty-result
                    // branch does not clear, so these entries survive to the end of the method.
                    case "cmbSizeEvaluation":    // used to pass in a special parameter to instruct the algorith to work in certain manner
                        {
                            c.Items.Clear();
                            COption o1 = new COption();
                            o1.id = 0;
                            o1.value = "Smallest Size Allowed";
                            c.Items.Add(o1);

                            COption o2 = new COption();
                            o2.id = 1;
                            o2.value = "Same Size as Pipe";
                            c.Items.Add(o2);

                            c.SelectedIndex = 0;
                        }
                        break;        
                    // Unlisted names, including every cmbRowNUOM unit combo, leave opts null here;
                    // those unit combos are handled by the fluid-type switch below.
                    default: 
                        break;
                }
            }
            catch( Exception ex )
            {
                System.Windows.Forms.MessageBox.Show("Trouble getting values from PDRC for: " + c.Name + " : " + ex.Message.ToString());
            }





            // A second pass for the unit rows, keyed on the fluid type text. It only replaces opts
            // for the cmbRowNUOM names; for every other combo its conditions are false and the
            // result of the first switch stands. A fluid type text outside the four cases changes
            // nothing.
            try // world conditions selections 
            {
                switch (cmbFluidType.Text) // filter options based upon fluid type
                {
                    // Liquid is the only fluid type that queries cmbRow7UOM and cmbRow8UOM, both
                    // as pressure units. Under Gas, Steam or Two-Phase those two combos get a null
                    // opts and are emptied by the empty-result branch.
                    case "Liquid":
                        if (c.Name == "cmbRow2UOM")
                        {
                            opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iFLOWRATE);
                        }
                        if (c.Name == "cmbRow3UOM")
                        {
                            opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iINLETPRESSUREUNIT);
                        }
                        if (c.Name == "cmbRow6UOM")
                        {
                            opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iINLETTEMPERATUREUNIT);
                        }
                        if (c.Name == "cmbRow7UOM")
                        {
                            opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iINLETPRESSUREUNIT);
                        }
                        if (c.Name == "cmbRow8UOM")
                        {
                            opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iINLETPRESSUREUNIT);
                        }
                        break;
                    // Gas flow units replace the liquid list for cmbRow2UOM; the pressure and
                    // temperature rows use the same codes as for Liquid.
                    case "Gas":
                        if (c.Name == "cmbRow2UOM")
                        {
                            opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iGASFLOWRATE);
                        }
                        if (c.Name == "cmbRow3UOM")
                        {
                            opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iINLETPRESSUREUNIT);
                        }
                        if (c.Name == "cmbRow6UOM")
                        {       
                            opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iINLETTEMPERATUREUNIT);
                        }
                        if (c.Name == "cmbRow9UOM")
                        {       
                            // opts is set to null so the query-driven fill below is skipped.
                            // Because cmbRow9UOM is also excluded from the clear in the
                            // empty-result branch, these two hand-built entries are what the user
                            // sees.
                            opts = null;    // use special behaviour in this case
                            cmbRow9UOM.Items.Clear();
                            
                            COption o = new COption();
                            o.id = 41;
                            o.value = "MW"; 
                            c.Items.Add(o);
                            
                            o = new COption();
                            o.id = 52;
                            o.value = "G";
                            c.Items.Add(o);

                            // MW becomes the default selection for gas; setComboSelection is given
                            // the display text, not the id.
                            if (c.Name == "cmbRow9UOM" && cmbFluidType.Text == "Gas")
                            {
                                 setComboSelection(ref c, "MW");
                            }
                        }
                        break;
                    // Steam handles only flow, pressure and temperature; cmbRow9UOM gets no query
                    // here and keeps its items, because the empty-result branch skips it.
                    case "Steam":
                        if (c.Name == "cmbRow2UOM")
                        {
                            opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iSTEAMFLWRTE);
                        }
                        if (c.Name == "cmbRow3UOM")
                        {
                            opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iINLETPRESSUREUNIT);
                        }
                        if (c.Name == "cmbRow6UOM")
                        {
                            opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iINLETTEMPERATUREUNIT);
                        }
                        break;
                    case "Two-Phase":
                        if (c.Name == "cmbRow2UOM")
                        {
                            opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iMASSFLOWRATE);
                        }
                        if (c.Name == "cmbRow3UOM")
                        {
                            opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iINLETPRESSUREUNIT);
                        }
                        if (c.Name == "cmbRow6UOM")
                        {
                            opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iINLETTEMPERATUREUNIT);
                        }
                        // For Two-Phase, the row 9 unit list comes from the gas density unit
                        // query. It therefore goes through the normal fill and, being cmbRow9UOM,
                        // ends with its selection cleared rather than restored.
                        if (c.Name == "cmbRow9UOM")
                        {
                            opts = m_PDRC.GetOptions(pdrcConfig, PDRC.Sizing.iGASDENSITYUNIT);
                        }
                        break;

                    default:
                        break;
                }
            }
            catch( Exception ex )
            {
                // A failing query here leaves opts as the first switch left it, which is null for
                // the unit rows, so that combo goes to the empty-result branch.
                System.Windows.Forms.MessageBox.Show("Unable to populate service combobox " + c.Name + "\r\nError: " + ex.Message);
            }

            // Fields.Count counts columns, not rows. A recordset with columns but no rows still
            // enters this branch and leaves the combo holding only the fixed leading entries added
            // below.
            if (opts != null && opts.Fields.Count != 0) // only do this if we got back some records
            {
                // The current text is captured before the list is emptied, so it can be looked for
                // among the new rows and reselected.
                string storedOption = c.Text; // now reset cleared values if possible
                c.Items.Clear();                // doing this way is cleaner as it doesn't upset any pre-selected behaviours (ie. MW/SG
                                                // in cmbRow9UOM)
                try
                {
                    // "No Preference" is added before the query rows so it sits at index 0; it
                    // carries id -9999. The same entry is added for cmbItemPacking and cmbPacking
                    // below.
                    if (c.Name == "cmbItemTrimCharacter")
                    {
                        COption o = new COption();
                        o.id = -9999;
                        o.value = "No Preference";
                        c.Items.Add(o);
                    }
                    if (c.Name == "cmbItemPacking")
                    {
                        COption o = new COption();
                        o.id = -9999;
                        o.value = "No Preference";
                        c.Items.Add(o);
                    }

                    if( c.Name == "cmbPacking")
                    {
                        COption o = new COption();
                        o.id = -9999;
                        o.value = "No Preference";
                        c.Items.Add(o);
                    }

                    if (c.Name == "cmbRow9UOM" && cmbFluidType.Text == "Gas")
                    {
                        setComboSelection(ref c, "MW");
                    }

                    // The positioner type list starts with a "-" entry of id 0, and the loop below
                    // leaves out any returned row whose id is 5.
                    if( c.Name == "cmbPositioneType" )
                    {
                        COption o = new COption();
                        o.id = 0;
                        o.value = "-";
                        c.Items.Add(o);                            
                    }

                }
                catch( Exception ex )
                {
                    System.Windows.Forms.MessageBox.Show("Unable to set No Preference option for combo box: " + c.Name + "\r\nError: " + ex.Message);
                }

                bool blValueIsInList = false;
                // Rewinds to the first record when there is one, so the copy starts at the top of
                // the recordset.
                if (!opts.EOF) opts.MoveFirst(); // start
                // Only System.Data.DataException is caught around this loop; any other exception,
                // such as a failed Convert call, leaves LoadCombo.
                try
                {
                    while (!opts.EOF) // loop
                    {
                        COption newitem = new COption();
                        // Column 0 is read as the id and must convert to a 32-bit integer. Column
                        // 1 holds the display text for most lists. The pipe size lists take column
                        // 1 when ItemLengthUOM is "in" and column 2 for any other unit, so the
                        // same size id shows inch or metric text.
                        newitem.id = Convert.ToInt32(opts.Fields[0].Value);
                        if (c.Name == "cmbPipeInSize" || c.Name == "cmbPipeOutSize")
                        {
                            if (ItemLengthUOM == "in")
                            {
                                newitem.value = Convert.ToString(opts.Fields[1].Value);
                            }
                            else
                            {
                                newitem.value = Convert.ToString(opts.Fields[2].Value);
                            }
                        }
                        else
                        {
                            newitem.value = Convert.ToString(opts.Fields[1].Value);
                        }


                        // The match is tested against the unit-specific text just chosen, so a
                        // stored inch size finds no match after a switch to another unit. The test
                        // also runs before the positioner id 5 filter below.
                        if (newitem.value == storedOption)
                        {
                            blValueIsInList = true;
                        }

                        if (c.Name == "cmbPositioneType")
                        {
                            if (newitem.id != 5)
                            {
                                c.Items.Add(newitem);
                            }
                        }
                        else
                        {
                            c.Items.Add(newitem);
                        }

                        opts.MoveNext();
                    }

                }
                catch (System.Data.DataException ex)
                {
                    System.Windows.Forms.MessageBox.Show("Unable to add record options for combo box " + c.Name + "\r\nError: " + ex.Message);
                }

                // Close the query
                opts.Close();

                try
                {
                    // The previous text is reselected only when it appeared among the new rows.
                    // For example, a rating class still offered stays chosen, while one no longer
                    // offered is cleared by passing an empty string. cmbRow9UOM and cmbFluidName
                    // always take the clearing branch.
                    if (blValueIsInList && c.Name != "cmbRow9UOM" && c.Name != "cmbFluidName") // select the original value
                    {
                        setComboSelection(ref c, storedOption);
                    }
                    else
                    {
                        setComboSelection( ref c , "" ); // clear select to force message
                    }

                    // A non-empty fluid name is passed to setComboSelection again even when it was
                    // not among the new rows, after the clear above.
                    if( c.Name == "cmbFluidName" && storedOption != "" ) // maintain user fluid name
                    {
                        setComboSelection(ref c, storedOption);
                    }

                }
                catch (Exception ex )
                {
                    System.Windows.Forms.MessageBox.Show("Unable to set selection behaviour for combobox " + c.Name + "\r\nError: " + ex.Message);
                }
            }
            else
            {
                // No usable options came back. cmbSizeEvaluation and cmbRow9UOM keep the entries
                // built by hand above, and cmbItemFailPosition, cmbService and cmbActuatorAction
                // keep their current lists. Every other combo is emptied so it shows no values
                // from an earlier load.
                if (c.Name != "cmbSizeEvaluation" && c.Name != "cmbRow9UOM" && c.Name != "cmbItemFailPosition" && c.Name != "cmbService" && c.Name != "cmbActuatorAction")
                {
                    try
                    {
                        c.Items.Clear();
                    }
                    catch (Exception ex)
                    {
                        System.Windows.Forms.MessageBox.Show("Unable to Clear items from Combo box " + c.Name + "\r\nError: " + ex.Message);
                    }
                }                    
            }
        }


        /// <summary>
        /// Builds rows for the accepted, warning and rejected solution lists. Each row's size text
        /// depends on whether the solution has a reducing body and on ItemLengthUOM. The rejected
        /// list is cleared and refilled in arBadSolutions order.
        /// </summary>
        private void LoadSolutionGrid()
        {
            tabProcessing.Show();

            // Every branch below assigns itemSize, so no row carries the size text of the previous
            // solution.
            string itemSize = "";
            
            foreach (typeSolution d in arGoodSolutions)
            {
                // A solution whose inlet size id differs from its valve size id shows three sizes.
                // With "in", inlet 4, valve 3 and outlet 4 give "4x3x4 in"; with equal ids only
                // the valve size shows, for example "3 in". Any other unit uses the millimetre
                // fields, and the numbers follow double.ToString in the current culture.
                if (d.inlet_size_id != d.valve_size_id) // reducing body
                {
                    if (ItemLengthUOM == "in")
                    {
                        itemSize = d.inlet_sizein.ToString() + "x" + d.valve_sizein.ToString() + "x" + d.outlet_sizein.ToString() + " " + ItemLengthUOM;
                    }
                    else
                    {
                        itemSize = d.inlet_sizemm.ToString() + "x" + d.valve_sizemm.ToString() + "x" + d.outlet_sizemm.ToString() + " " + ItemLengthUOM;                       
                    }
                }
                else
                {
                    if (ItemLengthUOM == "in")
                    {
                        itemSize = d.valve_sizein.ToString() + " " + ItemLengthUOM;
                    }
                    else
                    {
                        itemSize = d.valve_sizemm.ToString() + " " + ItemLengthUOM;
                    }
                }


                // Column order: valve type, model, size, rating class, construction, material, end
                // connection, trim, flow direction, Cv, message number, severity, and then the
                // message text only when it is not null.
                ListViewItem newitem = new ListViewItem();
                newitem.Text = d.valve_type;
                newitem.SubItems.Add(d.model_desc);
                newitem.SubItems.Add(itemSize);
                newitem.SubItems.Add(d.rating_class);
                newitem.SubItems.Add(d.construction_type);
                newitem.SubItems.Add(d.material);
                newitem.SubItems.Add(d.end_connection);
                newitem.SubItems.Add(d.trim_type);
                newitem.SubItems.Add(d.flow_direction);    
                newitem.SubItems.Add(d.cv.ToString());
                newitem.SubItems.Add(d.sizing_message_number.ToString());
                newitem.SubItems.Add(d.sizing_message_severity.ToString());
                if (d.sizing_message != null)
                {
                    newitem.SubItems.Add(d.sizing_message);  
                }
                // Messages are pumped after each row so the window stays responsive while a long
                // list is processed.
                Application.DoEvents();
            }


            // Warning solutions use the same size rules and column order as the accepted ones
            // above.
            foreach( typeSolution d in arWarningSolutions )
            {
                if (d.inlet_size_id != d.valve_size_id) // reducing body
                {
                    if (ItemLengthUOM == "in")
                    {
                        itemSize = d.inlet_sizein.ToString() + "x" + d.valve_sizein.ToString() + "x" + d.outlet_sizein.ToString() + " " + ItemLengthUOM;
                    }
                    else
                    {
                        itemSize = d.inlet_sizemm.ToString() + "x" + d.valve_sizemm.ToString() + "x" + d.outlet_sizemm.ToString() + " " + ItemLengthUOM;                       
                    }
                }
                else
                {
                    if (ItemLengthUOM == "in")
                    {
                        itemSize = d.valve_sizein.ToString() + " " + ItemLengthUOM;
                    }
                    else
                    {
                        itemSize = d.valve_sizemm.ToString() + " " + ItemLengthUOM;
                    }
                }


                ListViewItem newitem = new ListViewItem();
                newitem.Text = d.valve_type;
                newitem.SubItems.Add(d.model_desc);
                newitem.SubItems.Add(itemSize);
                newitem.SubItems.Add(d.rating_class);
                newitem.SubItems.Add(d.construction_type);
                newitem.SubItems.Add(d.material);
                newitem.SubItems.Add(d.end_connection);
                newitem.SubItems.Add(d.trim_type);
                newitem.SubItems.Add(d.flow_direction);   
                newitem.SubItems.Add(d.cv.ToString());
                newitem.SubItems.Add(d.sizing_message_number.ToString());
                newitem.SubItems.Add(d.sizing_message_severity.ToString());
                if (d.sizing_message != null)
                {
                    newitem.SubItems.Add(d.sizing_message);  
                }
                Application.DoEvents();
            }

            // Clearing first makes each row's index equal its index in arBadSolutions, which
            // lvBadSolutionProcessing_SelectedIndexChanged depends on.
            lvBadSolutionProcessing.Items.Clear();
            foreach( typeSolution d in arBadSolutions )
            {

                if (d.inlet_size_id != d.valve_size_id) // reducing body
                {
                    if (ItemLengthUOM == "in")
                    {
                        itemSize = d.inlet_sizein.ToString() + "x" + d.valve_sizein.ToString() + "x" + d.outlet_sizein.ToString() + " " + ItemLengthUOM;
                    }
                    else
                    {
                        itemSize = d.inlet_sizemm.ToString() + "x" + d.valve_sizemm.ToString() + "x" + d.outlet_sizemm.ToString() + " " + ItemLengthUOM;                       
                    }
                }
                else
                {
                    if (ItemLengthUOM == "in")
                    {
                        itemSize = d.valve_sizein.ToString() + " " + ItemLengthUOM;
                    }
                    else
                    {
                        itemSize = d.valve_sizemm.ToString() + " " + ItemLengthUOM;
                    }
                }                



                ListViewItem newitem = new ListViewItem();
                newitem.Text = d.valve_type;
                newitem.SubItems.Add(d.model_desc);
                newitem.SubItems.Add(itemSize);
                newitem.SubItems.Add(d.rating_class);
                newitem.SubItems.Add(d.construction_type);
                newitem.SubItems.Add(d.material);
                newitem.SubItems.Add(d.end_connection);
                newitem.SubItems.Add(d.trim_type);
                newitem.SubItems.Add(d.flow_direction);                       
                newitem.SubItems.Add(d.cv.ToString());
                newitem.SubItems.Add(d.sizing_message_number.ToString() );
                newitem.SubItems.Add( d.sizing_message_severity.ToString() );
                // A null message still adds an empty column here, so the eight flow-regime flags
                // that follow always sit in the same columns.
                newitem.SubItems.Add(d.sizing_message == null ? "" : d.sizing_message.ToString());

                newitem.SubItems.Add(d.bCavitating.ToString());
                newitem.SubItems.Add(d.bCritical.ToString());
                newitem.SubItems.Add(d.bFlashing.ToString());
                newitem.SubItems.Add(d.bIncipient.ToString());
                newitem.SubItems.Add(d.bLaminar.ToString());
                newitem.SubItems.Add(d.bSubcritical.ToString());
                newitem.SubItems.Add(d.bTransitional.ToString());
                newitem.SubItems.Add(d.bTurbulent.ToString());

                // Each rejected row is added as soon as it is built, and a DoEvents follows, so
                // the list grows visibly during the loop.
                lvBadSolutionProcessing.Items.Add(newitem);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Shows the chosen rejected solution's results in the processing grid. The rows are added
        /// in arBadSolutions order, so a row's index is its solution's index.
        /// </summary>
        private void lvBadSolutionProcessing_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // A ListView also raises this event when the selection is cleared, which leaves
            // SelectedIndices empty; the check skips that case, and with several rows selected
            // only the first selected index is used.
            if (lvBadSolutionProcessing.SelectedIndices.Count > 0)
            {
                DisplayResult((typeSolution)arBadSolutions[lvBadSolutionProcessing.SelectedIndices[0]]);
            }
        }


        // optimized PDRC.API calls based upon iterative or set-based procedure
        private void LoadPopulation(int nStages, double maxCvFactor)
        {
            
            // Pending messages are processed before the solution queries begin.
            Application.DoEvents();

            // some master lists
            arSolutions.Clear();

            // One configuration is shared by every type query. PrepareQueryInput fills it from the
            // current inputs, the pressure-drop limit and Cv factor are then added, and only
            // iValveTypeID changes inside the loop.
            PDRC.IConfiguration pdrcConfig = new PDRC.Configuration();
            PrepareQueryInput(pdrcConfig);

            pdrcConfig.dMaxDPbar = GetDPMaxService();
            pdrcConfig.dMaxCvFactor = maxCvFactor;

            // run through each of the valve types and call source server
            ADODB.Recordset poSize = null;

            // One GetSolutions call is made per checked item, in list order. Unchecked types add
            // nothing, and with none checked arSolutions ends empty because it was cleared above.
            foreach (ListViewItem lvi in lvItemPreferredTypes.Items) // populate
            {
                if (lvi.Checked)
                {
                       
                    // The item's Tag must hold an integer text. It is parsed as Int64 and then
                    // narrowed to int; a Tag that does not parse throws, and nothing in this
                    // method catches it.
                    pdrcConfig.iValveTypeID = (int)Convert.ToInt64(lvi.Tag.ToString()); // convert to PDRC language

                    poSize = m_PDRC.GetSolutions(pdrcConfig);

                    // A null result for a type is skipped, so arSolutions holds rows only from
                    // types that returned a recordset.
                    if ( poSize != null )
                    {
                        poSize.MoveFirst();
                        while( !poSize.EOF )
                        {
                            Application.DoEvents();
                            typeSolution s = new typeSolution();

                            // Fields are read by column name, so a missing column or a DBNull
                            // value makes the conversion throw and ends the whole load. Some
                            // column names differ from the field names: valve_model fills
                            // model_desc and ratedcv fills cv.
                            s.valve_type_id = Convert.ToInt64( poSize.Fields["valve_type_id"].Value );
                            s.valve_type = Convert.ToString(poSize.Fields["valve_type"].Value);    
                            s.valve_model_id = Convert.ToInt64(poSize.Fields["valve_model_id"].Value );
                            s.model_desc = Convert.ToString(poSize.Fields["valve_model"].Value );
                            s.inlet_size_id = Convert.ToInt64(poSize.Fields["valve_inlet_size_id"].Value);
                            s.inlet_sizein = Convert.ToDouble(poSize.Fields["valve_inlet_sizein"].Value);
                            s.inlet_sizemm = Convert.ToDouble(poSize.Fields["valve_inlet_sizemm"].Value);
                            s.valve_size_id = Convert.ToInt64( poSize.Fields["valve_size_id"].Value );
                            s.valve_sizein = Convert.ToDouble( poSize.Fields["valve_sizein"].Value );
                            s.valve_sizemm = Convert.ToDouble( poSize.Fields["valve_sizemm"].Value );
                            s.outlet_size_id = Convert.ToInt64(poSize.Fields["valve_outlet_size_id"].Value);
                            s.outlet_sizein = Convert.ToDouble(poSize.Fields["valve_outlet_sizein"].Value);
                            s.outlet_sizemm = Convert.ToDouble(poSize.Fields["valve_outlet_sizemm"].Value);
                            // The rating system id comes from the current cmbRatingSystem
                            // selection, not from the recordset, so every solution of this load
                            // gets the same value.
                            s.rating_system_id = GetComboSelectedOptionID(cmbRatingSystem);
                            s.rating_class_id = Convert.ToInt64(poSize.Fields["rating_class_id"].Value);
                            s.rating_class = Convert.ToString(poSize.Fields["rating_class"].Value);
                            // The equivalent rating id is looked up from the rating class id
                            // through axMNSS1.getEquivRatingID, one call per row.
                            s.rating_equiv_id = axMNSS1.getEquivRatingID((int)s.rating_class_id);  // method to convert ratings
                            s.construction_id = Convert.ToInt64(poSize.Fields["construction_id"].Value);
                            s.construction_type = Convert.ToString(poSize.Fields["construction_type"].Value);
                            s.material_id = Convert.ToInt64(poSize.Fields["material_id"].Value);
                            s.material = Convert.ToString(poSize.Fields["material"].Value);
                            s.end_conn_id = Convert.ToInt64(poSize.Fields["end_conn_id"].Value);                                
                            s.end_connection = Convert.ToString(poSize.Fields["end_connection"].Value); 
                            s.trim_type_id = Convert.ToInt64(poSize.Fields["trim_type_id"].Value);
                            // The stage count is derived from the trim type id read on the line
                            // before, so this line must stay after trim_type_id is set.
                            s.nNumStages = GetNumStages((int)s.trim_type_id);
                            s.trim_type = Convert.ToString(poSize.Fields["trim_type"].Value);
                            s.cv_id = Convert.ToInt64(poSize.Fields["ratedcv_id"].Value);
                            s.cv = Convert.ToDouble(poSize.Fields["ratedcv"].Value);
                            s.max_cv_id = Convert.ToInt64(poSize.Fields["maxcv_id"].Value);
                            s.max_cv = Convert.ToDouble(poSize.Fields["maxcv"].Value);
                            s.flow_direction_id = Convert.ToInt64( poSize.Fields["flow_direction_id"].Value );
                            s.flow_direction = Convert.ToString( poSize.Fields["flow_direction"].Value );
                            s.leakage_class_id = Convert.ToInt64(poSize.Fields["leakage_class_id"].Value);
                            s.leakage_class = Convert.ToString(poSize.Fields["leakage_class"].Value);
                            s.seatringtype_id = Convert.ToInt64(poSize.Fields["seatringtype_id"].Value);
                            // The seat ring text comes from the seat_ring_type column, whose name
                            // has underscores, unlike the seatringtype_id column.
                            s.seatringtype = Convert.ToString(poSize.Fields["seat_ring_type"].Value);
                            s.plug_type_id = Convert.ToInt64 (poSize.Fields["plug_type_id"].Value );
                            s.plug_type = Convert.ToString ( poSize.Fields["plug_type"].Value );
                            arSolutions.Add(s);
                            poSize.MoveNext();
                        }
                        // The recordset is closed once its rows are copied, before the next type's
                        // query.
                        poSize.Close();
                    } // poSize != null
                } // lv item checked
            } // lv type loop
        } // LoadPopulation
    } // ucGuidedSell
} // namespace GSCtrl
