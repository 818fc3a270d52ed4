/*
 * Builds the in-memory factory quality plan lists from the database. LoadFactoryQPlan_Special
 * clears m_fqp_special and fills it from standard option text joined with language tables on
 * m_mnssconn. For each row it calls GetFQPSpecialValues to read per-plan values from m_vnxconn.
 * LoadFQP_Special_CustomOptions adds custom option rows to the same list, so it must run after the
 * clearing load to keep them. getITPID and getITPTypeID read plan header values, and LoadQp_Impact
 * picks option IDs from a previous plan and hands them to getQPImpact. Failures in every method go
 * through the same iAppMode-dependent handling.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Net.Mail;

namespace GSCtrl
{
	public partial class QSRC : System.ComponentModel.Component
	{
        #region Load Factory Quality Plan Special

        /// <summary>
        /// loads the special Quality plan
        /// </summary>
        public void LoadFactoryQPlan_Special(string ITP_ID, string ORG1_name, string ORG2_name, string ORG3_name)
        {
            try
            {

                // First load the options		
                string sql;

                // The ITP ID must be numeric; int.Parse throws on anything else, and the catch
                // block handles the exception. The returned option string is inserted directly
                // into the IN clause below, so it is expected to be a comma-separated list of IDs.
                string sOptions = this.getNONStandardITPOptions(int.Parse(ITP_ID.ToString()));

                // The list is cleared before the empty-options check, so a plan with no
                // non-standard options leaves m_fqp_special empty rather than keeping entries from
                // an earlier call.
                this.m_fqp_special.Clear();

                if (sOptions == "") { return; }

                // One FactoryQPlanSpecial instance is created here and filled again on each pass
                // of the read loop.
                FactoryQPlanSpecial fqp;
                fqp = new FactoryQPlanSpecial();

                // The query joins ITP_OPTION_M to each *_LNG text table and to the *_M tables that
                // hold RANK. Two aliases of each subcategory table are used: A/C resolve
                // ITP_SUBCATEGORY_ID, and B/D resolve ITP_SUBCATEGORYUI_ID.
                sql = "SELECT ITP_OPTION_M.ITP_OPTION_ID, ITP_CATEGORY_LNG.ITP_CATEGORY_ID, ITP_CATEGORY_LNG.ITP_CATEGORY_DESC, A.ITP_SUBCATEGORY_ID AS SUBCATEGORY_ID, ";
                sql += "A.ITP_SUBCATEGORY_DESC AS SUBCATEGORY, B.ITP_SUBCATEGORY_ID AS SUBSUBCATEGORY_ID, B.ITP_SUBCATEGORY_DESC AS SUBSUBCATEGORY,";
                sql += "ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID, ITP_REQUIREMENT_LNG.ITP_REQUIREMENT, ITP_STANDARDS_LNG.ITP_STANDARD_ID, ITP_STANDARDS_LNG.ITP_STANDARD,";
                sql += "ITP_ACCEPT_LNG.ITP_ACCEPT_ID, ITP_ACCEPT_LNG.ITP_ACCEPT, ITP_SAMPLING_PLAN_LNG.ITP_SAMPLING_ID, ITP_SAMPLING_PLAN_LNG.ITP_SAMPLING, ITP_PROCEDURES_LNG.ITP_PROCEDURE_ID,";
                sql += "ITP_PROCEDURES_LNG.ITP_PROCEDURE, ITP_OPTION_M.ITP_BOM_IMPACT, ITP_OPTION_M.ITP_ROUTING_IMPACT FROM ITP_CATEGORY_LNG, ITP_SUBCATEGORY_LNG AS A, ITP_SUBCATEGORY_LNG AS B, ITP_REQUIREMENT_LNG, ITP_STANDARDS_LNG,";
                // Only categories 3 through 6 inclusive pass this filter; the next fragment also
                // requires subcategory 22 or higher, the same bounds the custom-options query
                // uses.
                sql += "ITP_ACCEPT_LNG, ITP_SAMPLING_PLAN_LNG, ITP_PROCEDURES_LNG, ITP_OPTION_M, ITP_CATEGORY_M, ITP_SUBCATEGORY_M AS C, ITP_SUBCATEGORY_M AS D, ITP_REQUIREMENT_M, ITP_STANDARDS_M WHERE (((ITP_CATEGORY_LNG.ITP_CATEGORY_ID) = ITP_OPTION_M.ITP_CATEGORY_ID) And [ITP_OPTION_M].[ITP_CATEGORY_ID]>=3 And [ITP_OPTION_M].[ITP_CATEGORY_ID]<=6)";
                sql += "AND ((A.ITP_SUBCATEGORY_ID) = ITP_OPTION_M.ITP_SUBCATEGORY_ID) And  [ITP_OPTION_M].[ITP_SUBCATEGORY_ID]>=22 AND ((B.ITP_SUBCATEGORY_ID) = ITP_OPTION_M.ITP_SUBCATEGORYUI_ID) AND ((ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID) = ITP_OPTION_M.ITP_REQUIREMENT_ID) AND ";
                sql += "((ITP_STANDARDS_LNG.ITP_STANDARD_ID) = ITP_OPTION_M.ITP_STANDARD_ID) AND ((ITP_ACCEPT_LNG.ITP_ACCEPT_ID) = ITP_OPTION_M.ITP_ACCEPTCRITERIA_ID) AND ((ITP_SAMPLING_PLAN_LNG.ITP_SAMPLING_ID) = ITP_OPTION_M.ITP_SAMPLINGPLAN_ID) AND ((ITP_PROCEDURES_LNG.ITP_PROCEDURE_ID) = ITP_OPTION_M.ITP_PROCEDURE_ID)";
                sql += "AND ITP_CATEGORY_LNG.ITP_CATEGORY_ID = ITP_CATEGORY_M.ITP_CATEGORY_ID AND A.ITP_SUBCATEGORY_ID =C.ITP_SUBCATEGORY_ID AND B.ITP_SUBCATEGORY_ID = D.ITP_SUBCATEGORY_ID AND ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID = ITP_REQUIREMENT_M.ITP_REQUIREMENT_ID AND ITP_STANDARDS_M.ITP_STANDARD_ID = ITP_STANDARDS_LNG.ITP_STANDARD_ID AND ";
                // m_LanguageID is applied to all eight *_LNG tables, so an option lacking text in
                // that language for any one of them produces no row. Option 94 is excluded even
                // when it appears in sOptions.
                sql += "ITP_CATEGORY_LNG.LANGUAGE_ID = (" + m_LanguageID + ") AND A.LANGUAGE_ID = (" + m_LanguageID + ") AND B.LANGUAGE_ID = (" + m_LanguageID + ") AND ITP_REQUIREMENT_LNG.LANGUAGE_ID = (" + m_LanguageID + ") AND ITP_STANDARDS_LNG.LANGUAGE_ID = (" + m_LanguageID + ") AND ITP_ACCEPT_LNG.LANGUAGE_ID = (" + m_LanguageID + ") AND ITP_SAMPLING_PLAN_LNG.LANGUAGE_ID = (" + m_LanguageID + ") AND ITP_PROCEDURES_LNG.LANGUAGE_ID = (" + m_LanguageID + ") and ITP_OPTION_M.ITP_OPTION_ID IN (" + sOptions.ToString() + ") AND ITP_OPTION_M.ITP_OPTION_ID <> 94 ";
                // Rows come back in category, subcategory, sub-subcategory, requirement and
                // standard rank order, and items are added to m_fqp_special in that order.
                sql += "ORDER BY ITP_CATEGORY_M.RANK, C.RANK, D.RANK,  ITP_REQUIREMENT_M.RANK, ITP_STANDARDS_M.RANK;";


                OleDbCommand myCommand = new OleDbCommand(sql, m_mnssconn);

                OleDbDataReader myReader = myCommand.ExecuteReader();
                string sOption;
                // Only the org names and requirement text come from this query; the remaining
                // fields are filled per option by GetFQPSpecialValues.
                while (myReader.Read())
                {
                    fqp.sORG1 = ORG1_name;
                    fqp.sORG2 = ORG2_name;
                    fqp.sORG3 = ORG3_name;
					fqp.sRequirment = myReader.GetValue(myReader.GetOrdinal("ITP_REQUIREMENT")).ToString();
					sOption = myReader.GetValue(myReader.GetOrdinal("ITP_OPTION_ID")).ToString();
                    // Argument order is option ID first, then plan ID, matching that method's
                    // signature.
                    this.GetFQPSpecialValues(ref fqp, sOption, ITP_ID.ToString());

                    this.m_fqp_special.Add(fqp);
                
                }
                // The reader is closed before the command is disposed; if an exception is thrown
                // earlier, neither step runs.
                if (!myReader.IsClosed)
                    myReader.Close();

                myCommand.Dispose();

            }
            catch (Exception ex)
            {
                // iAppMode 0 passes the exception to ExceptionHandler.HandleException and
                // continues. Any other mode writes a log entry and ends the whole process with
                // EXIT_FAILURE.
                if (this.iAppMode == 0)
                    ExceptionHandler.HandleException(this.iAppMode, ex, "LoadFactoryQPlan_Special", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(ex.Message, "LoadFactoryQPlan_Special", "QSRC", ref this.notifyIcon1, this.sVNXFile, this.sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }


		/// <summary>
		/// loads the special factory Quality plann if custom options exists
		/// </summary>
		/// <param name="ITP_ID"></param>
		/// <param name="ORG1_name"></param>
		/// <param name="ORG2_name"></param>
		/// <param name="ORG3_name"></param>
		public void LoadFQP_Special_CustomOptions(string ITP_ID, string ORG1_name, string ORG2_name, string ORG3_name)
		{
			string sql = "";
			try
			{

				FactoryQPlanSpecial fqp;
				fqp = new FactoryQPlanSpecial();
				

                // Custom options carry their own requirement and standard text, so no language
                // tables are joined. The inner join on both ITP_ID and ITP_OPTION_ID keeps only
                // custom options that also have a QUOTE_ITP_OPTIONWH row.
                sql = " SELECT QUOTE_ITP_CUSTOM_OPTION.ITP_OPTION_ID, QUOTE_ITP_CUSTOM_OPTION.ITP_CATEGORY_ID, QUOTE_ITP_CUSTOM_OPTION.ITP_SUBCATEGORY_ID, QUOTE_ITP_CUSTOM_OPTION.ITP_REQUIREMENT_ID, ";
                sql += " QUOTE_ITP_CUSTOM_OPTION.ITP_REQUIREMENT, QUOTE_ITP_CUSTOM_OPTION.ITP_STANDARD, QUOTE_ITP_OPTIONWH.ITP_TO_DOCUMENT, QUOTE_ITP_OPTIONWH.ITP_ORG1_WH, QUOTE_ITP_OPTIONWH.ITP_ORG2_WH, ";
                sql += " QUOTE_ITP_OPTIONWH.ITP_ORG3_WH, QUOTE_ITP_OPTIONWH.ITP_PROCEDURE, QUOTE_ITP_OPTIONWH.ACCEPT_CRITERIA, QUOTE_ITP_CUSTOM_OPTION.ITP_ID ";
                sql += " FROM QUOTE_ITP_CUSTOM_OPTION INNER JOIN QUOTE_ITP_OPTIONWH ON (QUOTE_ITP_CUSTOM_OPTION.ITP_ID = QUOTE_ITP_OPTIONWH.ITP_ID) AND (QUOTE_ITP_CUSTOM_OPTION.ITP_OPTION_ID = QUOTE_ITP_OPTIONWH.ITP_OPTION_ID) ";
				// OleDb binds '?' placeholders by position, not by name, so the single parameter
				// added below fills this ITP_ID filter.
				sql = sql + " WHERE (((QUOTE_ITP_CUSTOM_OPTION.ITP_CATEGORY_ID)>=3 And (QUOTE_ITP_CUSTOM_OPTION.ITP_CATEGORY_ID)<=6) AND ((QUOTE_ITP_CUSTOM_OPTION.ITP_SUBCATEGORY_ID)>=22) AND ((QUOTE_ITP_CUSTOM_OPTION.ITP_ID)= ?)) ";
			
						
				OleDbCommand myCommand = new OleDbCommand(sql, m_vnxconn);
				myCommand.Parameters.AddWithValue("@ITP_ID", int.Parse(ITP_ID.ToString()));

				OleDbDataReader myReader = myCommand.ExecuteReader();
				// Unlike LoadFactoryQPlan_Special, this method never clears m_fqp_special, so its
				// rows are appended after the standard ones.
				while (myReader.Read())
				{
					fqp.sORG1 = ORG1_name;
					fqp.sORG2 = ORG2_name;
					fqp.sORG3 = ORG3_name;
					// The "** " prefix marks custom-option requirements in the combined list.
					fqp.sRequirment = "** " + myReader.GetValue(myReader.GetOrdinal("ITP_REQUIREMENT")).ToString();
					// bool.Parse accepts only "True"/"False" text, ignoring case. A null column
					// turns into "" and throws FormatException, which the catch block handles.
					fqp.bDoc = bool.Parse(myReader.GetValue(myReader.GetOrdinal("ITP_TO_DOCUMENT")).ToString());
					fqp.sORG1WH = myReader.GetValue(myReader.GetOrdinal("ITP_ORG1_WH")).ToString();
					fqp.sORG2WH = myReader.GetValue(myReader.GetOrdinal("ITP_ORG2_WH")).ToString();
					fqp.sORG3WH = myReader.GetValue(myReader.GetOrdinal("ITP_ORG3_WH")).ToString();
					fqp.sAcceptance = myReader.GetValue(myReader.GetOrdinal("ACCEPT_CRITERIA")).ToString();
					fqp.sProc = myReader.GetValue(myReader.GetOrdinal("ITP_PROCEDURE")).ToString();

					this.m_fqp_special.Add(fqp);
				
				}
				if (!myReader.IsClosed)
					myReader.Close();

				myCommand.Dispose();

			}
			catch (Exception ex)
			{
				if (this.iAppMode == 0)
					ExceptionHandler.HandleException(this.iAppMode, ex, "LoadFQP_Special_CustomOptions", "QSRC");
				else
				{
					ExceptionHandler.WriteLog(ex.Message, "LoadFQP_Special_CustomOptions", "QSRC", ref this.notifyIcon1, this.sVNXFile, this.sPrintStartTime);
					Environment.Exit((int)ExitCode.EXIT_FAILURE);
				}
			
			
			}
		}

        /// <summary>
        /// Get the FQP values
        /// </summary>
        /// <param name="fqp"></param>
        /// <param name="iITPId"></param>
        /// <param name="iOptionId"></param>
		public void GetFQPSpecialValues(ref FactoryQPlanSpecial fqp, string iOptionId, string iITPId)
        {
            try
            {

                string sql;

				// The query also selects ITP_TO_RECORD, ITP_PERCENTAGE, REVISION and
				// SAMPLING_PLAN, but only six of the selected columns are copied into fqp.
				sql = "SELECT ITP_OPTION_ID, ITP_TO_DOCUMENT, ITP_TO_RECORD, ITP_PERCENTAGE,";
				sql += "ITP_ORG1_WH, ITP_ORG2_WH,ITP_ORG3_WH , ACCEPT_CRITERIA,REVISION\t,SAMPLING_PLAN , ITP_PROCEDURE FROM QUOTE_ITP_OPTIONWH WHERE ITP_ID = ?";
                sql = sql + " AND ITP_OPTION_ID = ?";
                OleDbCommand myCommand = new OleDbCommand(sql, m_vnxconn);
                // Parameters are added in the same order as the '?' placeholders (ITP_ID, then
                // ITP_OPTION_ID), which is what positional OleDb binding needs.
                myCommand.Parameters.AddWithValue("@ITP_ID", int.Parse(iITPId.ToString()));
                myCommand.Parameters.AddWithValue("@ITP_OPTION_ID", int.Parse(iOptionId.ToString()));

                OleDbDataReader myReader = myCommand.ExecuteReader();
                // The fields are reset first so that an option with no QUOTE_ITP_OPTIONWH row ends
                // with false and empty strings instead of values left from the previous option.
                fqp.bDoc = false;
                fqp.sORG1WH = "";
                fqp.sORG2WH = "";
                fqp.sORG3WH = "";
                fqp.sAcceptance = "";
                fqp.sProc = "";

                // If several rows match, each one overwrites the fields, so the last row read
                // wins.
                while (myReader.Read())
                {
                    fqp.bDoc = bool.Parse(myReader.GetValue(myReader.GetOrdinal("ITP_TO_DOCUMENT")).ToString());
                    fqp.sORG1WH = myReader.GetValue(myReader.GetOrdinal("ITP_ORG1_WH")).ToString();
                    fqp.sORG2WH = myReader.GetValue(myReader.GetOrdinal("ITP_ORG2_WH")).ToString();
                    fqp.sORG3WH = myReader.GetValue(myReader.GetOrdinal("ITP_ORG3_WH")).ToString();
                    fqp.sAcceptance = myReader.GetValue(myReader.GetOrdinal("ACCEPT_CRITERIA")).ToString();
                    fqp.sProc = myReader.GetValue(myReader.GetOrdinal("ITP_PROCEDURE")).ToString();
                }
                if (!myReader.IsClosed)
                    myReader.Close();

                myCommand.Dispose();

            }
            catch (Exception ex)
            {
                if (this.iAppMode == 0)
                    ExceptionHandler.HandleException(this.iAppMode, ex, "GetFQPSpecialValues", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(ex.Message, "GetFQPSpecialValues", "QSRC", ref this.notifyIcon1, this.sVNXFile, this.sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }


        /// <summary>
        /// Looks up a plan's ITP_ID by its designation through a parameterised query and returns it
        /// as a string.
        /// </summary>
        public string getITPID(string sDegisnation)
        {
            string sql;
            string iITPId = "";
            try
            {
                sql = "Select ITP_ID from QUOTE_ITP_HEADER where ITP_DESIGNATION = ?";
                OleDbCommand myCommand = new OleDbCommand(sql, m_vnxconn);
                myCommand.Parameters.AddWithValue("@ITP_DESIGNATION", sDegisnation.ToString());

                OleDbDataReader myReader = myCommand.ExecuteReader();
                // When no plan has this designation, Read returns false and the method
                // returns "".
                if (myReader.Read())
                    iITPId = myReader.GetValue(myReader.GetOrdinal("ITP_ID")).ToString(); 
                if (!myReader.IsClosed)
                    myReader.Close();
                myCommand.Dispose();


            }
            catch (Exception ex)
            {
                if (this.iAppMode == 0)
                    ExceptionHandler.HandleException(this.iAppMode, ex, "getITPID", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(ex.Message, "getITPID", "QSRC", ref this.notifyIcon1, this.sVNXFile, this.sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
            return iITPId;
        }

        /// <summary>
        /// Reads ITP_TYPE_ID for a plan. The value is read as text and converted at the end.
        /// </summary>
        public int getITPTypeID(int ITPID)
        {
            string sql;
            string iITPTypeId = "";
            try
            {
                // ITPID is an int, so concatenating it into the SQL can only produce a numeric
                // literal.
                sql = "Select ITP_TYPE_ID from QUOTE_ITP_HEADER where ITP_ID = " + ITPID.ToString();
                OleDbCommand myCommand = new OleDbCommand(sql, m_vnxconn);

                OleDbDataReader myReader = myCommand.ExecuteReader();
                // The result of Read is not checked; with no matching header, GetValue throws and
                // control goes to the catch block.
                myReader.Read();
                iITPTypeId = myReader.GetValue(myReader.GetOrdinal("ITP_TYPE_ID")).ToString();
                if (!myReader.IsClosed)
                    myReader.Close();
                myCommand.Dispose();


            }
            catch (Exception ex)
            {
                if (this.iAppMode == 0)
                    ExceptionHandler.HandleException(this.iAppMode, ex, "getITPTypeID", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(ex.Message, "getITPTypeID", "QSRC", ref this.notifyIcon1, this.sVNXFile, this.sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
            // Convert.ToInt16 limits the result to -32768..32767 before it is widened to the int
            // return type; a larger stored value throws OverflowException.
            return Convert.ToInt16(iITPTypeId);
        }


        /// <summary>
        /// Retrieves the options of the previous quality plan and loads their impact
        /// </summary>
        public void LoadQp_Impact()
        {
            //get the factory Quith the checks and get the option Id who do not have any ORg1,2,3 assigned and are not doc
            //this is to get which old options to skip from the impact
            string Oldsql, sql, sFacOptions, sOpt;
            string sITP_ID = "";
            try
            {
                // Default option IDs for argument 1 are loaded once and then checked against every
                // option row of the previous plan.
                int[] factoryOptions = this.getITPDefaultOptions(1);

                // The previous plan is identified by the designation stored under the
                // "QualityPlans.sITP" parameter.
                Oldsql = this.GetParmValue("QualityPlans.sITP");
                m_QPImpact.Clear();
                // m_QPImpact is cleared before this check, so an empty designation leaves no
                // impact entries, and getQPImpact is not called.
                if (Oldsql.ToString() == "") { return; }

                //retrieve the Old ITP
                sql = "SELECT QUOTE_ITP_HEADER.ITP_DESIGNATION, QUOTE_ITP_HEADER.ITP_TYPE_ID, ";
                sql += "QUOTE_ITP_OPTIONWH.ITP_ORG1_WH, QUOTE_ITP_OPTIONWH.ITP_ORG2_WH, ";
                sql += "QUOTE_ITP_OPTIONWH.ITP_ORG3_WH,QUOTE_ITP_OPTIONWH.ITP_TO_DOCUMENT, QUOTE_ITP_OPTIONWH.ITP_OPTION_ID , QUOTE_ITP_OPTIONWH.ITP_ID ";
                sql += "FROM QUOTE_ITP_OPTIONWH INNER JOIN QUOTE_ITP_HEADER ON QUOTE_ITP_OPTIONWH.ITP_ID = QUOTE_ITP_HEADER.ITP_ID ";
                // The designation is passed as a positional parameter; a designation shared by
                // several headers returns option rows from all of them.
                sql = sql + "WHERE QUOTE_ITP_HEADER.ITP_DESIGNATION = ? ";

                OleDbCommand myCommand = new OleDbCommand(sql, m_vnxconn);
                myCommand.Parameters.AddWithValue("@ITP_DESIGNATION", Oldsql.ToString());

                OleDbDataReader myReader = myCommand.ExecuteReader();
                sFacOptions = "";
                sOpt = "";
                string ORG1WH;
                string ORG2WH;
                string ORG3WH;
                bool blTodoc;
                // sITP_ID is overwritten on every row, so getQPImpact receives the ITP_ID of the
                // last row read, or "" when no row matches.
                while (myReader.Read())
                {
                    sITP_ID = myReader.GetValue(myReader.GetOrdinal("ITP_ID")).ToString();
                    sOpt = myReader.GetValue(myReader.GetOrdinal("ITP_OPTION_ID")).ToString();
                    ORG1WH = myReader.GetValue(myReader.GetOrdinal("ITP_ORG1_WH")).ToString();
                    ORG2WH = myReader.GetValue(myReader.GetOrdinal("ITP_ORG2_WH")).ToString();
                    ORG3WH = myReader.GetValue(myReader.GetOrdinal("ITP_ORG3_WH")).ToString();
                    blTodoc = bool.Parse(myReader.GetValue(myReader.GetOrdinal("ITP_TO_DOCUMENT")).ToString());
                    // blBypass becomes true when the option ID is in the default set; the loop
                    // does not stop at the first match.
                    bool blBypass = false;

                    //check if the option is od the same ypes as the factory Options
                    for (int i = 0; i < factoryOptions.Length; i++)
                    {

                        if (factoryOptions[i] == int.Parse(sOpt))
                        {
                            blBypass = true;
                        }
                    }

                    // Options outside the default set are always kept. Default options are kept
                    // only when they carry a department assignment or a documentation flag.
                    if (!blBypass)
                    {
                        sFacOptions = sFacOptions + sOpt;
                        sFacOptions = sFacOptions + ",";
                    }
                    else
                    {
                        //check ORgs if dissimilar add the option
                        if (ORG1WH != "" || ORG2WH != "" || ORG3WH != "" || blTodoc )
                        {
                            // Example: rows 5 (not default), 7 (default, all WH empty, not doc)
                            // and 9 (default, ORG2 WH set) build "5,9,"; the trim below makes it
                            // "5,9".
                            sFacOptions = sFacOptions + sOpt;
                            sFacOptions = sFacOptions + ",";
                        }

                    }
                }
                if (sFacOptions.Length > 0)
                {
                    // Removes the trailing comma left by the loop; an empty string is left as it
                    // is.
                    sFacOptions = sFacOptions.Substring(0, sFacOptions.Length - 1);
                }
                if (!myReader.IsClosed)
                    myReader.Close();
                myCommand.Dispose();	
        
                // getQPImpact is called even when no options qualified, with an empty option list.
                this.getQPImpact(sFacOptions.ToString() , sITP_ID.ToString());
            }
            catch (Exception ex)
            {
                // In mode 0 the exception is reported and the method returns after the earlier
                // clear, so m_QPImpact can stay empty.
                if (this.iAppMode == 0)
                    ExceptionHandler.HandleException(this.iAppMode, ex, "LoadQp_Impact", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(ex.Message, "LoadQp_Impact", "QSRC", ref this.notifyIcon1, this.sVNXFile, this.sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        #endregion Load Factory Quality Plan Special


	}
}
