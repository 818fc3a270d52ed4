/*
 * Reads configuration parameters from the m_CONFIG collection keyed by parameter name, returning
 * their raw text, a numeric form or a revision number, and swaps language-dependent values for
 * translations looked up over the OLE DB connection m_mnssconn. ApplyParmTranslations walks
 * m_CONFIG, uses m_LangControlMap to pick out translatable parameters, and calls GetTranslatedParm
 * for each one. GetTranslatedParm queries for the current m_LanguageID and falls back to language
 * 1. BoolParmValue and BoolGenericParmValue read PARM_LANGUAGE_L to find a controlling boolean
 * parameter, which decides whether translation is skipped and which column is read. Every method
 * with a catch block passes the exception to ExceptionHandler when iAppMode is 0, and otherwise
 * logs it and exits the process.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace GSCtrl
{
    public partial class QSRC : System.ComponentModel.Component
    {
        #region ERROR LOGGER INDEPENDENCE CODE

        // Retrieves the parameter value (non-translated)
		public String GetParmValue( String parmname)
		{
			// An empty name returns "" at once without touching m_CONFIG, and a name not in
			// m_CONFIG also gives "".
			if (parmname == "") return "";
			if (m_CONFIG.ContainsKey( parmname))
			{
				typeCONFIG config = (typeCONFIG) m_CONFIG[parmname];
				String value = "";
				value = config.paramvalue;
				// When deci1 is zero the stored text is returned as is. Otherwise paramvalue is
				// ignored and deci1 is formatted as a double in the current culture, so a deci1 of
				// 2.5 returns "2.5" whatever the text holds.
				if (config.deci1 == 0) return value;
				return Convert.ToDouble(config.deci1).ToString();
			}

			return "";
		}
        /// <summary>
        /// Returns the translation of the value stored under lc.EncodedParm, looked up in
        /// lc.EncodedTable by lc.EncodedField. The result is "" when the encoded value is empty,
        /// when the custom flag for sParm is set, or when no row matches in either language.
        /// </summary>
        private string GetTranslatedParm( String sParm, ref typeLangControl lc)
        {
            string sParmValue = "";

            try
            {
                String sCommand;
                // If BoolParmValue is true, both queries are skipped and the result stays "".
                // ApplyParmTranslations then leaves the stored value untranslated.
                if (GetParmValue(lc.EncodedParm) == "")
                    sParmValue = "";
                else if (!BoolParmValue(sParm))
                {
                    sCommand = "SELECT ";
                    // The column is lc.DecodedField unless the generic flag for sParm is set and
                    // lc.IsGeneric is true, in which case GENERIC_MATERIAL is read.
                    if (!BoolGenericParmValue(sParm))
                        sCommand += lc.DecodedField;
                    else if (lc.IsGeneric)
                        sCommand += "GENERIC_MATERIAL";
                    else
                        sCommand += lc.DecodedField;

                    sCommand += " from ";
                    sCommand += lc.EncodedTable;
                    sCommand += " WHERE ";
                    sCommand += lc.EncodedField;
                    // Only the looked-up value goes in as a parameter, while the table, field
                    // names and language id are joined into the SQL text. OLE DB binds ? markers
                    // by position, so the name "@VALUE" does not affect matching.
                    sCommand += " = ?";
                    sCommand += " and LANGUAGE_ID = ";
                    sCommand += m_LanguageID.ToString();
                    sCommand += ";";
                    OleDbCommand myCommand = new OleDbCommand(sCommand, m_mnssconn);
                    myCommand.Parameters.AddWithValue("@VALUE", GetParmValue(lc.EncodedParm));
                    OleDbDataReader myReader7 = myCommand.ExecuteReader();
                    // When several rows match, the last one read wins. When no row matches,
                    // sParmValue stays "" and the language 1 fallback below runs.
                    while (myReader7.Read())
                    {
                        sParmValue = myReader7.GetValue(0).ToString();
                    }
                    //Close our Reader objects
                    if (!myReader7.IsClosed)
                        myReader7.Close();
                    myCommand.Dispose();
                }
                // The fallback repeats the same column choice with LANGUAGE_ID fixed at 1. When
                // m_LanguageID is itself 1, the identical query runs a second time.
                if (sParmValue == "")
                {
                    // translation isn't found; fall back to language 1
                    if (GetParmValue(lc.EncodedParm) == "")
                        sParmValue = "";
                    else if (!BoolParmValue(sParm))
                    {
                        sCommand = "SELECT ";
                        if (!BoolGenericParmValue(sParm))
                            sCommand += lc.DecodedField;
                        else if (lc.IsGeneric)
                            sCommand += "GENERIC_MATERIAL";
                        else
                            sCommand += lc.DecodedField;

                        sCommand += " from ";
                        sCommand += lc.EncodedTable;
                        sCommand += " WHERE ";
                        sCommand += lc.EncodedField;
                        sCommand += " = ?";
                        sCommand += " and LANGUAGE_ID = 1";
                        sCommand += ";";
                        OleDbCommand myCommand = new OleDbCommand(sCommand, m_mnssconn);
                        myCommand.Parameters.AddWithValue("@VALUE", GetParmValue(lc.EncodedParm));
                        OleDbDataReader myReader7 = myCommand.ExecuteReader();
                        while (myReader7.Read())
                        {
                            sParmValue = myReader7.GetValue(0).ToString();
                        }
                        //Close our Reader objects
                        if (!myReader7.IsClosed)
                            myReader7.Close();
                        myCommand.Dispose();
                    }
                }
            }
            catch (Exception e)
            {
                // When iAppMode is 0 the exception is handed on and the method returns whatever
                // sParmValue held at the failure. In any other mode the process ends here.
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "GetTranslatedParm", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "GetTranslatedParm", "QSRC", ref this.notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
            return sParmValue;
        }
        /// <summary>
        /// Looks up the name of the custom boolean parameter tied to sParam, then reports true only
        /// if that parameter's value is exactly "-1" or "True". A null sParam is sent as "".
        /// </summary>
        public bool BoolParmValue(String sParam)
        {
            string sCust = "";
            string sCommand = "";

            try
            {
                sCommand = "SELECT CUSTOMBOOLPARMNAME FROM PARM_LANGUAGE_L WHERE PARMNAME = ?";
                OleDbCommand myCommand = new OleDbCommand(sCommand, m_mnssconn);
                myCommand.Parameters.AddWithValue("@PARMNAME", sParam ?? "");
                OleDbDataReader myReader7 = myCommand.ExecuteReader();
                while (myReader7.Read())
                {
                    sCust = myReader7.GetValue(0).ToString();
                }
                //Close our Reader objects
                if (!myReader7.IsClosed)
                    myReader7.Close();
                myCommand.Dispose();
            }
            catch ( Exception e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "BoolParmValue", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "BoolParmValue", "QSRC", ref this.notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
            // No row, or an empty name column, means false without consulting m_CONFIG. A query
            // failure in mode 0 also ends here with false.
            if (sCust == "") return false;
			if (GetParmValue(sCust) == "-1"||GetParmValue(sCust) == "True")
                return true;
            else return false;
        }
        /// <summary>
        /// Works like BoolParmValue but reads GENERICBOOLPARMNAME. GetTranslatedParm uses it to
        /// decide whether GENERIC_MATERIAL may be selected.
        /// </summary>
        public bool BoolGenericParmValue(String sParam)
        {
            string sCust = "";
            string sCommand = "";

            try
            {
                sCommand = "SELECT GENERICBOOLPARMNAME FROM PARM_LANGUAGE_L WHERE PARMNAME = ?";
                OleDbCommand myCommand = new OleDbCommand(sCommand, m_mnssconn);
                myCommand.Parameters.AddWithValue("@PARMNAME", sParam ?? "");
                OleDbDataReader myReader7 = myCommand.ExecuteReader();
                while (myReader7.Read())
                {
                    sCust = myReader7.GetValue(0).ToString();
                }
                //Close our Reader objects
                if (!myReader7.IsClosed)
                    myReader7.Close();
                myCommand.Dispose();
            }
            catch (Exception e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "BoolGenericParmValue", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "BoolGenericParmValue", "QSRC", ref this.notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
            if (sCust == "") return false;
            if (GetParmValue(sCust) == "-1" || GetParmValue(sCust) == "True")
                return true;
            else return false;
        }

        /// <summary>
        /// Prefers the custom parameter when its name differs from parmname and its value is
        /// non-empty. With bFactory that value is prefixed with "**", so a custom value "X" gives
        /// "**X". Otherwise the standard parameter's value is returned.
        /// </summary>
        public String GetParmValue(String parmname, String custparmname, bool bFactory)
        {
            String value = "";

            if (parmname!=custparmname && GetParmValue(custparmname) != "")
            {
                if (bFactory)
                {
                    value = "**";
                }
                value += GetParmValue(custparmname);
                return value;
            }
            
            value += GetParmValue(parmname);
            return value;
        }
        public double GetParmValuef(String parmname)
        {
            if (m_CONFIG.ContainsKey(parmname))
            {
                typeCONFIG config = (typeCONFIG)m_CONFIG[parmname];
                if (config.paramvalue != config.deci1.ToString() && config.paramvalue != "" &&config.paramvalue !="."&&config.paramvalue !=",")
                    return Convert.ToDouble(config.paramvalue); 
                else
                return config.deci1;
            }

            return 0.0f;
        }
        /// <summary>
        /// A nonzero userrev is returned as text, for example 3 gives "3". Zero or a missing key
        /// gives "".
        /// </summary>
        public String GetParmRev(String parmname)
        {
            if (m_CONFIG.ContainsKey(parmname)){
                typeCONFIG config = (typeCONFIG) m_CONFIG[parmname];
                if (config.userrev != 0) return "" + config.userrev;
                else return "";
            }

            return "";
        }
        /// <summary>
        /// Takes the custom parameter's revision whenever the custom value is non-empty, even if
        /// both names are the same.
        /// </summary>
        public String GetParmRev(String parmname, String custparmname)
        {
            if (GetParmValue(custparmname) != "")
                return GetParmRev(custparmname);
			
            return GetParmRev(parmname);
        }

        // Returns the highest revision in ArrayList as String, empty if there is none
		public String GetParmRevHigh( ArrayList s)
		{
			// Keeps the largest revision seen, starting from 0. For revisions "3", "" and "7" the
			// result is "7", and a list with no nonzero revision returns "".
			long Rev = 0;
			long CompRev = 0;
			
			try
			{
				for (int i=0; i < s.Count; i++)
				{
					if ( GetParmRev( (String) s[i]) != "")
					{
						// Convert.ToInt16 throws on a revision above 32767, and the cast throws on
						// a non-string element. Both are caught below, and in mode 0 the highest
						// value found so far is still returned.
						CompRev = Convert.ToInt16( GetParmRev( (String) s[i]));
					}
					else
					{
						CompRev = 0;
					}
					if ( CompRev > Rev)
					{
						Rev = CompRev;
					}
				}
			}
			catch ( Exception e)
			{
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "GetParmRevHigh", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "GetParmRevHigh", "QSRC", ref this.notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
			}
			
			if ( Rev != 0) return Rev.ToString();
			else return "";
		}
        /// <summary>
        /// Records an exception entry only when the boolean parameter is exactly "-1"; "True" does
        /// not count here. The entry gets soption as its option and sparm's value as its text, and
        /// is appended to m_ExceptionArray.
        /// </summary>
        private void CheckCustom(String sboolparm, String sparm, String soption, ref typeException pex)
        {
            try
            {
                if (GetParmValue(sboolparm) == "-1")
                {
                    pex.szOption = soption;
                    pex.szException = GetParmValue(sparm);
                    m_ExceptionArray.Add(pex);
                }
            }
            catch ( Exception e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "CheckCustom", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "CheckCustom", "QSRC", ref this.notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        public void ResetPaintNoteMap()
        {
            m_PaintNoteMap.Clear();
        }
        /// <summary>
        /// Replaces each translatable, non-empty value in m_CONFIG with its translation. Entries
        /// whose translation comes back empty keep their old value in m_CONFIG.
        /// </summary>
        private void ApplyParmTranslations()
        {
            try
            {
                // Translated entries are gathered in sl first and written back in a second loop.
                // Changing m_CONFIG while foreach is enumerating it would invalidate the
                // enumerator.
                SortedList sl = new SortedList();
                foreach (DictionaryEntry special in m_CONFIG)
                {
                    String itemKey = special.Key.ToString();
                    typeCONFIG conf = (typeCONFIG)special.Value;
                    if (m_LangControlMap.ContainsKey(itemKey))
                    {
                        // este es un parámetro a resolver por lenguaje
                        if (conf.paramvalue != "")
                        {
                            // translate value

                            typeLangControl lc = (typeLangControl)m_LangControlMap[itemKey];
                            conf.paramvalue = GetTranslatedParm(itemKey, ref lc);
                            if (conf.paramvalue.Length > 0)
                                sl.Add(itemKey, conf);
                        }
                    }
                }
                foreach (DictionaryEntry special in sl)
                {
                    String itemKey = special.Key.ToString();
                    typeCONFIG conf = (typeCONFIG)special.Value;
                    // Remove followed by Add replaces the existing entry for the key with the
                    // translated copy.
                    m_CONFIG.Remove(itemKey);
                    m_CONFIG.Add(itemKey, conf);
                }
                
            }
            catch (Exception e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "ApplyParmTranslations", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "ApplyParmTranslations", "QSRC", ref this.notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns the NACE standard parameter only when the material group is one of the listed
        /// codes. Any other group, or an error in mode 0, gives "".
        /// </summary>
        public String GetNaceCompliance()
        {
            String gcompliance = "";
            try
            {
                string gr = GetParmValue("Parameters.Configuration.Valve.ConstructionDetails.iMaterialGroup");
                // The match is exact string comparison on the text from GetParmValue, so a value
                // such as "2.0" or one with spaces does not match.
                if (gr == "2" || gr == "4" || gr == "17" || gr == "18" || gr == "19" || gr == "20" || gr == "25" || gr == "26" || gr == "27" || gr == "28")
                    gcompliance = GetParmValue("Parameters.sNACEStandard");
            }
            catch (Exception e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "GetNaceCompliance", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "GetNaceCompliance", "QSRC", ref this.notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }

            return gcompliance;
        }
    }
}
