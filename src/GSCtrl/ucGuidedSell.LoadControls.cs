/*
 * Fills a solution's positioner, tubing and approval data for a quote, checks the tubing size
 * against the actuator in the database, copies a chosen solution's valve ids into a query input,
 * and loads the valve-type lists and the tab pages' combo boxes. PreparePositionerTubingInput
 * reads actuator data from the solution and user choices from combo boxes. It fills the other
 * positioner options from GetFirstOption and writes their ids back into the configuration, then
 * calls CheckTubingWithActuator, which opens and closes the shared m_QSRC.m_mnssconn connection.
 * The tab loaders walk each tab page's controls and recurse through containers down to enabled
 * combo boxes, which LoadCombo fills.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MNSSEL;
using PDRC;
using System.Data.OleDb;

namespace GSCtrl
{
    public partial class ucGuidedSell : System.Windows.Forms.UserControl
	{
        #region Prepare Quote

        /// <summary>
        /// tempS is passed by ref, so the positioner, tubing and approval fields set here stay on
        /// the caller's solution. Element 0 of arActuatorTrimData must exist, because its actuator
        /// data is read first.
        /// </summary>
        private void PreparePositionerTubingInput(IConfiguration qi, ref ucGuidedSell.typeSolution tempS)
        {
            ucGuidedSell.typeActuatorTrimData actuatordata = (ucGuidedSell.typeActuatorTrimData)tempS.arActuatorTrimData[0];
            actuatorData ad = actuatordata.ad;
            // The actuator model goes into qi before any GetFirstOption call, so every later call
            // that receives qi already sees the selected actuator model.
            qi.iActuatorModelID = ad.s_lActuatorModelID;
            // Each user-chosen option takes its id from qi and its text from the matching combo.
            // The two are not cross-checked, so the id still comes from qi even when the combo has
            // no selection.
            tempS.m_Positioner.PositionerType.id = (int)qi.iGSPositionerTypeID;
            if (this.cmbPositioneType.SelectedItem != null)
            {
                // The null check matters: with no selection, reading .value from the cast would
                // throw a NullReferenceException, so the text is set to an empty string instead.
                tempS.m_Positioner.PositionerType.value = ((COption)cmbPositioneType.SelectedItem).value;
            }
            else
            {
                tempS.m_Positioner.PositionerType.value = "";
            }

            // Unlike the neighbouring ids, this one is assigned without an int cast, so its type
            // must already fit PositionerModel.id.
            tempS.m_Positioner.PositionerModel.id = qi.iGSPositionerModelID;
            if (this.cmbItemPositionerModel.SelectedItem != null)
            {
                tempS.m_Positioner.PositionerModel.value = ((COption)cmbItemPositionerModel.SelectedItem).value;   
            }
            else
	        {
                tempS.m_Positioner.PositionerModel.value = "";
                }

            tempS.m_Positioner.DisplayOption.id = qi.iGSDisplayOptionID;
            if (this.cmbPositioneDisplayOption.SelectedItem != null)
            {
                tempS.m_Positioner.DisplayOption.value = ((COption)cmbPositioneDisplayOption.SelectedItem).value;
            }
            else
            {
                tempS.m_Positioner.DisplayOption.value = "";
            }

            tempS.m_Positioner.DiagnosticLevel.id = (int)qi.iGSDiagnosticsID;
            if (this.cmbPosDiagnosticLevel.SelectedItem != null)
            {
                tempS.m_Positioner.DiagnosticLevel.value = ((COption)cmbPosDiagnosticLevel.SelectedItem).value;
            }
            else
            {
                tempS.m_Positioner.DiagnosticLevel.value = "";
            }

            tempS.m_Positioner.TransmitSwitch.id = (int)qi.iGSPositionerSwitchID;
            if (this.cmbPosSwitches.SelectedItem != null)
            {
                tempS.m_Positioner.TransmitSwitch.value = ((COption)cmbPosSwitches.SelectedItem).value;
            }
            else
            {
                tempS.m_Positioner.TransmitSwitch.value = "";
            }

            tempS.m_Positioner.OffShoreService.id = (int)qi.iGSOffshoreServiceID;
            if (this.cmbPosOffShore.SelectedItem != null)
            {
                tempS.m_Positioner.OffShoreService.value = ((COption)cmbPosOffShore.SelectedItem).value;
            }
            else
            {
                tempS.m_Positioner.OffShoreService.value = "";
            }

            tempS.m_Positioner.ElecConnection.id = (int)qi.iGSElectricalConnectionID;
            if (this.cmbPosElectConn.SelectedItem != null)
            {
                tempS.m_Positioner.ElecConnection.value = ((COption)cmbPosElectConn.SelectedItem).value;
            }
            else
            {
                tempS.m_Positioner.ElecConnection.value = "";
            }

            tempS.m_Positioner.Airset.id = (int)qi.iGSPositionerAirsetID;
            if (this.cmbPosAirSet.SelectedItem != null)
            {
                tempS.m_Positioner.Airset.value = ((COption)cmbPosAirSet.SelectedItem).value;
            }
            else
            {
                tempS.m_Positioner.Airset.value = "";
            }

            tempS.m_Positioner.AirsetGauge.id = (int)qi.iGSPositionerAirsetGaugeID;
            if (this.cmbPosAirSetGauge.SelectedItem != null)
            {
                tempS.m_Positioner.AirsetGauge.value = ((COption)cmbPosAirSetGauge.SelectedItem).value;
            }
            else
            {
                tempS.m_Positioner.AirsetGauge.value = "";
            }

            tempS.m_Positioner.GaugeInternals.id = (int)qi.iGSGaugeInternalsID;
            if (this.cmbPosGaugeInternals.SelectedItem != null)
            {
                tempS.m_Positioner.GaugeInternals.value = ((COption)cmbPosGaugeInternals.SelectedItem).value;
            }
            else
            {
                tempS.m_Positioner.GaugeInternals.value = "";
            }

            tempS.m_Positioner.DoubleActing.id = (int)qi.iGSDoubleActingID;
            if (this.cmbPosDoubleActing.SelectedItem != null)
            {
                tempS.m_Positioner.DoubleActing.value = ((COption)cmbPosDoubleActing.SelectedItem).value;
            }
            else
            {
                tempS.m_Positioner.DoubleActing.value = "";
            }

            
            // Defaults 
            // Manufacturer
            tempS.m_Positioner.Manufacturer.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.PositionerMFG)[0]);
            // Each default is an id and text pair, taken from elements 0 and 1 of what
            // GetFirstOption returns for that category. Convert.ToInt32 throws if element 0 is
            // DBNull or not numeric, while Convert.ToString turns a null object into an empty
            // string.
            tempS.m_Positioner.Manufacturer.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.PositionerMFG)[1]);
            // The default id is written back into qi at once, so the configuration passed to the
            // next GetFirstOption call already carries the choices made above it. Reordering these
            // blocks can change the defaults that come back.
            qi.iGSPositionerMFGID = (int)tempS.m_Positioner.Manufacturer.id;
            
            // Action
            tempS.m_Positioner.Action.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.PositionerAction)[0]);
            tempS.m_Positioner.Action.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.PositionerAction)[1]);
            qi.iGSPositionerActionID = (int)tempS.m_Positioner.Action.id;
            
            // CamCharacteristics
            tempS.m_Positioner.CamCharacter.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.CamCharacteristics)[0]);
            tempS.m_Positioner.CamCharacter.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.CamCharacteristics)[1]);
            qi.iGSCamCharacteristicID = (int)tempS.m_Positioner.CamCharacter.id;
            
            // Air Connections
            tempS.m_Positioner.AirConnection.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.AirConnections)[0]);
            tempS.m_Positioner.AirConnection.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.AirConnections)[1]);
            qi.iGSPositionerAirConnectionID = (int)tempS.m_Positioner.AirConnection.id;

            // InputSignal
            tempS.m_Positioner.InputSignal.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.InputSignal)[0]);
            tempS.m_Positioner.InputSignal.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.InputSignal)[1]);
            qi.iGSInputSignalID = (int)tempS.m_Positioner.InputSignal.id;
            
            // Spring Range
            tempS.m_Positioner.Range.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.SpringRange)[0]);
            tempS.m_Positioner.Range.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.SpringRange)[1]);
            qi.iGSRangeID = (int)tempS.m_Positioner.Range.id;
            
            // PneumaticConfiguration
            tempS.m_Positioner.Pneumatics.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.PneumaticConfig)[0]);
            tempS.m_Positioner.Pneumatics.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.PneumaticConfig)[1]);
            qi.iGSPneumaticsID = (int)tempS.m_Positioner.Pneumatics.id;
            
            // Controller
            tempS.m_Positioner.Controller.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.Controller)[0]);
            tempS.m_Positioner.Controller.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.Controller)[1]);
            qi.iGSControllerID = (int)tempS.m_Positioner.Controller.id;
            
            // Tropicalization
            tempS.m_Positioner.Tropicalizatioin.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.Tropicalizatioin)[0]);
            tempS.m_Positioner.Tropicalizatioin.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.Tropicalizatioin)[1]);
            qi.iGSTropicalizationID = (int)tempS.m_Positioner.Tropicalizatioin.id;
            
            // RemoteMount
            tempS.m_Positioner.RemoteMount.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.RemoteMount)[0]);
            tempS.m_Positioner.RemoteMount.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.RemoteMount)[1]);
            qi.iGSRemoteMountID = (int)tempS.m_Positioner.RemoteMount.id;
            
            // MountingKit
            tempS.m_Positioner.MountingKit.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.MountingKit)[0]);
            tempS.m_Positioner.MountingKit.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.MountingKit)[1]);
            qi.iGSMountingKitID = (int)tempS.m_Positioner.MountingKit.id;
            
            // CoverMaterial
            tempS.m_Positioner.CoverMaterial.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.CoverMaterial)[0]);
            tempS.m_Positioner.CoverMaterial.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.CoverMaterial)[1]);
            qi.iGSPositionerCoverMatlID = (int)tempS.m_Positioner.CoverMaterial.id;
            
            // Case Material
            tempS.m_Positioner.CaseMaterial.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.CaseMaterial)[0]);
            tempS.m_Positioner.CaseMaterial.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.CaseMaterial)[1]);
            qi.iGSPositionerCaseMatlID = (int)tempS.m_Positioner.CaseMaterial.id;
            
            // InternalMaterial
            tempS.m_Positioner.InternalMaterial.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.InternalMaterial)[0]);
            tempS.m_Positioner.InternalMaterial.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.InternalMaterial)[1]);
            qi.iGSInternalMatlID = (int)tempS.m_Positioner.InternalMaterial.id;
            
            // Positioner Gauges
            tempS.m_Positioner.PositionerGauges.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.PositionerGauges)[0]);
            tempS.m_Positioner.PositionerGauges.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.PositionerGauges)[1]);
            qi.iGSPositionerGaugeID = (int)tempS.m_Positioner.PositionerGauges.id;

            // LightningProtection
            tempS.m_Positioner.LightningProtection.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.LightningProtection)[0]);
            tempS.m_Positioner.LightningProtection.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.LightningProtection)[1]);
            qi.iGSLightningProtectionID = (int)tempS.m_Positioner.LightningProtection.id;
            
            // EpoxyCoating
            tempS.m_Positioner.EpoxyCoating.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.EpoxyCoating)[0]);
            tempS.m_Positioner.EpoxyCoating.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.EpoxyCoating)[1]);
            qi.iGSEpoxyCoatingID = (int)tempS.m_Positioner.EpoxyCoating.id;
            
            // FirmwareDownload
            tempS.m_Positioner.FirmwareDownload.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.FirmwareDownload)[0]);
            tempS.m_Positioner.FirmwareDownload.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.FirmwareDownload)[1]);
            qi.iGSFirmwareID = (int)tempS.m_Positioner.FirmwareDownload.id;
            
            // TightShutoff
            tempS.m_Positioner.TightShutoff.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.TightShutoff)[0]);
            tempS.m_Positioner.TightShutoff.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.TightShutoff)[1]);
            qi.iGSTightShutOffID = (int)tempS.m_Positioner.TightShutoff.id;
            
            // Sunshade
            tempS.m_Positioner.Sunshade.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.Sunshade)[0]);
            tempS.m_Positioner.Sunshade.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.Sunshade)[1]);
            qi.iGSSunshadeID = (int)tempS.m_Positioner.Sunshade.id;

            //Set querry input for Tubing
            tempS.m_Tubing.TubingMaterial.id = (int)qi.iTubingMatlID;
            tempS.m_Tubing.TubingSize.id = (int)qi.iFittingSizeID;
            tempS.m_Tubing.FittingTypeMaterial.id = (int)qi.iFittingTypeID;
            // The actuator model and size come from the same trim data read at the top, so the
            // tubing check matches the actuator stored in qi.
            CheckTubingWithActuator(ref tempS.m_Tubing, (int)ad.s_lActuatorModelID, (int)ad.s_lActuatorSizeID);

            //Set querry input for Approvals
            tempS.m_Approvals.Agency.id = (int)qi.iGSPositionerAgencyID;
            tempS.m_Approvals.Approval.id = (int)qi.iGSPositionerApprovalID;
            tempS.m_Approvals.ApprovalDesc.id = (int)qi.iGSApprovalDescriptionID;
            // ApprovalNote is the one default whose id is not copied back into qi.
            tempS.m_Approvals.ApprovalNote.id = System.Convert.ToInt32(GetFirstOption(qi,GSPositioner.ApprovalNote)[0]);
            tempS.m_Approvals.ApprovalNote.value = System.Convert.ToString(GetFirstOption(qi,GSPositioner.ApprovalNote)[1]);
        }

        /// <summary>
        /// Replaces tubingdata.TubingSize.id with a fitting size the given actuator model and size
        /// can take, and leaves it unchanged when the query returns no row. On leaving, it closes
        /// the shared connection whenever it is open, even if it was open on entry, so callers
        /// cannot count on it staying open.
        /// </summary>
        private void CheckTubingWithActuator(ref typeTubingData tubingdata,int actuatormodelid, int actuatorsizeid)
        {
            // check if selected tubing is not available
            string sSQL = "";
            if (m_QSRC.m_mnssconn.State == ConnectionState.Closed)
            {
                m_QSRC.m_mnssconn.Open();
            }
            // TUBING_S is joined to itself: PREFERRED is the requested size and AVAILABLE holds
            // the sizes listed for this actuator, with the same unit and an inner diameter at
            // least as large. Sorting by diameter and taking the top row picks the smallest fit.
            // For example, a preferred size of 6 mm against allowed sizes of 4, 8 and 10 mm yields
            // 8 mm, and a preferred size that is itself allowed returns itself.
            sSQL = "SELECT TOP 1 AVAILABLE.FITTING_SIZE_ID " +
                    "FROM ACTUATOR_FITTING_SIZE_L as ACTUATORTUBING, TUBING_S as AVAILABLE, TUBING_S as PREFERRED " +
                    "WHERE PREFERRED.FITTING_SIZE_ID = ? " +
                    "AND AVAILABLE.FITTING_SIZE_ID = ACTUATORTUBING.FITTING_SIZE_ID " +
                    "AND ACTUATORTUBING.ACTUATOR_MODEL_ID = ? " +
                    "AND ACTUATORTUBING.ACTUATOR_SIZE_ID = ? " +
                    "AND AVAILABLE.TUBING_ID_MM >= PREFERRED.TUBING_ID_MM " +
                    "AND AVAILABLE.UOM_ID = PREFERRED.UOM_ID " +
                    "ORDER BY AVAILABLE.TUBING_ID_MM;";
            using (OleDbCommand oleSql = new OleDbCommand(sSQL, m_QSRC.m_mnssconn))
            {
                // OleDb binds ? placeholders by position, not by name. These three parameters must
                // therefore stay in the same order as the ? marks in the SQL: preferred size, then
                // actuator model, then actuator size.
                oleSql.Parameters.AddWithValue("@PreferredFittingSizeId", tubingdata.TubingSize.id);
                oleSql.Parameters.AddWithValue("@ActuatorModelId", actuatormodelid);
                oleSql.Parameters.AddWithValue("@ActuatorSizeId", actuatorsizeid);
                using (OleDbDataReader sqlReader = oleSql.ExecuteReader())
                {
                    // The loop assigns from every row it reads, so if more than one row came back,
                    // the last one read would win.
                    while (sqlReader.Read())
                    {
                        // GetInt32 needs the column to come back as a 32-bit integer. Any other
                        // provider type throws an InvalidCastException instead of being converted.
                        tubingdata.TubingSize.id = sqlReader.GetInt32(sqlReader.GetOrdinal("FITTING_SIZE_ID"));
                    }
                }
            }

            if (m_QSRC.m_mnssconn.State == ConnectionState.Open)
            {
                m_QSRC.m_mnssconn.Close();
            }
            
        }

        /// <summary>
        /// Builds a query input for one chosen solution. PrepareQueryInput runs first, and the
        /// assignments after it then replace whatever it put in these valve fields with the
        /// solution's own ids.
        /// </summary>
        private void PrepareQueryInputWithSolution(IConfiguration qi, ucGuidedSell.typeSolution s)
        {
            PrepareQueryInput(qi);
            qi.iValveTypeID = (int)s.valve_type_id;
            qi.iValveModelID = (int)s.valve_model_id;
            qi.iValveSizeID = (int)s.valve_size_id;
            qi.iValveInletSizeID = (int)s.inlet_size_id;
            qi.iValveOutletSizeID = (int)s.outlet_size_id;
            qi.iRatingID = (int)s.rating_class_id;
            qi.iValveBodyMatlID = (int)s.material_id;
            qi.iEndConnID = (int)s.end_conn_id;
            qi.iRatedCvID = (int)s.cv_id;
            qi.iFlowDirectionID = (int)s.flow_direction_id;
            qi.iTrimTypeID = (int)s.trim_type_id;
            qi.iConstructionID = (int)s.construction_id;
            qi.iLeakageClassID = (int)s.leakage_class_id;
            qi.iPlugTypeID = (int)s.plug_type_id;
            qi.iSeatRingTypeID = (int)s.seatringtype_id;
        }
        #endregion
        #region GoodToKnow
        /// <summary>
        /// Fills lv with selected valve types from the PDRC valve options, and checks some items
        /// according to AsChecked. It also leaves gs_qi set to language 1 and application type 1,
        /// and that change persists for later callers of gs_qi.
        /// </summary>
        private void LoadValveTypes(ref ListView lv, bool AsChecked)
        {
            // Lets pending window messages be handled before the list is cleared and refilled, so
            // the form can repaint. Event handlers may run at this point.
            Application.DoEvents();
            gs_qi.iLanguageID = 1;//English
            gs_qi.iApplicationTypeID = 1;//Selecting
            lv.Items.Clear();
            ADODB.Recordset rs=null; 
            // GetOptions may return null. In that case the list stays cleared and empty.
            rs = m_PDRC.GetOptions(gs_qi, PDRC.Sizing.Valve);
            if (rs != null)
            {
                // MoveFirst is guarded by the EOF check because moving on an empty ADO recordset
                // raises an error.
                if (!rs.EOF) rs.MoveFirst();
                while(!rs.EOF)
                {
                   
                    var option=new COption();
                    
                    System.Windows.Forms.ListViewItem lvItem = new System.Windows.Forms.ListViewItem();

                    // Field 0 holds the option id and field 1 its display text. The id is also
                    // stored in the item's Tag, so callers can read it back from a checked item.
                    option.id = System.Convert.ToInt32(rs.Fields[0].Value);
                    option.value = System.Convert.ToString(rs.Fields[1].Value);
                    // Only the ids listed here are shown; every other valve option from the
                    // recordset is skipped.
                    if (option.id == 1 || option.id == 2 || option.id == 4 || option.id == 5 || option.id == 6 || option.id == 8)
                    {
                        lvItem.Text = option.value;
                        lvItem.Tag = option.id;

                        // Ids 1, 2 and 4 take AsChecked. Ids 5, 6 and 8 keep the ListViewItem
                        // default of unchecked, whatever AsChecked says.
                        if (option.id != 5 && option.id != 6 && option.id != 8) //Bellows and spring check boxes should not be checked
                        {
                            lvItem.Checked = AsChecked;
                        }
                        
                        lv.Items.Add(lvItem);
                    }
                        // MoveNext sits outside the filter, so skipped rows still advance the
                        // cursor. Moved inside the if, the loop would never end on the first
                        // filtered row.
                        rs.MoveNext();
                }
                rs.Close();
            }

        }

        /// <summary>
        /// Rebuilds lv as a copy of every item in lvSelectedSource. Items are cloned because a
        /// ListViewItem already owned by one ListView cannot be added to another without an
        /// exception.
        /// </summary>
        private void LoadValveTypes(ref ListView lv, ref ListView lvSelectedSource)
        {
            System.Windows.Forms.ListViewItem lvSourceItem;
            System.Windows.Forms.ListViewItem lvDestinationItem;

            // Read all items and put them in the Selected Valve Types ListView
            lv.Items.Clear();
            
            foreach (System.Windows.Forms.ListViewItem lvItem in lvSelectedSource.Items)
            {
                try
                {
                    if (lvItem != null)
                    {
                        lvSourceItem = lvItem;
                        lvDestinationItem = new ListViewItem();
                        lvDestinationItem = (System.Windows.Forms.ListViewItem)lvSourceItem.Clone();
                        lv.Items.Add(lvDestinationItem);
                    }
                }
                catch (System.Exception)
                {
                    // A failing clone is reported by the item's text, and the loop goes on with
                    // the remaining items. That item is then missing from lv.
                    MessageBox.Show("Problem Cloning " + lvItem.Text);
                }
            }
        }


 
        #endregion
        #region CommonLoading
        /// <summary>
        /// Resetting the solutions only empties arSolutions; it loads nothing new into it.
        /// </summary>
        private void LoadInitialSolutions()
        {
            arSolutions.Clear();
        }

        /// <summary>
        /// Loads the first tab page by passing each direct child to LoadControl, which recurses
        /// into containers. A failure on one control shows a message and the loop moves on to the
        /// next.
        /// </summary>
        private void LoadControlsTab1()
        {
            Application.DoEvents();
            foreach (Control c in tcTabs.TabPages[0].Controls)
            {
                try
                {
                    LoadControl(c);
                }
                catch (System.SystemException ex)
                { MessageBox.Show("LoadControl() call failed for control " + c.Name + "\r\nError: " + ex.Message); }
            }
        }

        /// <summary>
        /// The "cmbItem" exclusion applies only to a direct child of the second tab page with
        /// exactly that name. A control of that name nested inside a container would still be
        /// reached through LoadControl's recursion.
        /// </summary>
        private void LoadControlsTab2()
        {
            Application.DoEvents();
            foreach (Control c in tcTabs.TabPages[1].Controls)
            {
                try
                {
                    if (c.Name != "cmbItem")
                    {
                        LoadControl(c);
                    }
                }
                catch (System.SystemException ex)
                { MessageBox.Show("LoadControl() call failed for control " + c.Name + "\r\nError: " + ex.Message); }
            }
        }

        /// <summary>
        /// Reloads only those direct children of the second tab page whose names contain "UOM", a
        /// case-sensitive match. A matching container still has every enabled combo inside it
        /// loaded; for example, a panel named pnlUOM loads all its nested combos.
        /// </summary>
        private void LoadUOMControlsTab2()
        {
            Application.DoEvents();
            foreach (Control c in tcTabs.TabPages[1].Controls)
            {
                if (c.Name.Contains("UOM") == true)
                {
                    try
                    {
                        LoadControl(c);
                    }
                    catch (System.SystemException ex)
                    { MessageBox.Show("LoadControl() call failed for control " + c.Name + "\r\nError: " + ex.Message); }
                }
            }
        }

        /// <summary>
        /// Same walk as the first tab but over the third page at index 2, so tcTabs must have at
        /// least three pages.
        /// </summary>
        private void LoadControlsTab3()
        {
            Application.DoEvents();
            foreach (Control c in tcTabs.TabPages[2].Controls)
            {
                try
                {
                    LoadControl(c);
                }
                catch (SystemException ex)
                { MessageBox.Show("LoadControl() call failed for control " + c.Name + "\r\nError: " + ex.Message); }
            }
        }

        /// <summary>
        /// An enabled ComboBox is filled by LoadCombo. Any other control that has children is
        /// searched recursively, and everything else is ignored.
        /// </summary>
        private void LoadControl(Control c)
        {
            // Handling messages for every visited control keeps the form responsive during long
            // loads. It also means event handlers can run part-way through a load.
            Application.DoEvents();
            // Control.Enabled reads false when any parent is disabled, so combos inside a disabled
            // container are skipped, as are disabled combos themselves.
            if (c is ComboBox && c.Enabled == true)
            {
                try
                {
                    LoadCombo((ComboBox)c);
                }
                catch (System.SystemException ex)
                { MessageBox.Show("LoadCombo() call failed for combo " + c.Name + "\r\nError: " + ex.Message); }
            }
            else if (c.Controls.Count > 0)
            {
                // Recursion reaches any depth of nested containers. Each child is wrapped
                // separately, so one failing child does not stop its siblings.
                foreach (Control cChild in c.Controls)
                {
                    try
                    {
                        // The error message for a failing child names the containing control c,
                        // not the child itself.
                        LoadControl(cChild);
                    }
                    catch (System.SystemException ex)
                    { MessageBox.Show("LoadControl() call failed for control " + c.Name + "\r\nError: " + ex.Message); }
                }
            }
        }
        #endregion
    }
}
