// Stand-in for the maker's lead-time library MNLead (class mnlead): reads the lead-time table LEAD_TIME
// (stubs/data/lead.sql) from the lead-time database MNLead.mdb.
using System;
using System.Data.OleDb;

namespace MNLead
{
    public class mnlead
    {
        private OleDbConnection m_conn;
        public string sRegLeadTime { get; private set; }
        public string sBestLeadTime { get; private set; }
        public string sRegFactory { get; private set; }
        public string sBestFactory { get; private set; }

        public void SetDataSource(string sPath)
        {
            Dispose();
            m_conn = new OleDbConnection("Data Source=" + sPath);
            m_conn.Open();
        }

        /// <summary>
        /// Regular lead time = the facility's own row, best = the shortest of all factories; "CF" where none.
        /// Language, attributes, factory slots and the two flags are not used here.
        /// </summary>
        public void ShowLeadTimes(int lValveTypeID, int lValveModelID, int lActuatorTypeID, int lLanguageID, int lFacilityID,
                                  int[] arAttributes, string[] arFactories, bool bValveFast, bool bShow)
        {
            sRegLeadTime = "CF";
            sBestLeadTime = "CF";
            sRegFactory = "";
            sBestFactory = "";
            OleDbCommand cmd = new OleDbCommand("SELECT FACILITY_ID, FACTORY, WEEKS FROM LEAD_TIME WHERE VALVE_TYPE_ID = ? AND VALVE_MODEL_ID = ? AND ACTUATOR_TYPE_ID = ? ORDER BY WEEKS DESC", m_conn);
            cmd.Parameters.AddWithValue("@TYPE", lValveTypeID);
            cmd.Parameters.AddWithValue("@MODEL", lValveModelID);
            cmd.Parameters.AddWithValue("@ACT", lActuatorTypeID);
            OleDbDataReader dr = cmd.ExecuteReader();
            // Longest first, so the last row read is the best.
            while (dr.Read())
            {
                sBestLeadTime = Convert.ToString(dr.GetValue(2)) + " Weeks";
                sBestFactory = Convert.ToString(dr.GetValue(1));
                if (Convert.ToInt32(dr.GetValue(0)) == lFacilityID)
                {
                    sRegLeadTime = sBestLeadTime;
                    sRegFactory = sBestFactory;
                }
            }
            dr.Close();
        }

        public void Dispose()
        {
            if (m_conn != null)
                m_conn.Close();
            m_conn = null;
        }
    }
}
