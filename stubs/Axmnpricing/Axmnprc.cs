// Stand-in for the maker's pricing ActiveX control (Axmnpricing.Axmnprc). No COM here: a plain Control that
// reads its price-list and price tables (stubs/data/mnss-pricing.sql) from the product library MNSS.mdb, and
// prices only a list that the user library unlocks (SEC_PRICE_LIST holds the list's key).
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Axmnpricing
{
    public class Axmnprc : Control
    {
        // The product library is found and opened the way QSRC.ConnectToMNSS does it (registry DataPath).
        private GSCtrl.QSRC m_QSRC;

        // Whether the list of the last getRegionData is unlocked; priceValve prices nothing until one is.
        private bool m_bUnlocked;

        private OleDbDataReader ReadMNSS(string strSQL, int lID)
        {
            if (m_QSRC == null)
                m_QSRC = new GSCtrl.QSRC(new System.ComponentModel.Container());
            m_QSRC.ConnectToMNSS();
            return Read(m_QSRC.m_mnssconn, strSQL, lID);
        }

        private OleDbDataReader Read(System.Data.Common.DbConnection conn, string strSQL, int lID)
        {
            OleDbCommand cmd = new OleDbCommand(strSQL, (OleDbConnection)conn);
            cmd.Parameters.AddWithValue("@ID", lID);
            return cmd.ExecuteReader();
        }

        /// <summary>
        /// Currency, included text, factory id and key of a price list. A list without a row still gets a key.
        /// </summary>
        public void getRegionData(int lPriceListID, ref string sCurrency, ref string sIncluded, ref int lFactoryID, ref string sKey)
        {
            sKey = "NONE";
            OleDbDataReader dr = ReadMNSS("SELECT CURRENCY, INCLUDED, FACTORY_ID, PRICE_KEY FROM PRC_PRICE_LIST WHERE PRICE_LIST_ID = ?", lPriceListID);
            if (dr.Read())
            {
                sCurrency = Convert.ToString(dr.GetValue(0));
                sIncluded = Convert.ToString(dr.GetValue(1));
                lFactoryID = Convert.ToInt32(dr.GetValue(2));
                sKey = Convert.ToString(dr.GetValue(3));
            }
            dr.Close();
            m_QSRC.m_mnssconn.Close();

            // The user library is opened as QSRC.ConnectVUL does; its key is compared as AuthorizePriceList does.
            string sUnlockedKey = "";
            m_QSRC.ConnectVUL();
            dr = Read(m_QSRC.m_vulconn, "SELECT SEC_HASH_KEY FROM SEC_PRICE_LIST WHERE PRICE_LIST_ID = ?", lPriceListID);
            while (dr.Read())
                sUnlockedKey = Convert.ToString(dr.GetValue(0));
            dr.Close();
            m_QSRC.m_vulconn.Close();
            m_bUnlocked = sUnlockedKey.Replace("-", "") == sKey.Replace("-", "");
        }

        /// <summary>
        /// Output slot i gets the factory's list price for the option id in input slot i (-1 for "CF") and its
        /// text line; slots without a price row are left as they are. The two ints the callers pass as 1, 1
        /// are not used here. A list that is not unlocked gets no price.
        /// </summary>
        public void priceValve(int lFactoryID, int lOption1, int lOption2, ref Array arInputs, ref Array arAmounts, ref Array arLines)
        {
            if (!m_bUnlocked)
                return;
            OleDbDataReader dr = ReadMNSS("SELECT SLOT, OPTION_ID, LIST_PRICE, DESCRIPTION FROM PRC_PRICE WHERE FACTORY_ID = ?", lFactoryID);
            while (dr.Read())
            {
                int i = Convert.ToInt32(dr.GetValue(0));
                if (i < arAmounts.Length && Convert.ToInt32(arInputs.GetValue(i)) == Convert.ToInt32(dr.GetValue(1)))
                {
                    string sPrice = Convert.ToString(dr.GetValue(2));
                    arAmounts.SetValue(sPrice == "CF" ? -1 : Convert.ToInt32(sPrice), i);
                    arLines.SetValue(Convert.ToString(dr.GetValue(3)), i);
                }
            }
            dr.Close();
            m_QSRC.m_mnssconn.Close();
        }
    }
}
