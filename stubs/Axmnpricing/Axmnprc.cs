// Stand-in for the maker's pricing ActiveX control (Axmnpricing.Axmnprc). No COM here: a plain Control that
// reads its price-list and price tables (stubs/data/mnss-pricing.sql) from the product library MNSS.mdb.
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Axmnpricing
{
    public class Axmnprc : Control
    {
        // The product library is found and opened the way QSRC.ConnectToMNSS does it (registry DataPath).
        private GSCtrl.QSRC m_QSRC;

        private OleDbDataReader ReadMNSS(string strSQL, int lID)
        {
            if (m_QSRC == null)
                m_QSRC = new GSCtrl.QSRC(new System.ComponentModel.Container());
            m_QSRC.ConnectToMNSS();
            OleDbCommand cmd = new OleDbCommand(strSQL, m_QSRC.m_mnssconn);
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
        }

        /// <summary>
        /// Output slot i gets the factory's list price for the option id in input slot i (-1 for "CF") and its
        /// text line; slots without a price row are left as they are. The two ints the callers pass as 1, 1
        /// are not used here.
        /// </summary>
        public void priceValve(int lFactoryID, int lOption1, int lOption2, ref Array arInputs, ref Array arAmounts, ref Array arLines)
        {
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
