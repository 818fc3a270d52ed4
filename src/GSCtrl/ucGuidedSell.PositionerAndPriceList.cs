/*
 * Handles the positioner and price-list parts of the guided-sell control: option combos that
 * reload dependents when a parent changes, positioner lists loaded from the PDRC data source,
 * service input rows enabled or disabled by fluid, and a pass-phrase check that unlocks a price
 * list. Price-list authorization compares a stored key from the VUL connection with a key from
 * mnprc1, and on mismatch hashes the entered pass phrase and stores it when it matches. The
 * database helpers open the shared m_vulconn connection when it is closed and close it again
 * before returning, so each call leaves it closed.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using PDRC;
using System.Security.Cryptography;

namespace GSCtrl
{
    public partial class ucGuidedSell : System.Windows.Forms.UserControl, IDisposable
    {
        /// <summary>
        /// Diagnostic level sits above switches, off-shore, double-acting and agency, so each
        /// dependent list is reloaded in cascade order after a change.
        /// </summary>
        private void cmbPosDiagnosticLevel_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadCombo(cmbPosSwitches);
            LoadCombo(cmbPosOffShore);
            LoadCombo(cmbPosDoubleActing);
            LoadCombo(cmbPosAgency);
        }

        /// <summary>
        /// Electrical connection changes the agency list and both approval lists below it, reloaded
        /// top-down.
        /// </summary>
        private void cmbPosElectConn_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadCombo(cmbPosAgency);
            LoadCombo(cmbPosApprovals);
            LoadCombo(cmbPosApprovalDesc);

        }

        private void cmbPosAirSet_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadCombo(cmbPosAirSetGauge);
        }

        private void cmbPosAirSetGauge_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadCombo(cmbPosGaugeInternals);
        }

        private void cmbPosAgency_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadCombo(cmbPosApprovals);
        }



        private void cmbPosApprovals_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadCombo(cmbPosApprovalDesc);
        }

        private void cmbPosSwitches_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadCombo(cmbPosOffShore);
            LoadCombo(cmbPosDoubleActing);
        }
        private void cmbPosOffShore_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadCombo(cmbPosDoubleActing);
        }

        private void cmbtubingsize_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadCombo(cmbfittingtype);
        }

        private void cmbtubingmtrl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            LoadCombo(cmbtubingsize);
        }

        /// <summary>
        /// Turns a click-selection into a check: the item is checked, its index kept in sIndex, and
        /// the selection cleared so a later click on the same item raises this event again.
        /// </summary>
        private void lvSolutions_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            if (e.IsSelected)
            {
                e.Item.Checked = true;
                sIndex = e.Item.Index;
                e.Item.Selected = false;
            }
        }

        
        /// <summary>
        /// Refills the positioner type, air-set gauge and agency combos from m_PDRC, using the
        /// query inputs set by PrepareQueryInput. For "Regulator" only rows whose text is "-" are
        /// kept and the first item is selected; for any other valve type all rows are kept and the
        /// earlier selections are restored by text.
        /// </summary>
        private void LoadPositionerCombo(string valvetype)
        {
            string strPositioneType;
            string strPosAirSetGauge;
            string strPosAgency;
            
            // The current texts are saved before Items.Clear wipes them, so they can be
            // re-selected once the lists are rebuilt.
            strPositioneType = cmbPositioneType.Text;
            strPosAirSetGauge = cmbPosAirSetGauge.Text;
            strPosAgency = cmbPosAgency.Text;
            
            Application.DoEvents();

            ADODB.Recordset rs;
            IConfiguration conPDRC;
            conPDRC = (IConfiguration)new Configuration();
            PrepareQueryInput(conPDRC);
            
            rs = null;
            
                      
            rs = m_PDRC.GetOptions(conPDRC, PDRC.GSPositioner.GSPositioner_Type);
            if (rs != null)
            {
                if (!rs.EOF) rs.MoveFirst();
                cmbPositioneType.Items.Clear();
                // The type list always starts with a "-" entry of id 0, added before any database
                // row.
                COption zeroOption = new COption(0, "-");
                cmbPositioneType.Items.Add(zeroOption);
                    while (!rs.EOF)
                    {
                       // Rows whose first field is 5 are passed over and never shown as a
                       // positioner type.
                       if (Convert.ToInt32(rs.Fields[0].Value) == 5)
                        {
                            rs.MoveNext();                            
                        }
                        else
                        {
                            COption option = new GSCtrl.COption();
                            // For a regulator, e.g. rows "-", "A", "B" give a list holding only
                            // "-" entries.
                            if (valvetype == "Regulator")
                            {
                                if (Convert.ToString(rs.Fields[1].Value) == "-")
                                {
                                    option.id = Convert.ToInt32(rs.Fields[0].Value);
                                    option.value = Convert.ToString(rs.Fields[1].Value);
                                    cmbPositioneType.Items.Add(option);
                                }
                            }
                            else
                            {
                                option.id = Convert.ToInt32(rs.Fields[0].Value);
                                option.value = Convert.ToString(rs.Fields[1].Value);
                                cmbPositioneType.Items.Add(option);
                            }

                            rs.MoveNext();
                            // Once the list has any item, the regulator case keeps selecting index
                            // 0, which is the fixed "-" entry added above.
                            if(valvetype  == "Regulator" && cmbPositioneType.Items.Count > 0)
                                cmbPositioneType.SelectedIndex = 0;
                        }
                   }
                        rs.Close();
            }
            rs = null;

            // Unlike the type list, the gauge list gets no leading "-" entry, so for a regulator
            // it can end up empty when no row has "-" as its text.
            rs = m_PDRC.GetOptions(conPDRC, PDRC.GSPositioner.GSPositioner_AirSetGauge);
            if (rs != null)
            {
                if (!rs.EOF) rs.MoveFirst();
                  cmbPosAirSetGauge.Items.Clear();
                     while (!rs.EOF)
                     {
                         COption option = new GSCtrl.COption();
                         if (valvetype == "Regulator")
                         {
                             if (Convert.ToString(rs.Fields[1].Value) == "-")
                             {
                                 option.id = Convert.ToInt32(rs.Fields[0].Value);
                                 option.value = Convert.ToString(rs.Fields[1].Value);
                                 cmbPosAirSetGauge.Items.Add(option);
                             }

                         }
                         else
                         {
                             option.id = Convert.ToInt32(rs.Fields[0].Value);
                             option.value = Convert.ToString(rs.Fields[1].Value);
                             cmbPosAirSetGauge.Items.Add(option);

                         }
                         rs.MoveNext();
                         if(valvetype == "Regulator" && cmbPosAirSetGauge.Items.Count > 0)
                            cmbPosAirSetGauge.SelectedIndex = 0;
                     }
                     rs.Close();
            }

            rs = null;
            rs = m_PDRC.GetOptions(conPDRC, PDRC.GSPositioner.GSPositioner_PositionerAgency);
            if (rs != null)
            {
                if (!rs.EOF) rs.MoveFirst();
                cmbPosAgency.Items.Clear();
                    while (!rs.EOF)
                    {
                        COption option = new GSCtrl.COption();
                        if (valvetype == "Regulator")
                        {
                            if (Convert.ToString(rs.Fields[1].Value) == "-")
                            {
                                option.id = Convert.ToInt32(rs.Fields[0].Value);
                                option.value = Convert.ToString(rs.Fields[1].Value);
                                cmbPosAgency.Items.Add(option);
                            }
                        }
                        else
                        {
                            option.id = Convert.ToInt32(rs.Fields[0].Value);
                            option.value = Convert.ToString(rs.Fields[1].Value);
                            cmbPosAgency.Items.Add(option);
                        }
                        rs.MoveNext();
                        if (valvetype == "Regulator" && cmbPosAgency.Items.Count > 0)
                            cmbPosAgency.SelectedIndex = 0;
                    }

                        rs.Close();
            }
            
                // Restoring is skipped for regulators, whose lists were already forced to their
                // first entry.
                if (valvetype != "Regulator")
                {
                     if (cmbPositioneType.Items.Count > 0)
                     {
                         setComboSelection(ref cmbPositioneType, strPositioneType);
                     }
                     if (cmbPosAirSetGauge.Items.Count > 0)
                     {
                         setComboSelection(ref cmbPosAirSetGauge, strPosAirSetGauge);
                     }

                     if (cmbPosAgency.Items.Count > 0)
                     {
                         setComboSelection(ref cmbPosAgency, strPosAgency);
                     }
                }
        }
        
        
        /// <summary>
        /// Passes the selected fluid's id to SetServiceInput, and to SetData when axMNSS1 has been
        /// created, then sets access on service input rows 9 and 10. Gas or Water with "Standard"
        /// enables both rows; the listed named fluids with "Standard" disable row 10 and leave row
        /// 9 as it was; every other case disables both.
        /// </summary>
        public void EnableDisableCtl()
        {
            int i;

            // With no fluid text there is no option to read, so nothing changes.
            if (cmbFluidType.Text == "")
            {
                return;
            }

            i = cmbFluidType.SelectedIndex;
            // The id comes from the item at SelectedIndex, not from the text.
            COption option =  (COption) cmbFluidType.Items[i];
            
            this.SetServiceInput(option.id);

            if(axMNSS1.Created)
                this.SetData(option.id);


            // Gas is tested on the fluid type, while the later branches test the fluid name.
            if (cmbFluidType.Text == "Gas")
            {
                if (this.cmbFluidStandardCustom.Text == "Standard")
                {
                    for (i = 1; i <= 8; ++i)
                    {
                        this.SetServiceInputRowAccess(9, true, true);
                        this.SetServiceInputRowAccess(10, true, true);
                        
                    }
                }
                else
                {
                    this.SetServiceInputRowAccess(9, false, false);
                    this.SetServiceInputRowAccess(10, false, false);
                    
                }
            }

            else if (this.cmbFluidName.Text == "Water" && this.cmbFluidStandardCustom.Text == "Standard")
            {
                for (i = 1; i <= 8; ++i)
                {
                    this.SetServiceInputRowAccess(9, true, true);
                    this.SetServiceInputRowAccess(10, true, true);
                }
            }
            else if (this.cmbFluidName.Text == "Ammonia" || this.cmbFluidName.Text == "Carbon Dioxide" || this.cmbFluidName.Text == "Ethane" || this.cmbFluidName.Text == "Propane" || this.cmbFluidName.Text == "Sulfur Dioxide")
            {
                if (this.cmbFluidStandardCustom.Text == "Standard")
                {
                     for (i = 1; i <= 8; ++i)
                    {
                        this.SetServiceInputRowAccess(10, false, false);
                    }
                }
                else
                {
                    this.SetServiceInputRowAccess(9, false, false);
                    this.SetServiceInputRowAccess(10, false, false);
                }

            }
            else
            {
                this.SetServiceInputRowAccess(9, false, false);
                this.SetServiceInputRowAccess(10, false, false);
            }

        }
       
        /// <summary>
        /// Returns at once when the stored key already equals the expected key, with hyphens
        /// ignored on both sides. Otherwise it shows the pass-phrase dialog until the hash matches,
        /// the dialog returns false, or the user picks Cancel. On a match the dashless hash is
        /// inserted for the price list.
        /// </summary>
        public void AuthorizePriceList(int iPriceListID)
        {
            string strExistingKey;
            string strKey;
            string sEncoded;
            
            strExistingKey = GetExistingPriceListKey(iPriceListID);
            strKey = GetPriceListKey(iPriceListID);

            // Hyphens are stripped because BitConverter.ToString writes hex bytes as "0A-1B-...";
            // the comparison stays case-sensitive, so keys must use the same letter case.
            if (strExistingKey.Replace("-","") == strKey.Replace("-",""))
                return;

            DialogResult dlg;
            PassPhrase frmPassPhrase;
            // The dialog is built once and shown again on each retry.
            frmPassPhrase = new PassPhrase(Convert.ToString(this.m_QSRC.GetProjectDefault(21L)));
            do 
            {
                frmPassPhrase.ShowDialog();
                // retrunValue false means the user left the dialog, so no key is stored.
                if (frmPassPhrase.retrunValue == false)
                    return;

                byte[] plainTextBytes;
                System.Security.Cryptography.MD5 md5Hasher; 
                byte[] EncryptedBytes;
                // The hash input is the fixed prefix "PRICESECURITY" joined to the dialog's
                // sEncoded text, encoded with the system default code page, so the same phrase can
                // hash differently under another code page.
                plainTextBytes = System.Text.Encoding.Default.GetBytes(@"PRICESECURITY" + frmPassPhrase.sEncoded);
                md5Hasher = new MD5CryptoServiceProvider();
                EncryptedBytes = md5Hasher.ComputeHash(plainTextBytes);
                // BitConverter.ToString gives uppercase hex pairs joined by hyphens, e.g. 16 MD5
                // bytes make a 47-character string.
                sEncoded = BitConverter.ToString(EncryptedBytes);


                if (sEncoded.Replace("-","") == strKey.Replace("-",""))
                {
                    MessageBox.Show("Price List Authorized successfully.");
                    UpdateExistingPriceListKey(iPriceListID, sEncoded.Replace("-",""));
                    return;
                }


                // Retry repeats the loop; Cancel ends it and returns without storing a key.
                dlg = MessageBox.Show("Price Pass Phrase does not match.Would you like to try again?  Or Cancel, no pricing access. Cancel will process to find the solutions without pricing ", "", MessageBoxButtons.RetryCancel);


            } while (dlg == DialogResult.Retry);

        }

        /// <summary>
        /// Returns the SEC_HASH_KEY stored for the price list, or "" when no row exists, which
        /// never equals a non-empty expected key.
        /// </summary>
        public string GetExistingPriceListKey(int iPriceListID)
        {
            string sExistingKey = "";
            DbCommand dt = this.m_vulconn.CreateCommand();

            string strSQL = @"SELECT SEC_HASH_KEY FROM SEC_PRICE_LIST WHERE PRICE_LIST_ID=" + Convert.ToString(iPriceListID);
            dt.CommandText = strSQL;
            // The command is created before this check but only executed after the connection is
            // opened.
            if (this.m_vulconn.State == ConnectionState.Closed)
                ConnectVUL();

            IDataReader dr = dt.ExecuteReader();
            if (dr != null)
            {
                // When several rows exist, the value from the last row read is the one returned.
                while (dr.Read())
                {
                    sExistingKey = Convert.ToString(dr.GetValue(dr.GetOrdinal("SEC_HASH_KEY")));
                }
            }


            if (!dr.IsClosed)
                dr.Close();
            dt.Dispose();
            // The connection is closed again so later callers find it closed and reopen it.
            if (this.m_vulconn.State == ConnectionState.Open)
                this.m_vulconn.Close();


            return sExistingKey;
        }
        /// <summary>
        /// The expected key is the project create date text that mnprc1.getRegionData writes into
        /// its last ref argument; the customer group, project date and price group it also fills
        /// are not used.
        /// </summary>
        public string GetPriceListKey(int iPriceListID)
        {
            // CreateControl makes sure the mnprc1 control exists before its method is called.
            this.mnprc1.CreateControl();
            string tpCustGroup = "";
            string tpProjectDate = "";
            string tpProjectCreateDate = "";
            int trCustPriceGroup = 0;
            string sEncoded = "";
                        
            this.mnprc1.getRegionData(Convert.ToInt32(iPriceListID),ref tpCustGroup,ref tpProjectDate,ref trCustPriceGroup,ref tpProjectCreateDate);

            sEncoded = tpProjectCreateDate;
            return sEncoded;
        }

        /// <summary>
        /// Adds a new row rather than changing an existing one, so repeated authorizations leave
        /// several rows and GetExistingPriceListKey reads whichever comes last.
        /// </summary>
        public void UpdateExistingPriceListKey(int iPriceListID, string sEncoded)
        {
            if (this.m_vulconn.State == ConnectionState.Closed)
                ConnectVUL();

             DbCommand dt = this.m_vulconn.CreateCommand();

            // The price-list id and hash are written straight into the SQL text; the hash holds
            // only hex digits once its hyphens are removed.
            string strSQL = @"INSERT INTO SEC_PRICE_LIST (PRICE_LIST_ID, SEC_HASH_KEY) VALUES (" + iPriceListID + ",'" + sEncoded +  "')";
            dt.CommandText = strSQL;

            dt.ExecuteNonQuery();            
            dt.Dispose();
             if (this.m_vulconn.State == ConnectionState.Open)
                this.m_vulconn.Close();
        }

        private void tabProcessData_Click(object sender, System.EventArgs e)
        {

        }

        private void tbCase1Row7Value_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void tbCase1Row6Value_TextChanged(object sender, System.EventArgs e)
        {

        }

        private void tbMaxLift_TextChanged(object sender, System.EventArgs e)
        {
            ItemMaxTravelPCT = Convert.ToDouble(tbMaxLift.Text);
        }

       

        

        private void tabCustProject_Click(object sender, System.EventArgs e)
        {
        }

       

        private void label81_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Designer components are disposed whenever disposing is true; the handle, the connections
        /// and the base disposal are guarded by the disposed flag so they run once.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            if ( !this.disposed )
            {
                if (disposing)
                {
                        // Managed resources, including the VUL connections and the PDRC
                        // connection, are released only on an explicit Dispose call, not from a
                        // finalizer.
                        handle.Dispose();
                    CloseAllConnections();
                    m_PDRC.CloseConnection();
                }
                base.Dispose( disposing );
                // Setting the flag after base.Dispose makes a second call skip this block.
                this.disposed = true;
				// Forces a garbage collection after the control's resources are released.
				GC.Collect();
            }
        }

    }
}
