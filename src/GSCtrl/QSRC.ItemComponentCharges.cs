/*
 * Reads line-item data through the OleDb connections held by the partial class QSRC and turns it
 * into curve values, revision records and component-price entries. CalcPctCv evaluates a
 * fifth-degree polynomial stored per curve in CURVEFIT_S, picking the low or high coefficient set
 * by travel. LoadItemComponentCharges hands the line to one product-specific loader chosen by
 * m_currentline.product, and the two factory-note loaders append priced notes to a component-price
 * list. LoadLast5Revs refills m_Last5Revs. Each method catches its own exceptions: in app mode 0
 * they go to ExceptionHandler.HandleException, otherwise the message is logged and the process
 * exits with EXIT_FAILURE.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;  // For ArrayLists.
using System.Windows.Forms;

namespace GSCtrl
{
    public partial class QSRC
    {
        /// <summary>
        /// Returns percent Cv at a given travel by reading the six coefficients for the curve,
        /// evaluating c0 + c1·t + c2·t² + ... + c5·t⁵ at t = dblPctTravel, and multiplying by 100.
        /// For example, coefficients 0.1, 0.5, 0, 0, 0, 0 at t = 0.6 give 0.1 + 0.3 = 0.4, returned
        /// as 40. An unknown curve ID reads no rows and returns 0.
        /// </summary>
        public double CalcPctCv(long pCurveID, double dblPctTravel)
        {
            ArrayList m_FitArray;
            double dblLowHighCutoffVal = 0;
            double dblCurveVal = 0;
            double pctCv = 0;
            m_FitArray = new ArrayList(6);
            try
            {
                string sSQL = "SELECT * FROM CURVEFIT_S WHERE CV_CURVE_ID = ";
                sSQL = sSQL + pCurveID.ToString();
                sSQL = sSQL + ";";
                OleDbCommand nCmd = new OleDbCommand(sSQL, m_mnssconn);
                OleDbDataReader nReader;
                nReader = nCmd.ExecuteReader();
                while (nReader.Read())
                {
                    // Each row carries its own transition point. Travel at or below it selects the
                    // LOW0..LOW5 coefficients, and travel above it selects HIGH0..HIGH5.
                    // Coefficients from every row read are appended, so the array grows by six per
                    // row.
                    dblLowHighCutoffVal = Convert.ToDouble(nReader.GetValue(nReader.GetOrdinal("TRANSITIONPOINTTRAVEL")).ToString());
                    if (dblPctTravel <= dblLowHighCutoffVal) // <= to Cutoff val.
                    {
                        m_FitArray.Add(Convert.ToDouble(nReader.GetValue(nReader.GetOrdinal("LOW0")).ToString()));
                        m_FitArray.Add(Convert.ToDouble(nReader.GetValue(nReader.GetOrdinal("LOW1")).ToString()));
                        m_FitArray.Add(Convert.ToDouble(nReader.GetValue(nReader.GetOrdinal("LOW2")).ToString()));
                        m_FitArray.Add(Convert.ToDouble(nReader.GetValue(nReader.GetOrdinal("LOW3")).ToString()));
                        m_FitArray.Add(Convert.ToDouble(nReader.GetValue(nReader.GetOrdinal("LOW4")).ToString()));
                        m_FitArray.Add(Convert.ToDouble(nReader.GetValue(nReader.GetOrdinal("LOW5")).ToString()));
                    }
                    else //  > Cutoff val.
                    {
                        m_FitArray.Add(Convert.ToDouble(nReader.GetValue(nReader.GetOrdinal("HIGH0")).ToString()));
                        m_FitArray.Add(Convert.ToDouble(nReader.GetValue(nReader.GetOrdinal("HIGH1")).ToString()));
                        m_FitArray.Add(Convert.ToDouble(nReader.GetValue(nReader.GetOrdinal("HIGH2")).ToString()));
                        m_FitArray.Add(Convert.ToDouble(nReader.GetValue(nReader.GetOrdinal("HIGH3")).ToString()));
                        m_FitArray.Add(Convert.ToDouble(nReader.GetValue(nReader.GetOrdinal("HIGH4")).ToString()));
                        m_FitArray.Add(Convert.ToDouble(nReader.GetValue(nReader.GetOrdinal("HIGH5")).ToString()));
                    }
                }
                if (nReader.IsClosed == false)
                {
                    nReader.Close();
                }
                nCmd.Dispose();

                dblCurveVal = 0;
                // Only the first six entries are summed, and these come from the first row read.
                // An empty array leaves the value at 0. Math.Pow(t, 0) is 1 even when t is 0, so
                // c0 is always included, and zero travel returns c0 × 100.
                if (m_FitArray.Count > 0)
                {
                    for (int j = 0; j < 6; j++)
                    {
                        dblCurveVal = dblCurveVal + ((double)m_FitArray[j] * System.Math.Pow(dblPctTravel, j));
                    }
                }
                pctCv = dblCurveVal * 100;
            }
            catch (Exception er)
            {
                // In app mode 0 the error goes to the interactive handler; if that returns, the
                // method returns 0, since pctCv is only set after the last call that can throw.
                // Any other mode logs the message with the tray icon and ends the process.
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, er, "CalcPctCv", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(er.Message, "CalcPctCv", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }

            return pctCv;
        }

        /// <summary>
        /// Clears m_Last5Revs and refills it with the revision headers of one line, newest revision
        /// first. The query has no row limit, so every revision of the line is added. The property
        /// name, old value and new value fields are set empty for each entry.
        /// </summary>
        private void LoadLast5Revs(string szline)
        {
            string sSQL = "";
            try
            {
                sSQL = "Select CO_LINE_REV_HEADER.REVISION, CO_LINE_REV_HEADER.REV_INDEX, CO_LINE_REV_HEADER.REV_INDEX_DATE, CO_LINE_REV_HEADER.REV_DATE, CO_LINE_REV_HEADER.REV_USER, CO_LINE_REV_HEADER.REV_DESC ";
                sSQL = sSQL + "from CO_LINE_REV_HEADER ";
                sSQL = sSQL + "where CO_LINE_REV_HEADER.LINE = ";
                sSQL = sSQL + "?";
                sSQL = sSQL + " ORDER BY CO_LINE_REV_HEADER.REVISION DESC;"; // Order by desc.
                OleDbCommand nCmd = new OleDbCommand(sSQL, m_vnxconn);
                long nLine;
                // The line is bound as a long when szline parses as one, and otherwise as the raw
                // string. This way a numeric line column is compared as a number.
                if (long.TryParse(szline, out nLine))
                    nCmd.Parameters.AddWithValue("?", nLine);
                else
                    nCmd.Parameters.AddWithValue("?", szline);
                OleDbDataReader nReader;
                nReader = nCmd.ExecuteReader();
                // The list is cleared only after ExecuteReader succeeds, so a failing query leaves
                // the previous contents in place.
                m_Last5Revs.Clear();
                typeRevision rev = new typeRevision();
                while (nReader.Read())
                {
                    // Convert.ToInt16 throws for a revision number outside -32768..32767, which
                    // sends control to the catch block. Entries added before that row stay in
                    // m_Last5Revs.
                    rev.nRevision = Convert.ToInt16(nReader.GetValue(nReader.GetOrdinal("REVISION")).ToString());
                    rev.szUserRevision = nReader.GetValue(nReader.GetOrdinal("REV_INDEX")).ToString();
                    rev.szUserRevisionDate = nReader.GetValue(nReader.GetOrdinal("REV_INDEX_DATE")).ToString();
                    // Keeps only the text before the first space. A non-empty value with no space
                    // makes IndexOf return -1 and Substring throw, which ends the load in the
                    // catch block with the entries read so far.
                    if ((rev.szUserRevisionDate != "") && (rev.szUserRevisionDate.Length > 0))
                    {
                        rev.szUserRevisionDate = rev.szUserRevisionDate.Substring(0, rev.szUserRevisionDate.IndexOf(' '));
                    }
                    rev.szRevDate = nReader.GetValue(nReader.GetOrdinal("REV_DATE")).ToString();
                    rev.szRevUser = nReader.GetValue(nReader.GetOrdinal("REV_USER")).ToString();
                    rev.szRevDesc = nReader.GetValue(nReader.GetOrdinal("REV_DESC")).ToString();
                    rev.szPropertyName = "";
                    rev.szOldValue = "";
                    rev.szNewValue = "";
                    m_Last5Revs.Add(rev);
                }
                if (nReader.IsClosed == false)
                {
                    nReader.Close();
                }
                nCmd.Dispose();
            }
            catch (Exception er)
            {
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, er, "LoadLast5Revs", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(er.Message, "LoadLast5Revs", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        /// <summary>
        /// Calls exactly one loader. Products "1", "2" and "10" each have their own loader, and any
        /// other code goes to the accessory loader, including null or one that differs only in
        /// format, such as "01". The comparisons are plain string equality, and szline is passed on
        /// unchanged.
        /// </summary>
        public void LoadItemComponentCharges(string szline)
        {
            try
            {
                if (m_currentline.product == "1")
                {
                    LoadCvComponentCharges(szline);
                }
                if (m_currentline.product == "2")
                {
                    LoadLvComponentCharges(szline);
                }

                if (m_currentline.product == "10")
                {
                    LoadReguComponentCharges(szline);
                }

                if ((m_currentline.product != "1") && (m_currentline.product != "2") && (m_currentline.product != "10"))
                {
                    LoadAccyItemComponentCharges(szline);
                }
            }
            catch (Exception er)
            {
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, er, "LoadItemComponentCharges", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(er.Message, "LoadItemComponentCharges", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }


        /// <summary>
        /// Appends one entry per priced factory note of the line to m_CurrentComponentPrices, in
        /// REFERENCE order under category "Factory Notes". Every entry is filled from the same
        /// template with nSort 2. nComponentSort starts at 16 and nSubSort at 0, and each rises by
        /// one after a note is added, so the first three priced notes get 16/0, 17/1 and 18/2.
        /// </summary>
        private void LoadItemFactoryNotePrices(string szline)
        {
            try
            {
                // Now add factory notes.
                typeComponentPrice newprice;
                newprice = new typeComponentPrice();
                newprice.nSort = 2;
                newprice.szCateogory = "Factory Notes";
                newprice.szComponent = "Factory Notes Detail";
                newprice.nComponentSort = 16;

                string sSQL = "Select FACTORY_NOTES.REFERENCE, FACTORY_NOTES.TITLE, FACTORY_NOTES.DESCRIPTION, FACTORY_NOTES.LIST_PRICE ";
                sSQL = sSQL + "From FACTORY_NOTES, CO_LINE_FN ";
                sSQL = sSQL + "WHERE FACTORY_NOTES.FACTORY_NOTE_ID = CO_LINE_FN.FACTORY_NOTE_ID ";
                sSQL = sSQL + "AND CO_LINE_FN.LINE_NO = ";
                sSQL = sSQL + "?";
                sSQL = sSQL + " ORDER BY FACTORY_NOTES.REFERENCE;";
                OleDbCommand nCmd = new OleDbCommand(sSQL, m_vnxconn);
                long nLine;
                // As in LoadLast5Revs, the line is bound as a long when it parses as one, and
                // otherwise as text.
                if (long.TryParse(szline, out nLine))
                    nCmd.Parameters.AddWithValue("?", nLine);
                else
                    nCmd.Parameters.AddWithValue("?", szline);
                OleDbDataReader nReader;
                nReader = nCmd.ExecuteReader();
                newprice.nSubSort = 0;
                string sFNRef = "";
                string sFNTitle = "";
                string sFNPrice = "";
                while (nReader.Read())
                {
                    sFNRef = nReader.GetValue(nReader.GetOrdinal("REFERENCE")).ToString();
                    sFNTitle = nReader.GetValue(nReader.GetOrdinal("TITLE")).ToString();
                    sFNPrice = nReader.GetValue(nReader.GetOrdinal("LIST_PRICE")).ToString();
                    // A note without a list price is skipped, as one priced at zero is.
                    if (sFNPrice == "")
                        continue;
                    // The component label is REFERENCE and TITLE joined by a hyphen, so "R1" and
                    // "Seal" give "R1-Seal". szListPrice stays empty and the note's price goes in
                    // szCNPrice.
                    newprice.szComponent = sFNRef;
                    newprice.szComponent = newprice.szComponent + "-";
                    newprice.szComponent = newprice.szComponent + sFNTitle;
                    newprice.szSubComponentCharge = "";
                    newprice.szListPrice = "";
                    newprice.szCNPrice = sFNPrice;
                    // The discount is read from parameter Pricing.fFNDiscount on every row, and
                    // getNetPrice derives the net from the price string and that discount.
                    newprice.szDiscount = GetParmValuef("Pricing.fFNDiscount").ToString();
                    newprice.szNet = getNetPrice(newprice.szCNPrice, newprice.szDiscount).ToString();

                    if (Convert.ToDouble(sFNPrice) > 0)
                    {
                        m_CurrentComponentPrices.Add(newprice);
                        newprice.nComponentSort = newprice.nComponentSort + 1;
                        newprice.nSubSort = newprice.nSubSort + 1;
                    }
                }
                if (nReader.IsClosed == false)
                {
                    nReader.Close();
                }
                nCmd.Dispose();
            }
            catch (Exception er)
            {
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, er, "LoadItemFactoryNotePrices", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(er.Message, "LoadItemFactoryNotePrices", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        /// <summary>
        /// Uses the same query, template and counters as LoadItemFactoryNotePrices, but adds
        /// entries to the list passed in. That parameter hides the class member of the same name,
        /// so the member list used by LoadItemFactoryNotePrices is not touched here. Errors are
        /// reported under the name LoadItemFactoryNotePrices.
        /// </summary>
        private void LoadItemFactoryNotePricesExcel(string szline, ArrayList m_CurrentComponentPrices)
        {
            try
            {
                // Now add factory notes.
                typeComponentPrice newprice;
                newprice = new typeComponentPrice();
                newprice.nSort = 2;
                newprice.szCateogory = "Factory Notes";
                newprice.szComponent = "Factory Notes Detail";
                newprice.nComponentSort = 16;

                string sSQL = "Select FACTORY_NOTES.REFERENCE, FACTORY_NOTES.TITLE, FACTORY_NOTES.DESCRIPTION, FACTORY_NOTES.LIST_PRICE ";
                sSQL = sSQL + "From FACTORY_NOTES, CO_LINE_FN ";
                sSQL = sSQL + "WHERE FACTORY_NOTES.FACTORY_NOTE_ID = CO_LINE_FN.FACTORY_NOTE_ID ";
                sSQL = sSQL + "AND CO_LINE_FN.LINE_NO = ";
                sSQL = sSQL + "?";
                sSQL = sSQL + " ORDER BY FACTORY_NOTES.REFERENCE;";
                OleDbCommand nCmd = new OleDbCommand(sSQL, m_vnxconn);
                long nLine;
                if (long.TryParse(szline, out nLine))
                    nCmd.Parameters.AddWithValue("?", nLine);
                else
                    nCmd.Parameters.AddWithValue("?", szline);
                OleDbDataReader nReader;
                nReader = nCmd.ExecuteReader();
                // The sub-sort and component-sort counters restart at 0 and 16 on each call, so
                // entries from repeated calls on the same list repeat those values.
                newprice.nSubSort = 0;
                string sFNRef = "";
                string sFNTitle = "";
                string sFNPrice = "";
                while (nReader.Read())
                {
                    sFNRef = nReader.GetValue(nReader.GetOrdinal("REFERENCE")).ToString();
                    sFNTitle = nReader.GetValue(nReader.GetOrdinal("TITLE")).ToString();
                    sFNPrice = nReader.GetValue(nReader.GetOrdinal("LIST_PRICE")).ToString();
                    // A note without a list price is skipped, as one priced at zero is.
                    if (sFNPrice == "")
                        continue;
                    newprice.szComponent = sFNRef;
                    newprice.szComponent = newprice.szComponent + "-";
                    newprice.szComponent = newprice.szComponent + sFNTitle;
                    newprice.szSubComponentCharge = "";
                    newprice.szListPrice = "";
                    newprice.szCNPrice = sFNPrice;
                    newprice.szDiscount = GetParmValuef("Pricing.fFNDiscount").ToString();
                    newprice.szNet = getNetPrice(newprice.szCNPrice, newprice.szDiscount).ToString();

                    // Only notes priced above zero reach the caller's list, and each one added
                    // moves both counters up by one.
                    if (Convert.ToDouble(sFNPrice) > 0)
                    {
                        m_CurrentComponentPrices.Add(newprice);
                        newprice.nComponentSort = newprice.nComponentSort + 1;
                        newprice.nSubSort = newprice.nSubSort + 1;
                    }
                }
                if (nReader.IsClosed == false)
                {
                    nReader.Close();
                }
                nCmd.Dispose();
            }
            catch (Exception er)
            {
                // The error handling matches the other methods: the interactive handler in mode 0,
                // and otherwise a logged message followed by process exit.
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, er, "LoadItemFactoryNotePrices", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(er.Message, "LoadItemFactoryNotePrices", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }
    }
}
