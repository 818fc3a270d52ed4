/*
 * Loads project defaults, the list of order lines and the data for one selected line from the OLE
 * DB connection m_vnxconn into member collections that the rest of QSRC reads. Each loader runs a
 * query, clears its target collection and fills it row by row, with NULL columns becoming empty
 * strings or zeros. LoadLine sets m_currentline by searching m_CO_LINES, which LoadProjectItems
 * fills, and then calls the item loaders in an order where later steps read what earlier ones
 * stored. Errors go to ExceptionHandler; when iAppMode is nonzero the error is logged and the
 * process exits with EXIT_FAILURE.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using PDRC;
using System.Collections.Generic;
using System.Globalization;

namespace GSCtrl
{
    public partial class QSRC : System.ComponentModel.Component
    {
        /// <summary>
        /// Reads every PROJECTDEFAULTS row, in ID order, into m_ProjectDefaults keyed by the
        /// numeric ID, replacing what was there before. GetProjectDefault then answers lookups from
        /// this collection without going back to the database.
        /// </summary>
        public void LoadProjectDefaults()
        {
            try
            {
                string szSel;
                szSel = "Select * from PROJECTDEFAULTS ORDER BY ID;";
                System.Data.OleDb.OleDbCommand odbcComm = new System.Data.OleDb.OleDbCommand(szSel, m_vnxconn);
                System.Data.OleDb.OleDbDataReader odbcRSP = odbcComm.ExecuteReader();
                // The collection is emptied only after ExecuteReader has succeeded, so a failed
                // query leaves the previous defaults in place.
                m_ProjectDefaults.Clear();
                while (odbcRSP.Read() == true)
                {
                    // typeProjectDefaults is declared without new, so every field is given a value
                    // here; C# does not allow a struct local to be used until all of its fields
                    // are assigned. These are also the values kept when a column is NULL.
                    typeProjectDefaults odef;
                    odef.id = 0;
                    odef.desc = "";
                    odef.attribname = "";
                    odef.attribvalue = "";
                    odef.attribtype = "";
                    odef.fattribvalue = 0;
                    odef.user_id = "";
                    odef.guqi = "";
                    odef.guqi_rev = 0;
    
                    // DBNull.ToString() returns an empty string, so each of these checks skips
                    // NULL columns and the field keeps its default from above. An empty text
                    // column is treated the same way, and a row with a NULL ID is stored under key
                    // 0.
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("ID")).ToString() != "")
                    {
                        odef.id = Convert.ToInt64(odbcRSP.GetValue(odbcRSP.GetOrdinal("ID")));
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("DESC")).ToString() != "")
                    {
                        odef.desc = odbcRSP.GetValue(odbcRSP.GetOrdinal("DESC")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("ATTRIBNAME")).ToString() != "")
                    {
                       odef.attribname = odbcRSP.GetValue(odbcRSP.GetOrdinal("ATTRIBNAME")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("ATTRIBVALUE")).ToString() != "")
                    {
                        odef.attribvalue = odbcRSP.GetValue(odbcRSP.GetOrdinal("ATTRIBVALUE")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("ATTRIBTYPE")).ToString() != "")
                    {
                        odef.attribtype = odbcRSP.GetValue(odbcRSP.GetOrdinal("ATTRIBTYPE")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("FATTRIBVALUE")).ToString() != "")
                    {
                        odef.fattribvalue = Convert.ToDouble(odbcRSP.GetValue(odbcRSP.GetOrdinal("FATTRIBVALUE")));
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("USER_ID")).ToString() != "")
                    {
                       odef.user_id = odbcRSP.GetValue(odbcRSP.GetOrdinal("USER_ID")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("GUQI")).ToString() != "")
                    {
                        odef.guqi = odbcRSP.GetValue(odbcRSP.GetOrdinal("GUQI")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("GUQI_REV")).ToString() != "")
                    {
                        odef.guqi_rev = Convert.ToInt64(odbcRSP.GetValue(odbcRSP.GetOrdinal("GUQI_REV")));
                    }
                    // The key is the same long id that callers pass to GetProjectDefault as
                    // defaultid.
                    m_ProjectDefaults.Add(odef.id, odef);  
                }
                if (!odbcRSP.IsClosed)
                {
                    odbcRSP.Close();
                }
                odbcComm.Dispose();
            }
            catch (Exception ex)
            {
                // In iAppMode 0, HandleException reports the error and the method returns
                // normally, leaving m_ProjectDefaults holding whatever rows were added before the
                // failure. In any other mode the message is written to the log and the whole
                // process ends with EXIT_FAILURE. The other catch blocks in this class follow the
                // same scheme.
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, ex, "LoadProjectDefaults", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(ex.Message, "LoadProjectDefaults", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }
        
        /// <summary>
        /// Returns one project default as text. When ATTRIBTYPE is "F" it returns the numeric
        /// column formatted for the current culture; otherwise it returns the ATTRIBVALUE text. An
        /// empty m_ProjectDefaults returns "" rather than raising an error.
        /// </summary>
        public string GetProjectDefault(long defaultid)
        {
            string szReturn = "";
            if(m_ProjectDefaults.Count == 0)
            {
                return szReturn;
            }
            // Only an empty collection is checked. This method has no catch, so any error from the
            // lookup or from the cast of a defaultid goes straight to the caller.
            typeProjectDefaults odef = (typeProjectDefaults)m_ProjectDefaults[defaultid];
            // The comparison is exact and case-sensitive. Any other type, including "" from a NULL
            // ATTRIBTYPE, returns attribvalue as it was stored.
            if (odef.attribtype == "F")
            {
               // Because the current culture's number format is used, 2.5 comes back as "2.5"
               // under en-US but as "2,5" under fr-FR. A caller that parses the result must use
               // the same culture.
               szReturn = Convert.ToString(odef.fattribvalue, CultureInfo.CurrentCulture.NumberFormat);
            }
            else
            {
                szReturn = odef.attribvalue;
            }
            return szReturn;
        }
        
        /// <summary>
        /// Same contract as GetProjectDefault, against m_GSUserDefaults.
        /// </summary>
        public string GetGSUserDefault(long defaultid)
        {
            // reads values from the user defaults hashtable
            string szReturn = "";
            if (m_GSUserDefaults.Count == 0)
            {
                return szReturn;
            }
            typeGSUserDefaults typeUserDefault = (typeGSUserDefaults)m_GSUserDefaults[defaultid];
            if (typeUserDefault.attribtype == "F")
            {
                // Formatted with CurrentCulture, like the project default, so the decimal
                // separator follows the user's regional settings.
                szReturn = Convert.ToString(typeUserDefault.fattribvalue, CultureInfo.CurrentCulture.NumberFormat);
            }
            else
            {
                szReturn = typeUserDefault.attribvalue;
            }
            return szReturn;
        }
        /// <summary>
        /// Reads every CO_LINE row into m_CO_LINES as typeCO_LINE values, with every column held as
        /// a string, in the order the database sorts INTE1. SetCurrentLine later searches this list
        /// by LINE_NO.
        /// </summary>
        public void LoadProjectItems()
        {
            try
            {
                string szSel;
                szSel = "Select * from CO_LINE ORDER BY INTE1;";
                System.Data.OleDb.OleDbCommand odbcComm = new System.Data.OleDb.OleDbCommand(szSel, m_vnxconn);
                System.Data.OleDb.OleDbDataReader odbcRSP = odbcComm.ExecuteReader();
                // Cleared only after the query has run, so a failed ExecuteReader keeps the
                // earlier line list.
                m_CO_LINES.Clear();
                while (odbcRSP.Read() == true)
                {
                    // This struct local is also declared without new. Every field is preset to ""
                    // so that it is fully assigned, and NULL or empty columns keep that empty
                    // string.
                    typeCO_LINE oline;

                    oline.guli = "";
                    oline.lineno = "";
                    oline.product = "";
                    oline.description = "";
                    oline.qty = "";
                    oline.uom = "";
                    oline.curpextprice = "";
                    oline.char4 = "";
                    oline.inte1 = "";
                    oline.inte2 = "";
                    oline.linestatus = "";
                    oline.configversion = "";
                    oline.sizeocxversion = "";
                    oline.sizedbversion = "";
                    oline.priceocxversion = "";
                    oline.pricedbversion = "";
                    oline.sizingnotes = "";
                    oline.configstatus = "";
                    oline.selectionnotes = "";

                    // Every column, numeric or not, is kept as its ToString text and nothing is
                    // parsed here. Numeric values therefore appear in whatever text form the
                    // provider's type produces under the current culture.
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("GULI")).ToString() != "")
                    {
                        oline.guli = odbcRSP.GetValue(odbcRSP.GetOrdinal("GULI")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("LINE_NO")).ToString() != "")
                    {
                        oline.lineno = odbcRSP.GetValue(odbcRSP.GetOrdinal("LINE_NO")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("PRODUCT")).ToString() != "")
                    {
                        oline.product = odbcRSP.GetValue(odbcRSP.GetOrdinal("PRODUCT")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("DESCRIPTION")).ToString() != "")
                    {
                        oline.description = odbcRSP.GetValue(odbcRSP.GetOrdinal("DESCRIPTION")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("QTY")).ToString() != "")
                    {
                        oline.qty = odbcRSP.GetValue(odbcRSP.GetOrdinal("QTY")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("U_M")).ToString() != "")
                    {
                        oline.uom = odbcRSP.GetValue(odbcRSP.GetOrdinal("U_M")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("CURP_EXT_PRICE")).ToString() != "")
                    {
                        oline.curpextprice = odbcRSP.GetValue(odbcRSP.GetOrdinal("CURP_EXT_PRICE")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("CHAR4")).ToString() != "")
                    {
                        oline.char4 = odbcRSP.GetValue(odbcRSP.GetOrdinal("CHAR4")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("INTE1")).ToString() != "")
                    {
                        oline.inte1 = odbcRSP.GetValue(odbcRSP.GetOrdinal("INTE1")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("INTE2")).ToString() != "")
                    {
                        oline.inte2 = odbcRSP.GetValue(odbcRSP.GetOrdinal("INTE2")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("LINE_STATUS")).ToString() != "")
                    {
                        oline.linestatus = odbcRSP.GetValue(odbcRSP.GetOrdinal("LINE_STATUS")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("CONFIG_VERSION")).ToString() != "")
                    {
                        oline.configversion = odbcRSP.GetValue(odbcRSP.GetOrdinal("CONFIG_VERSION")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("SIZEOCX_VERSION")).ToString() != "")
                    {
                        oline.sizeocxversion = odbcRSP.GetValue(odbcRSP.GetOrdinal("SIZEOCX_VERSION")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("SIZEDB_VERSION")).ToString() != "")
                    {
                        oline.sizedbversion = odbcRSP.GetValue(odbcRSP.GetOrdinal("SIZEDB_VERSION")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("PRICEOCX_VERSION")).ToString() != "")
                    {
                        oline.priceocxversion = odbcRSP.GetValue(odbcRSP.GetOrdinal("PRICEOCX_VERSION")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("PRICEDB_VERSION")).ToString() != "")
                    {
                        oline.pricedbversion = odbcRSP.GetValue(odbcRSP.GetOrdinal("PRICEDB_VERSION")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("SIZING_NOTES")).ToString() != "")
                    {
                        oline.sizingnotes = odbcRSP.GetValue(odbcRSP.GetOrdinal("SIZING_NOTES")).ToString();
                    }
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("CONFIG_STATUS")).ToString() != "")
                    {
                        oline.configstatus = odbcRSP.GetValue(odbcRSP.GetOrdinal("CONFIG_STATUS")).ToString();
                    }
                    // GetOrdinal throws when the named column is missing from the result, and this
                    // inner catch absorbs that error. selectionnotes then stays "" and the row is
                    // still added.
                    try
                    {
                        if (odbcRSP.GetValue(odbcRSP.GetOrdinal("SELECTION_NOTES")).ToString() != "")
                        {
                            oline.selectionnotes = odbcRSP.GetValue(odbcRSP.GetOrdinal("SELECTION_NOTES")).ToString();
                        }
                    }
                    catch (Exception )
                    {
                        //this column does not exist..we are looking at an older DB.  Don't set the value, just continue
                    }
                    // Rows are appended in the order they are read, so the list follows INTE1
                    // order.
                    m_CO_LINES.Add(oline);
                 }
                if (!odbcRSP.IsClosed)
                {
                    odbcRSP.Close();
                }
                odbcComm.Dispose();
            }
            catch (Exception ex)
            {
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, ex, "LoadProjectItems", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(ex.Message, "LoadProjectItems", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        /// <summary>
        /// Makes m_currentline the line whose lineno equals l exactly as a string, so "10" does not
        /// match "10.0" or " 10". The loop has no break: if several lines share the same number,
        /// the last one wins. If none matches, m_currentline keeps whatever it held before.
        /// </summary>
        public void SetCurrentLine(string l)
        {
            try
            {
                for (int i = 0; i < m_CO_LINES.Count; i++)
                {
                    typeCO_LINE oline = (typeCO_LINE)m_CO_LINES[i];
                    if (oline.lineno.ToString() == l)
                    {
                        m_currentline = oline;
                    }
                }
            }
            catch (Exception ex)
            {
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, ex, "SetCurrentLine", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(ex.Message, "SetCurrentLine", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        /// <summary>
        /// Loads all data for one line into the member collections. SetCurrentLine must run first
        /// because LoadItemPaintNote, which is reached through LoadItemNotes, reads
        /// m_currentline.product. The loaders shown in this class catch their own errors, so in
        /// iAppMode 0 a failing step is reported and the following steps still run on whatever
        /// state it left.
        /// </summary>
        public void LoadLine(string szline)
        {
            try
            {
                // szline is used in two ways below. SetCurrentLine matches it as text against
                // lineno, while LoadCONFIG and LoadItemRevisions parse it as an invariant-culture
                // number. It therefore needs to be both an exact lineno and a plain number such as
                // "12".
                System.GC.Collect();
                //Figure out the current line first
                SetCurrentLine(szline);
                
                //all our item stuff
                LoadCONFIG(szline);
                
                ApplyParmTranslations();

                // This call comes before LoadUserParmRevisions, which matches m_CONFIG entries
                // against the items in m_Last5Revs.
                LoadLast5Revs(szline);
                // Needs m_CONFIG from LoadCONFIG; it rewrites the entries that are linked to a
                // revision.
                LoadUserParmRevisions();
                LoadItemRevisions(szline);
                LoadItemComponentCharges(szline);
                // Rebuilds m_ItemNotes, and the paint note inside it depends on the m_currentline
                // set at the top of this method.
                LoadItemNotes(szline);
                LoadExceptions();
                LoadPaintNoteMap(szline);
            }
            catch (Exception ex)
            {
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, ex, "LoadLine", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(ex.Message, "LoadLine", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }
       
        /// <summary>
        /// Replaces m_CONFIG with the CONFIG rows for one line, keyed by PARAMNAME. The line number
        /// is bound as an OLE DB positional "?" parameter instead of being pasted into the SQL
        /// text.
        /// </summary>
        public void LoadCONFIG(string szline)
        {
            string szSel;
            szSel = "Select CONFIG.PARAMNAME, CONFIG.PARAMVALUE, CONFIG.DECI1,CONFIG.INTE2 from CONFIG where CONFIG.LINE = ?";
            szSel = szSel + ";";
            try{
                System.Data.OleDb.OleDbCommand odbcComm = new System.Data.OleDb.OleDbCommand(szSel, m_vnxconn);
                // szline is parsed with the invariant culture, so "12" and "12.5" work under any
                // regional setting. A value that is not a number throws FormatException into the
                // catch, and because that happens before Clear, m_CONFIG keeps the previous line's
                // data.
                odbcComm.Parameters.AddWithValue("?", Convert.ToDouble(szline, CultureInfo.InvariantCulture));
                m_CONFIG.Clear();
                System.Data.OleDb.OleDbDataReader odbcRSP = odbcComm.ExecuteReader();
                while (odbcRSP.Read() == true)
                {
                    typeCONFIG oparm = new typeCONFIG();
                    // PARAMVALUE is trimmed of surrounding whitespace, and a NULL value becomes
                    // "". The PARAMNAME key used below is not trimmed.
                    oparm.paramvalue = odbcRSP.GetValue(odbcRSP.GetOrdinal("PARAMVALUE")).ToString().Trim();
                    oparm.deci1 = 0;
                    oparm.inte1 = 0;
                    oparm.userrev = 0;

                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("DECI1")).ToString() != "")
                    {
                        oparm.deci1 = Convert.ToDouble(odbcRSP.GetValue(odbcRSP.GetOrdinal("DECI1")));
                    }
                    // The INTE2 column is stored in the inte1 field. LoadUserParmRevisions
                    // compares it to nRevision, and 0 (also used for NULL) means no revision link.
                    // Convert.ToInt16 throws OverflowException for values outside -32768 to 32767.
                    if (odbcRSP.GetValue(odbcRSP.GetOrdinal("INTE2")).ToString() != "")
                    {
                        oparm.inte1 = Convert.ToInt16(odbcRSP.GetValue(odbcRSP.GetOrdinal("INTE2")));
                    }
                   // userrev stays 0 and userrevdate stays unset here; LoadUserParmRevisions fills
                   // them later for linked entries.
                   m_CONFIG.Add(odbcRSP.GetValue(odbcRSP.GetOrdinal("PARAMNAME")).ToString(), oparm);  //PARAMNAME
                }
                if (!odbcRSP.IsClosed)
                {
                    odbcRSP.Close();
                }

                odbcComm.Dispose();
            }
            catch (Exception ex)
            {
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, ex, "LoadCONFIG", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(ex.Message, "LoadCONFIG", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        /// <summary>
        /// Copies the user revision number and date from m_Last5Revs onto each m_CONFIG entry whose
        /// inte1 matches one of those revisions. For example, an entry with inte1 3 and an
        /// m_Last5Revs item with nRevision 3 and szUserRevision "7" gets userrev 7. Entries with
        /// inte1 0, or with a revision that is not in m_Last5Revs, keep userrev 0.
        /// </summary>
        private void LoadUserParmRevisions()
        {
            try
            {

                // Updated entries are collected here first so that m_CONFIG is not modified while
                // the foreach below is enumerating it; the changes are written back in a second
                // pass.
                System.Collections.SortedList sOrderedList = new System.Collections.SortedList();

                foreach (System.Collections.DictionaryEntry dict in m_CONFIG)
                {
                    string szParamName = dict.Key.ToString();
                    typeCONFIG odef = (typeCONFIG)dict.Value;
                    // Only a positive revision link is considered; 0 and negative values are
                    // skipped.
                    if (odef.inte1 > 0)
                    {
                        for (int i = 0; i < m_Last5Revs.Count; i++)
                        {
                            typeRevision ordr = (typeRevision)m_Last5Revs[i];
                            if (odef.inte1 == ordr.nRevision)
                            {
                                // szUserRevision must be numeric text. A non-numeric value throws
                                // FormatException and sends the whole method to the catch with
                                // nothing written back. SortedList.Add rejects a repeated key, so
                                // two m_Last5Revs items with the same nRevision for one parameter
                                // also end up in the catch.
                                odef.userrev = Convert.ToInt64(ordr.szUserRevision);
                                odef.userrevdate = ordr.szUserRevisionDate;
                                sOrderedList.Add(szParamName, odef);
                            }
                        }
                    }
                }

                // Each updated value replaces its entry through Remove and then Add under the same
                // name, so later readers of m_CONFIG see the new userrev and userrevdate.
                foreach (System.Collections.DictionaryEntry dict in sOrderedList)
                {
                    string szParamName = dict.Key.ToString();
                    typeCONFIG odef = (typeCONFIG)dict.Value;

                    m_CONFIG.Remove(szParamName);
                    m_CONFIG.Add(szParamName, odef);

                }

            }
            catch (Exception ex)
            {
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, ex, "LoadUserParmRevisions", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(ex.Message, "LoadUserParmRevisions", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        /// <summary>
        /// Fills m_Revisions with one typeRevision for each detail row of the line's revisions.
        /// Header and detail rows are joined on LINE, LINESUF and REVISION, so a revision with
        /// three changed properties produces three entries, each repeating the header's index,
        /// date, user and description.
        /// </summary>
        private void LoadItemRevisions(string szline)
        {
            string szSel = "";
            try
            {
                szSel = "Select CO_LINE_REV_HEADER.REV_INDEX, CO_LINE_REV_HEADER.REV_INDEX_DATE, CO_LINE_REV_HEADER.REV_USER, CO_LINE_REV_HEADER.REV_DESC, ";
                szSel = szSel + "CO_LINE_REV_DETAIL.REVISION_SEQ, CO_LINE_REV_DETAIL.PROPERTY_NAME, CO_LINE_REV_DETAIL.OLD_VALUE, CO_LINE_REV_DETAIL.NEW_VALUE ";
                szSel = szSel + "from CO_LINE_REV_HEADER, CO_LINE_REV_DETAIL ";
                szSel = szSel + "where CO_LINE_REV_HEADER.LINE = ";
                szSel = szSel + "?";
                szSel = szSel + " AND CO_LINE_REV_DETAIL.LINE = CO_LINE_REV_HEADER.LINE AND ";
                szSel = szSel + "CO_LINE_REV_DETAIL.LINESUF = CO_LINE_REV_HEADER.LINESUF AND ";
                szSel = szSel + "CO_LINE_REV_DETAIL.REVISION = CO_LINE_REV_HEADER.REVISION ";
                // Sorted by revision and then by sequence within each revision. REVISION_SEQ is
                // selected for this ordering but is not stored.
                szSel = szSel + "ORDER BY CO_LINE_REV_DETAIL.REVISION, CO_LINE_REV_DETAIL.REVISION_SEQ;";

                System.Data.OleDb.OleDbCommand odbcComm = new System.Data.OleDb.OleDbCommand(szSel, m_vnxconn);
                // Uses the same invariant-culture parse as LoadCONFIG. Clear comes after both this
                // parse and ExecuteReader, so a bad szline or a failed query leaves the old
                // m_Revisions in place.
                odbcComm.Parameters.AddWithValue("?", Convert.ToDouble(szline, CultureInfo.InvariantCulture));
                System.Data.OleDb.OleDbDataReader odbcRSP = odbcComm.ExecuteReader();
                m_Revisions.Clear();
                while (odbcRSP.Read() == true)
                {
                    typeRevision orev = new typeRevision();
                    // REV_INDEX is converted through its text form. A NULL index gives "",
                    // Convert.ToInt16 throws FormatException, and the load stops in the catch with
                    // only the entries read so far.
                    orev.nRevision = Convert.ToInt16(odbcRSP.GetValue(odbcRSP.GetOrdinal("REV_INDEX")).ToString());
                    orev.szRevDate = odbcRSP.GetValue(odbcRSP.GetOrdinal("REV_INDEX_DATE")).ToString();
                    orev.szRevUser = odbcRSP.GetValue(odbcRSP.GetOrdinal("REV_USER")).ToString();
                    orev.szRevDesc = odbcRSP.GetValue(odbcRSP.GetOrdinal("REV_DESC")).ToString();
                    orev.szPropertyName = odbcRSP.GetValue(odbcRSP.GetOrdinal("PROPERTY_NAME")).ToString();
                    orev.szOldValue = odbcRSP.GetValue(odbcRSP.GetOrdinal("OLD_VALUE")).ToString();
                    orev.szNewValue = odbcRSP.GetValue(odbcRSP.GetOrdinal("NEW_VALUE")).ToString();

                    m_Revisions.Add(orev);
                }
                if (!odbcRSP.IsClosed)
                {
                    odbcRSP.Close();
                }

                odbcComm.Dispose();
             }
            catch (Exception ex)
            {
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, ex, "LoadItemRevisions", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(ex.Message, "LoadItemRevisions", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        /// <summary>
        /// Rebuilds m_ItemNotes for the line. m_AllSelectedItemNotes is not cleared here, so it
        /// keeps notes from lines loaded earlier and only gains references it has not seen before.
        /// </summary>
        private void LoadItemNotes(string szline)
        {
            try
            {
                m_ItemNotes.Clear();
                LoadItemPaintNote(szline);
                LoadItemUserNotes(szline);
                return;
            }
            catch (Exception ex)
            {
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, ex, "LoadItemNotes", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(ex.Message, "LoadItemNotes", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        /// <summary>
        /// Builds the paint-procedure note for the current line from the painting parameters, with
        /// labels chosen by m_LanguageID. The note goes into m_ItemNotes only when the painting id
        /// text is "6", but it is recorded in m_AllSelectedItemNotes under its reference whenever
        /// that reference is new.
        /// </summary>
        private void LoadItemPaintNote(string szline)
        {
            typeNote onote = new typeNote();
            try
            {
                
                // An exact string comparison on product: only "1", "2" and "10" continue. Any
                // other product returns without a note, including "" from a NULL column or a line
                // left over when SetCurrentLine found no match.
                if (m_currentline.product != "1" && m_currentline.product != "2" && m_currentline.product != "10")
                {
                    return;
                }
                // Language ids 1 to 6 set the label. Any other id leaves szNoteType at the
                // typeNote default, and the note is still built; the category switches below
                // behave the same way.
                switch (m_LanguageID)
                {
                    case 1:
                        onote.szNoteType = "A - Paint Procedure";
                        break;
                    case 2:
                        onote.szNoteType = "A - Procedure de peinture";
                        break;
                    case 3:
                        onote.szNoteType = "A - Paint Procedure";
                        break;
                    case 4:
                        onote.szNoteType = "A - Procedimiento Pintura";
                        break;
                    case 5:
                        onote.szNoteType = "A - Paint Procedure";
                        break;
                    case 6:
                        onote.szNoteType = "A - Paint Procedure";
                        break;
                    default:
                        break;
                }

                if (GetParmValue("QualityPlans.sCustomPaintNoteRef") != "")
                {
                    // The reference is the iPainting value, with the custom reference added in
                    // parentheses when one is set. For example, iPainting 4 with custom reference
                    // "X1" gives "4(X1)", and with no custom reference it gives "4".
                    onote.szNoteReference = GetParmValueL("Parameters.FactoryData.QualityPlans.General.Painting.iPainting").ToString() + "(" + GetParmValue("QualityPlans.sCustomPaintNoteRef") + ")";
                }
                else
                {
                    onote.szNoteReference = GetParmValueL("Parameters.FactoryData.QualityPlans.General.Painting.iPainting").ToString();
                }

                // The same custom-reference test as above chooses between the custom and the
                // standard category wording.
                if (GetParmValue("QualityPlans.sCustomPaintNoteRef") != "")
                {
                    switch (m_LanguageID)
                    {
                        case 1:
                            onote.szNoteCategory = "Custom Paint Procedure (See Note Reference)";
                            break;
                        case 2:
                            onote.szNoteCategory = "Procedure de peinture selon specification particuliere";
                            break;
                        case 3:
                            onote.szNoteCategory = "Custom Paint Procedure (See Note Reference)";
                            break;
                        case 4:
                            onote.szNoteCategory = "Procedimiento Pintura Especial";
                            break;
                        case 5:
                            onote.szNoteCategory = "Custom Paint Procedure (See Note Reference)";
                            break;
                        case 6:
                            onote.szNoteCategory = "Procedimento de Pintura Especial";
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    switch (m_LanguageID)
                    {
                        case 1:
                            onote.szNoteCategory = "Standard Paint Procedure";
                            break;
                        case 2:
                            onote.szNoteCategory = "Procedure de peinture standard";
                            break;
                        case 3:
                            onote.szNoteCategory = "Standard Paint Procedure";
                            break;
                        case 4:
                            onote.szNoteCategory = "Procedimiento Pintura Estándar";
                            break;
                        case 5:
                            onote.szNoteCategory = "Standard Paint Procedure";
                            break;
                        case 6:
                            onote.szNoteCategory = "Procedimento de Pintura Padrão";
                            break;
                        default:
                            break;
                    }
                }
                
                onote.szNoteSubject = "";

                // The note text is laid out as follows: the translated procedure label and
                // sPainting, a line break, the translated prep label and sPrep, a blank line, the
                // plan description for iPainting, another blank line, and then that plan's factory
                // procedure. Each line break is written as a space followed by a newline.
                onote.szNoteText = getPaintLabelTransalations(" Procedure : ");
                onote.szNoteText = onote.szNoteText + GetParmValue("Parameters.FactoryData.QualityPlans.General.Painting.sPainting");
                onote.szNoteText = onote.szNoteText + " \n";
                onote.szNoteText = onote.szNoteText + getPaintLabelTransalations(" Paint Prep: ");
                onote.szNoteText = onote.szNoteText + GetParmValue("Parameters.FactoryData.QualityPlans.General.Painting.sPrep");
                onote.szNoteText = onote.szNoteText + " \n";
                onote.szNoteText = onote.szNoteText + " \n";
                onote.szNoteText = onote.szNoteText + GetQPDesc(GetParmValueL("Parameters.FactoryData.QualityPlans.General.Painting.iPainting"));
                onote.szNoteText = onote.szNoteText + " \n\n";
                onote.szNoteText = onote.szNoteText + GetQPFactoryProcedure(GetParmValueL("Parameters.FactoryData.QualityPlans.General.Painting.iPainting"));
                
                // szNoteID is taken from GetParmValue as text, while the reference above used
                // GetParmValueL for the same parameter. The "6" test below compares this text.
                onote.szNoteID = GetParmValue("Parameters.FactoryData.QualityPlans.General.Painting.iPainting");
                if (onote.szNoteID == "6")
                {
                    m_ItemNotes.Add(onote);
                }

                // ContainsKey guards the Add, so the first note seen for a reference is kept.
                // Later notes with the same reference, from this line or from other lines, are
                // ignored.
                if(m_AllSelectedItemNotes.ContainsKey(onote.szNoteReference) == false)
                {
                    m_AllSelectedItemNotes.Add(onote.szNoteReference, onote);
                }
                return;
            }
            catch (Exception ex)
            {
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, ex, "LoadItemPaintNote", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(ex.Message, "LoadItemPaintNote", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        /// <summary>
        /// Builds one quality-plan note for each nonzero plan id found among the factory
        /// quality-plan parameters. Each note is added to m_ItemNotes and, if its reference is new,
        /// to m_AllSelectedItemNotes, alongside any paint note already there.
        /// </summary>
        public void LoadItemQualityPlans(string szline)
        {
            // One typeNote is reused for every plan; each plan is keyed by its id, as the paint
            // note is.
            typeNote onote = new typeNote();

            try
            {
                // A value of 0 means the parameter selects no plan, so it is skipped. QPids is
                // only appended to in this method and never cleared, so ids from an earlier call
                // are walked again along with the new ones, and an id chosen by two parameters
                // appears twice.
                long lval = GetParmValueL("Parameters.FactoryData.QualityPlans.General.Cleaning.iCleaning");
                if (lval != 0){QPids.Add(lval);}
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.General.Packaging.iPackaging");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.Doc.CertComp.iCertComp");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.Doc.CertMatPCP.iCertMatPCP");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.Doc.CertMatPRP.iCertMatPRP");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.Doc.CompFrenReg.iCompFrenReg");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.Doc.CompGermReg.iCompGermReg");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.Doc.CompEuroDir.iCompEuroDir");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.Doc.CustAgree.iCustAgree");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.Doc.DocBox.iDocBox");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.Doc.CertMatBolt.iCertMatBolt");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.Doc.CertMatTrim.iCertMatTrim");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.QAControl.Vendor.iVendor");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.QAControl.Welding.iWelding");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.QAControl.PartControl.iPartControl");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.QAControl.Visual.iVisual");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.FuncTest.ActAirLeak.iActAirLeak");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.FuncTest.StrokeTime.iStrokeTime");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.FuncTest.PackLeak.iPackLeak");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.FuncTest.SeatLeak.iSeatLeak");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.FuncTest.HydroTest.iHydroTest");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.FuncTest.Performance.iPerformance");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.FuncTest.HysDead.iHysDead");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.NonDestExam.PAMIRep.iPAMIRep");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.NonDestExam.PAMI.iPAMI");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.NonDestExam.NACE.iNACE");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.NonDestExam.DyePen.iDyePen");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.NonDestExam.Radio.iRadio");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("Parameters.FactoryData.QualityPlans.NonDestExam.MagParticle.iMagParticle");
                if (lval != 0) { QPids.Add(lval); }
                lval = GetParmValueL("QualityPlans.Doc.iCertBaseNace");
                if (lval != 0) { QPids.Add(lval); }

                //We gotta select them now
               lval = 0; 
               // Each id produces one note whose reference is the id as text; for example, 1205
               // gives "1205".
               for (int i = 0; i < QPids.Count; i++)
               {
                    lval = (long)QPids[i];
                    onote.szNoteReference = lval.ToString();
                    // When m_bFactory is set, plans for which IsQPStandard is true are skipped;
                    // otherwise every id in QPids is added. Both branches build the same note.
                    if (m_bFactory == true)
                    {
                        if (IsQPStandard(lval) == false)
                        {
                            onote.szNoteType = "B - Factory Quality Plans";
                            onote.szNoteCategory = GetQPCategory(lval);
                            onote.szNoteSubject = GetQPTitle(lval);
                            onote.szNoteText = GetQPDesc(lval);
                            onote.szNoteText = onote.szNoteText + "\n\n";
                            onote.szNoteText = onote.szNoteText + GetQPFactoryProcedure(lval);
                            // The same onote is filled again on the next pass, with all the fields
                            // set above overwritten. szNoteID is not set anywhere in this method.
                            m_ItemNotes.Add(onote);

                            // An id that appears twice in QPids adds two entries to m_ItemNotes
                            // but only one to m_AllSelectedItemNotes, because of this ContainsKey
                            // check.
                            if (m_AllSelectedItemNotes.ContainsKey(onote.szNoteReference) == false)
                            {
                                m_AllSelectedItemNotes.Add(onote.szNoteReference, onote);
                            }
                        }
                    }
                    else
                    {
                        onote.szNoteType = "B - Factory Quality Plans";
                        onote.szNoteCategory = GetQPCategory(lval);
                        onote.szNoteSubject = GetQPTitle(lval);
                        onote.szNoteText = GetQPDesc(lval);
                        onote.szNoteText = onote.szNoteText + "\n\n";
                        onote.szNoteText = onote.szNoteText + GetQPFactoryProcedure(lval);
                        m_ItemNotes.Add(onote);

                        if (m_AllSelectedItemNotes.ContainsKey(onote.szNoteReference) == false)
                        {
                            m_AllSelectedItemNotes.Add(onote.szNoteReference, onote);
                        }
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, ex, "LoadItemQualityPlans", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(ex.Message, "LoadItemQualityPlans", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }


        /// <summary>
        /// Returns true when sRef starts with "SYS" in any letter case and the rest trims to
        /// exactly two characters that parse as a short no greater than 20. "SYS05" and "sys 12"
        /// pass, while "SYS5", "SYS21" and "SYS123" fail. Only the upper limit is checked, so
        /// "SYS-1" passes as -1.
        /// </summary>
        private bool IsStdTecNotes(string sRef)
        {
            string sSys = "";

            // This check guards Substring(0,3), which would throw on a string shorter than three
            // characters; for example, "SY" returns false.
            if(sRef.Length < 3)
            {
                return false;
            }

            if(sRef.Substring(0,3).ToUpper() == "SYS")
            {
                sSys = sRef.Substring(3);

                try
                {
                    sSys = sSys.Trim();
                    if(sSys.Length != 2)
                    {
                        return false;
                    }
                    short nSys = 0;
                    // TryParse rejects text that is not a number, such as "AB". The Parse below
                    // then reads the same text again for the range test.
                    if(short.TryParse(sSys.ToString(), out nSys) == false)
                    {
                        return false;
                    }
                    if(short.Parse(sSys.ToString()) > 20)
                    {
                        return false;
                    }
                    return true;
                }
                catch (Exception ex)
                {
                    // Reached only through an unexpected error. In iAppMode 0 the error is
                    // reported and the method returns false.
                    if (iAppMode == 0)
                    {
                        ExceptionHandler.HandleException(iAppMode, ex, "IsStdTecNotes", "QSRC");
                    }
                    else
                    {
                        ExceptionHandler.WriteLog(ex.Message, "IsStdTecNotes", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                        Environment.Exit((int)ExitCode.EXIT_FAILURE);
                    }
                    return false;
                }
            }
            else
            {
                return false;
            }
            
        }
    }
}
