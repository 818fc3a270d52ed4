/*
 * Builds the quality-plan impact list for a quote by reading ITP option rows through OLE DB and
 * appending one typeQPImpact entry per row to the shared m_QPImpact collection. getQPImpact runs
 * four query passes in a fixed order, building IN lists with getInListParameters and filling
 * organization, procedure and acceptance values per option through getITP_InspectionPoints.
 * Load_Technical_notes appends factory notes for the current line to the same collection, while
 * isLineVaild and getProjectLanguage each look up a single value. Each method with a try block
 * handles errors alike: in application mode 0 the exception goes to ExceptionHandler and execution
 * continues, otherwise it is logged and the process exits.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;
using GSCtrl;
namespace GSCtrl
{
	public partial class QSRC:  System.ComponentModel.Component
	{
		/// <summary>
		/// Appends impact rows for the comma-separated option IDs in sOptions and for the quote ITP
		/// named by iITP_ID, in four passes: options with BOM or routing impact, options listed by
		/// getNONStandardITPOptions, custom options stored with the quote, and options listed by
		/// getStandardOptsWthInsp_points. Rows reach m_QPImpact in that pass order, each pass
		/// sorted by option ID. Nothing is cleared first, so repeated calls keep adding to the
		/// collection. iITP_ID must hold an integer, since two passes parse it with int.Parse.
		/// </summary>
		public void getQPImpact(string sOptions, string iITP_ID)
		{
			string sSQL;
			// These locals receive the per-option values from getITP_InspectionPoints and are
			// shared by every pass that calls it.
			string sITP_OptionID = "";
			string sORG1_Value = "";
			string sORG2_Value = "";
			string sORG3_Value = "";
			bool bDoc = false;
			string sProc_Value = "";
			string sAcceptance_Value = "";

			// Holds the list returned by getNONStandardITPOptions, which drives the second pass.
			string StandardOptsWthInsp_points ="";
			// Holds the list returned by getStandardOptsWthInsp_points, which drives the fourth
			// pass.
			string NONStandardOpts = "";



			try
			{


				// One instance is filled field by field and passed to m_QPImpact.Add for each row
				// of every pass.
				typeQPImpact QPImpact=new typeQPImpact();

				// An empty string ends the call before any query runs, so none of the four passes
				// happen, including the custom-option pass that does not use sOptions.
				if(sOptions=="")
				{
					return;
				}
				

				// The command exists before its SQL text so getInListParameters can attach one
				// positional parameter per option; OLE DB binds '?' markers by order, and the IN
				// list holds the only markers in this query. Example: "12, 15,,20" yields "?,?,?"
				// with values 12, 15 and 20.
				OleDbCommand X = new OleDbCommand();
				string sOptionList = getInListParameters(X, sOptions);

				sSQL = " SELECT ITP_OPTION_M.ITP_OPTION_ID, ITP_CATEGORY_LNG.ITP_CATEGORY_ID, ITP_CATEGORY_LNG.ITP_CATEGORY_DESC, A.ITP_SUBCATEGORY_ID AS SUBCATEGORY_ID, ";
				sSQL = sSQL + "A.ITP_SUBCATEGORY_DESC AS SUBCATEGORY, B.ITP_SUBCATEGORY_ID AS SUBSUBCATEGORY_ID, B.ITP_SUBCATEGORY_DESC AS SUBSUBCATEGORY,";
				sSQL = sSQL + "ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID, ITP_REQUIREMENT_LNG.ITP_REQUIREMENT, ITP_STANDARDS_LNG.ITP_STANDARD_ID, ITP_STANDARDS_LNG.ITP_STANDARD,";
				sSQL = sSQL + "ITP_ACCEPT_LNG.ITP_ACCEPT_ID, ITP_ACCEPT_LNG.ITP_ACCEPT, ITP_SAMPLING_PLAN_LNG.ITP_SAMPLING_ID, ITP_SAMPLING_PLAN_LNG.ITP_SAMPLING, ITP_PROCEDURES_LNG.ITP_PROCEDURE_ID,";
				// Grp classifies each option by its two flags: both true gives 'A', BOM true with
				// routing false gives 'B', any other combination gives 'C'. Because the WHERE
				// clause keeps only rows with at least one flag true, 'C' here means routing
				// impact only.
				sSQL = sSQL + "ITP_PROCEDURES_LNG.ITP_PROCEDURE, ITP_OPTION_M.ITP_BOM_IMPACT, ITP_OPTION_M.ITP_ROUTING_IMPACT,IIF (ITP_OPTION_M.ITP_BOM_IMPACT = True And  ITP_OPTION_M.ITP_ROUTING_IMPACT = True , 'A',IIF (ITP_OPTION_M.ITP_BOM_IMPACT = True  AND  ITP_OPTION_M.ITP_ROUTING_IMPACT = False , 'B','C') ) as Grp ";
				// Tables are joined in WHERE rather than with JOIN; A and B are two aliases of the
				// subcategory text table for the subcategory and the UI subcategory, and C and D
				// are their master rows.
				sSQL = sSQL + "FROM ITP_CATEGORY_LNG, ITP_SUBCATEGORY_LNG AS A, ITP_SUBCATEGORY_LNG AS B, ITP_REQUIREMENT_LNG, ITP_STANDARDS_LNG,";
				sSQL = sSQL + "ITP_ACCEPT_LNG, ITP_SAMPLING_PLAN_LNG, ITP_PROCEDURES_LNG, ITP_OPTION_M, ITP_CATEGORY_M, ITP_SUBCATEGORY_M AS C, ITP_SUBCATEGORY_M AS D, ITP_REQUIREMENT_M, ITP_STANDARDS_M WHERE (((ITP_CATEGORY_LNG.ITP_CATEGORY_ID) = ITP_OPTION_M.ITP_CATEGORY_ID)";
				sSQL = sSQL + "AND ((A.ITP_SUBCATEGORY_ID) = ITP_OPTION_M.ITP_SUBCATEGORY_ID) AND ((B.ITP_SUBCATEGORY_ID) = ITP_OPTION_M.ITP_SUBCATEGORYUI_ID) AND ((ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID) = ITP_OPTION_M.ITP_REQUIREMENT_ID) AND ";
				sSQL = sSQL + "((ITP_STANDARDS_LNG.ITP_STANDARD_ID) = ITP_OPTION_M.ITP_STANDARD_ID) AND ((ITP_ACCEPT_LNG.ITP_ACCEPT_ID) = ITP_OPTION_M.ITP_ACCEPTCRITERIA_ID) AND ((ITP_SAMPLING_PLAN_LNG.ITP_SAMPLING_ID) = ITP_OPTION_M.ITP_SAMPLINGPLAN_ID) AND ((ITP_PROCEDURES_LNG.ITP_PROCEDURE_ID) = ITP_OPTION_M.ITP_PROCEDURE_ID))";
				sSQL = sSQL + "AND ITP_CATEGORY_LNG.ITP_CATEGORY_ID = ITP_CATEGORY_M.ITP_CATEGORY_ID AND A.ITP_SUBCATEGORY_ID =C.ITP_SUBCATEGORY_ID AND B.ITP_SUBCATEGORY_ID = D.ITP_SUBCATEGORY_ID AND ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID = ITP_REQUIREMENT_M.ITP_REQUIREMENT_ID AND ITP_STANDARDS_M.ITP_STANDARD_ID = ITP_STANDARDS_LNG.ITP_STANDARD_ID AND (ITP_OPTION_M.ITP_BOM_IMPACT = TRUE or ITP_OPTION_M.ITP_ROUTING_IMPACT = TRUE ) AND ";
				// Every text table is filtered to m_LanguageID so each option meets one
				// description per table; the language ID is written into the SQL text, while the
				// option IDs are bound as parameters.
				sSQL = sSQL + "ITP_CATEGORY_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND A.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND B.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND ITP_REQUIREMENT_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND ITP_STANDARDS_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND ITP_ACCEPT_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND ITP_SAMPLING_PLAN_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND ITP_PROCEDURES_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") and ITP_OPTION_M.ITP_OPTION_ID IN ("+ sOptionList + ")";
				sSQL = sSQL + "ORDER BY ITP_OPTION_M.ITP_OPTION_ID ;";

				X.CommandText = sSQL;
				// Standard option queries run on m_mnssconn, whereas the quote tables such as
				// QUOTE_ITP_OPTIONWH are read through m_vnxconn.
				X.Connection = m_mnssconn;
				OleDbDataReader r = X.ExecuteReader();
				while (r.Read())
				{
					// The option ID is read first because the inspection-point lookup keys on ITP
					// ID plus option ID.
					sITP_OptionID = r.GetValue(r.GetOrdinal("ITP_OPTION_ID")).ToString();

						// getITP_InspectionPoints resets the ref values for each option. If no
						// QUOTE_ITP_OPTIONWH row matches this option, its values stay empty.
						getITP_InspectionPoints(iITP_ID, sITP_OptionID, ref sORG1_Value, ref sORG2_Value, ref sORG3_Value, ref bDoc, ref sProc_Value, ref sAcceptance_Value);

						// iCategoryID takes the subcategory ID, not the top category ID, and
						// sCategory takes the subcategory text.
						QPImpact.iCategoryID = int.Parse(r.GetValue(r.GetOrdinal("SUBCATEGORY_ID")).ToString());
						QPImpact.sCategory = r.GetValue(r.GetOrdinal("SUBCATEGORY")).ToString();
						QPImpact.sQRequirment = r.GetValue(r.GetOrdinal("ITP_REQUIREMENT")).ToString();

						// Boolean fields come back as bool values whose text is "True" or "False",
						// which bool.Parse accepts.
						QPImpact.bBOBImpact = bool.Parse(r.GetValue(r.GetOrdinal("ITP_BOM_IMPACT")).ToString());
						QPImpact.bRoutingImpact = bool.Parse(r.GetValue(r.GetOrdinal("ITP_ROUTING_IMPACT")).ToString());
						QPImpact.sStandard = r.GetValue(r.GetOrdinal("ITP_STANDARD")).ToString();

						QPImpact.sGrp = r.GetValue(r.GetOrdinal("Grp")).ToString();
						QPImpact.sORG1 = sORG1_Value;
						QPImpact.sORG2 = sORG2_Value;
						QPImpact.sORG3 = sORG3_Value;
						QPImpact.sProc = sProc_Value;
						QPImpact.sAcceptance = sAcceptance_Value;

						m_QPImpact.Add(QPImpact);

				}//** End of  while (r.Read()) **
				if(!r.IsClosed)
				{
					r.Close();
				}

				// The ITP ID string is parsed to an integer for this lookup; a non-numeric value
				// throws and reaches the catch block after the first pass has already added its
				// rows.
				StandardOptsWthInsp_points = getNONStandardITPOptions(int.Parse(iITP_ID.ToString()));

				// An empty list skips the second pass entirely, so no query with an empty IN list
				// is built here.
				if(StandardOptsWthInsp_points !="")
				{
					OleDbCommand j = new OleDbCommand();
					string sStdOptionList = getInListParameters(j, StandardOptsWthInsp_points);

					// Same shape as the first query but read from ITP_L, without the Grp column,
					// and keeping only options whose BOM and routing flags are both not true.
					sSQL = " SELECT ITP_L.ITP_OPTION_ID, ITP_CATEGORY_LNG.ITP_CATEGORY_ID, ITP_CATEGORY_LNG.ITP_CATEGORY_DESC, A.ITP_SUBCATEGORY_ID AS SUBCATEGORY_ID, ";
					sSQL = sSQL + "A.ITP_SUBCATEGORY_DESC AS SUBCATEGORY, B.ITP_SUBCATEGORY_ID AS SUBSUBCATEGORY_ID, B.ITP_SUBCATEGORY_DESC AS SUBSUBCATEGORY,";
					sSQL = sSQL + "ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID, ITP_REQUIREMENT_LNG.ITP_REQUIREMENT, ITP_STANDARDS_LNG.ITP_STANDARD_ID, ITP_STANDARDS_LNG.ITP_STANDARD,";
					sSQL = sSQL + "ITP_ACCEPT_LNG.ITP_ACCEPT_ID, ITP_ACCEPT_LNG.ITP_ACCEPT, ITP_SAMPLING_PLAN_LNG.ITP_SAMPLING_ID, ITP_SAMPLING_PLAN_LNG.ITP_SAMPLING, ITP_PROCEDURES_LNG.ITP_PROCEDURE_ID,";
					sSQL = sSQL + "ITP_PROCEDURES_LNG.ITP_PROCEDURE, ITP_L.ITP_BOM_IMPACT, ITP_L.ITP_ROUTING_IMPACT FROM ITP_CATEGORY_LNG, ITP_SUBCATEGORY_LNG AS A, ITP_SUBCATEGORY_LNG AS B, ITP_REQUIREMENT_LNG, ITP_STANDARDS_LNG,";
					sSQL = sSQL + "ITP_ACCEPT_LNG, ITP_SAMPLING_PLAN_LNG, ITP_PROCEDURES_LNG, ITP_L, ITP_CATEGORY_M, ITP_SUBCATEGORY_M AS C, ITP_SUBCATEGORY_M AS D, ITP_REQUIREMENT_M, ITP_STANDARDS_M WHERE (((ITP_CATEGORY_LNG.ITP_CATEGORY_ID) = ITP_L.ITP_CATEGORY_ID)";
					sSQL = sSQL + "AND ((A.ITP_SUBCATEGORY_ID) = ITP_L.ITP_SUBCATEGORY_ID) AND ((B.ITP_SUBCATEGORY_ID) = ITP_L.ITP_SUBCATEGORYUI_ID) AND ((ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID) = ITP_L.ITP_REQUIREMENT_ID) AND ";
					sSQL = sSQL + "((ITP_STANDARDS_LNG.ITP_STANDARD_ID) = ITP_L.ITP_STANDARD_ID) AND ((ITP_ACCEPT_LNG.ITP_ACCEPT_ID) = ITP_L.ITP_ACCEPTCRITERIA_ID) AND ((ITP_SAMPLING_PLAN_LNG.ITP_SAMPLING_ID) = ITP_L.ITP_SAMPLINGPLAN_ID) AND ((ITP_PROCEDURES_LNG.ITP_PROCEDURE_ID) = ITP_L.ITP_PROCEDURE_ID))";
					sSQL = sSQL + "AND ITP_CATEGORY_LNG.ITP_CATEGORY_ID = ITP_CATEGORY_M.ITP_CATEGORY_ID AND A.ITP_SUBCATEGORY_ID =C.ITP_SUBCATEGORY_ID AND B.ITP_SUBCATEGORY_ID = D.ITP_SUBCATEGORY_ID AND ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID = ITP_REQUIREMENT_M.ITP_REQUIREMENT_ID AND ITP_STANDARDS_M.ITP_STANDARD_ID = ITP_STANDARDS_LNG.ITP_STANDARD_ID AND (ITP_L.ITP_BOM_IMPACT <> TRUE AND ITP_L.ITP_ROUTING_IMPACT <> TRUE ) AND ";
					sSQL = sSQL + "ITP_CATEGORY_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND A.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND B.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND ITP_REQUIREMENT_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND ITP_STANDARDS_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND ITP_ACCEPT_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND ITP_SAMPLING_PLAN_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND ITP_PROCEDURES_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") and ITP_L.ITP_OPTION_ID IN ("+ sStdOptionList + ")";
					sSQL = sSQL + "ORDER BY ITP_L.ITP_OPTION_ID ;";

					j.CommandText = sSQL;
					j.Connection = m_mnssconn;
					OleDbDataReader k = j.ExecuteReader();
					
					
					while (k.Read())
					{
						sITP_OptionID = k.GetValue(k.GetOrdinal("ITP_OPTION_ID")).ToString();
						
							getITP_InspectionPoints(iITP_ID, sITP_OptionID, ref sORG1_Value, ref sORG2_Value, ref sORG3_Value, ref bDoc, ref sProc_Value, ref sAcceptance_Value);

							QPImpact.iCategoryID = int.Parse(k.GetValue(k.GetOrdinal("SUBCATEGORY_ID")).ToString());
							QPImpact.sCategory = k.GetValue(k.GetOrdinal("SUBCATEGORY")).ToString();
							QPImpact.sQRequirment = k.GetValue(k.GetOrdinal("ITP_REQUIREMENT")).ToString();

							// Although these options were selected with neither flag true, they
							// are reported with both impacts set and group 'A'.
							QPImpact.bBOBImpact=true;
							QPImpact.bRoutingImpact=true;
							QPImpact.sGrp = "A";
							QPImpact.sStandard = k.GetValue(k.GetOrdinal("ITP_STANDARD")).ToString();
							QPImpact.sORG1 = sORG1_Value;
							QPImpact.sORG2 = sORG2_Value;
							QPImpact.sORG3 = sORG3_Value;
							QPImpact.sProc = sProc_Value;
							QPImpact.sAcceptance = sAcceptance_Value;
							m_QPImpact.Add(QPImpact);

					}

					if(!k.IsClosed)
					{
						k.Close();
					}
					j.Dispose();
				}

				/**********	Get Custom Options  ***********/

				sSQL = "SELECT QUOTE_ITP_OPTIONWH.ITP_ID, QUOTE_ITP_OPTIONWH.ITP_OPTION_ID, QUOTE_ITP_OPTIONWH.ITP_TO_DOCUMENT, QUOTE_ITP_OPTIONWH.ITP_TO_RECORD, ";
				sSQL = sSQL + "QUOTE_ITP_OPTIONWH.REVISION ,QUOTE_ITP_OPTIONWH.ITP_PERCENTAGE, QUOTE_ITP_OPTIONWH.ITP_ORG1_WH, QUOTE_ITP_OPTIONWH.ITP_ORG2_WH, QUOTE_ITP_OPTIONWH.ITP_ORG3_WH, QUOTE_ITP_OPTIONWH.ITP_PROCEDURE, ";
				sSQL = sSQL + "QUOTE_ITP_OPTIONWH.ACCEPT_CRITERIA,QUOTE_ITP_OPTIONWH.SAMPLING_PLAN, QUOTE_ITP_CUSTOM_OPTION.ITP_CATEGORY_ID, QUOTE_ITP_CUSTOM_OPTION.ITP_SUBCATEGORY_ID,QUOTE_ITP_CUSTOM_OPTION.ITP_SUBCATEGORYUI_ID, ";
				sSQL = sSQL + "QUOTE_ITP_CUSTOM_OPTION.ITP_REQUIREMENT_ID,QUOTE_ITP_CUSTOM_OPTION.ITP_REQUIREMENT,  QUOTE_ITP_CUSTOM_OPTION.ITP_STANDARD";
				// Custom options are joined to their warehouse rows on ITP ID and option ID and
				// filtered by the single bound ITP ID; no option list is involved in this pass.
				sSQL = sSQL + " FROM QUOTE_ITP_OPTIONWH, QUOTE_ITP_CUSTOM_OPTION ";
				sSQL = sSQL + " WHERE (((QUOTE_ITP_OPTIONWH.ITP_ID)=[QUOTE_ITP_CUSTOM_OPTION].[ITP_ID]) AND ((QUOTE_ITP_OPTIONWH.ITP_OPTION_ID)=[QUOTE_ITP_CUSTOM_OPTION].[ITP_OPTION_ID])) AND ";
				sSQL = sSQL + " QUOTE_ITP_OPTIONWH.ITP_ID = ?";

				OleDbCommand n = new OleDbCommand(sSQL,m_vnxconn);
				// The ITP ID is bound as the string given, for the only '?' in this query.
				n.Parameters.AddWithValue("@ITP_ID", iITP_ID);
				OleDbDataReader o = n.ExecuteReader();
				
				while (o.Read())
				{
					sITP_OptionID = o.GetValue(o.GetOrdinal("ITP_OPTION_ID")).ToString();

					QPImpact.iCategoryID = int.Parse(o.GetValue(o.GetOrdinal("ITP_SUBCATEGORY_ID")).ToString());
					// The label comes from getCustomDesc for the subcategory ID with 2 as its
					// second argument, prefixed with "** ".
					QPImpact.sCategory = "** " + getCustomDesc(QPImpact.iCategoryID, 2);
					QPImpact.sQRequirment = o.GetValue(o.GetOrdinal("ITP_REQUIREMENT")).ToString();

					// Custom options are reported with both impacts set and group 'A'.
					QPImpact.bBOBImpact=true;
					QPImpact.bRoutingImpact=true;
					QPImpact.sGrp = "A";
					QPImpact.sStandard = o.GetValue(o.GetOrdinal("ITP_STANDARD")).ToString();
					// This pass takes the ORG, procedure and acceptance values straight from the
					// joined warehouse row instead of calling getITP_InspectionPoints.
					QPImpact.sORG1 = o.GetValue(o.GetOrdinal("ITP_ORG1_WH")).ToString();
					QPImpact.sORG2 = o.GetValue(o.GetOrdinal("ITP_ORG2_WH")).ToString();
					QPImpact.sORG3 = o.GetValue(o.GetOrdinal("ITP_ORG3_WH")).ToString();
					QPImpact.sProc = o.GetValue(o.GetOrdinal("ITP_PROCEDURE")).ToString();
					QPImpact.sAcceptance = o.GetValue(o.GetOrdinal("ACCEPT_CRITERIA")).ToString();
					m_QPImpact.Add(QPImpact);
				}
				if(!o.IsClosed)
				{
					o.Close();
				}
				n.Dispose();

				// Parses the ITP ID again and fetches the list for the fourth pass; an empty
				// string skips it.
				NONStandardOpts = getStandardOptsWthInsp_points(int.Parse(iITP_ID.ToString()));

				if(NONStandardOpts !="")
					{
						OleDbCommand l = new OleDbCommand();
						string sNonStdOptionList = getInListParameters(l, NONStandardOpts);

						sSQL = " SELECT ITP_L.ITP_OPTION_ID, ITP_CATEGORY_LNG.ITP_CATEGORY_ID, ITP_CATEGORY_LNG.ITP_CATEGORY_DESC, A.ITP_SUBCATEGORY_ID AS SUBCATEGORY_ID, ";
						sSQL = sSQL + "A.ITP_SUBCATEGORY_DESC AS SUBCATEGORY, B.ITP_SUBCATEGORY_ID AS SUBSUBCATEGORY_ID, B.ITP_SUBCATEGORY_DESC AS SUBSUBCATEGORY,";
						sSQL = sSQL + "ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID, ITP_REQUIREMENT_LNG.ITP_REQUIREMENT, ITP_STANDARDS_LNG.ITP_STANDARD_ID, ITP_STANDARDS_LNG.ITP_STANDARD,";
						sSQL = sSQL + "ITP_ACCEPT_LNG.ITP_ACCEPT_ID, ITP_ACCEPT_LNG.ITP_ACCEPT, ITP_SAMPLING_PLAN_LNG.ITP_SAMPLING_ID, ITP_SAMPLING_PLAN_LNG.ITP_SAMPLING, ITP_PROCEDURES_LNG.ITP_PROCEDURE_ID,";
						sSQL = sSQL + "ITP_PROCEDURES_LNG.ITP_PROCEDURE, ITP_L.ITP_BOM_IMPACT, ITP_L.ITP_ROUTING_IMPACT FROM ITP_CATEGORY_LNG, ITP_SUBCATEGORY_LNG AS A, ITP_SUBCATEGORY_LNG AS B, ITP_REQUIREMENT_LNG, ITP_STANDARDS_LNG,";
						sSQL = sSQL + "ITP_ACCEPT_LNG, ITP_SAMPLING_PLAN_LNG, ITP_PROCEDURES_LNG, ITP_L, ITP_CATEGORY_M, ITP_SUBCATEGORY_M AS C, ITP_SUBCATEGORY_M AS D, ITP_REQUIREMENT_M, ITP_STANDARDS_M WHERE (((ITP_CATEGORY_LNG.ITP_CATEGORY_ID) = ITP_L.ITP_CATEGORY_ID)";
						sSQL = sSQL + "AND ((A.ITP_SUBCATEGORY_ID) = ITP_L.ITP_SUBCATEGORY_ID) AND ((B.ITP_SUBCATEGORY_ID) = ITP_L.ITP_SUBCATEGORYUI_ID) AND ((ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID) = ITP_L.ITP_REQUIREMENT_ID) AND ";
						sSQL = sSQL + "((ITP_STANDARDS_LNG.ITP_STANDARD_ID) = ITP_L.ITP_STANDARD_ID) AND ((ITP_ACCEPT_LNG.ITP_ACCEPT_ID) = ITP_L.ITP_ACCEPTCRITERIA_ID) AND ((ITP_SAMPLING_PLAN_LNG.ITP_SAMPLING_ID) = ITP_L.ITP_SAMPLINGPLAN_ID) AND ((ITP_PROCEDURES_LNG.ITP_PROCEDURE_ID) = ITP_L.ITP_PROCEDURE_ID))";
						// As in the second pass, only ITP_L options with neither flag true are
						// selected.
						sSQL = sSQL + "AND ITP_CATEGORY_LNG.ITP_CATEGORY_ID = ITP_CATEGORY_M.ITP_CATEGORY_ID AND A.ITP_SUBCATEGORY_ID =C.ITP_SUBCATEGORY_ID AND B.ITP_SUBCATEGORY_ID = D.ITP_SUBCATEGORY_ID AND ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID = ITP_REQUIREMENT_M.ITP_REQUIREMENT_ID AND ITP_STANDARDS_M.ITP_STANDARD_ID = ITP_STANDARDS_LNG.ITP_STANDARD_ID AND (ITP_L.ITP_BOM_IMPACT <> TRUE AND ITP_L.ITP_ROUTING_IMPACT <> TRUE ) AND ";
						sSQL = sSQL + "ITP_CATEGORY_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND A.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND B.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND ITP_REQUIREMENT_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND ITP_STANDARDS_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND ITP_ACCEPT_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND ITP_SAMPLING_PLAN_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") AND ITP_PROCEDURES_LNG.LANGUAGE_ID = (" + m_LanguageID.ToString()+ ") and ITP_L.ITP_OPTION_ID IN ("+ sNonStdOptionList + ")";
						sSQL = sSQL + "ORDER BY ITP_L.ITP_OPTION_ID ;";

						l.CommandText = sSQL;
						l.Connection = m_mnssconn;
						OleDbDataReader m = l.ExecuteReader();
					
						while (m.Read())
						{
							sITP_OptionID = m.GetValue(m.GetOrdinal("ITP_OPTION_ID")).ToString();

								getITP_InspectionPoints(iITP_ID, sITP_OptionID, ref sORG1_Value, ref sORG2_Value, ref sORG3_Value, ref bDoc, ref sProc_Value, ref sAcceptance_Value);

								QPImpact.iCategoryID = int.Parse(m.GetValue(m.GetOrdinal("SUBCATEGORY_ID")).ToString());
								QPImpact.sCategory = m.GetValue(m.GetOrdinal("SUBCATEGORY")).ToString();
								QPImpact.sQRequirment = m.GetValue(m.GetOrdinal("ITP_REQUIREMENT")).ToString();

								// These rows are reported as routing impact only with group 'C',
								// the same group the first query's Grp gives for that flag
								// combination.
								QPImpact.bBOBImpact=false;
								QPImpact.bRoutingImpact=true;
								QPImpact.sGrp = "C";
								QPImpact.sStandard = m.GetValue(m.GetOrdinal("ITP_STANDARD")).ToString();
								QPImpact.sORG1 = sORG1_Value;
								QPImpact.sORG2 = sORG2_Value;
								QPImpact.sORG3 = sORG3_Value;
								QPImpact.sProc = sProc_Value;
								QPImpact.sAcceptance = sAcceptance_Value;

								m_QPImpact.Add(QPImpact);
						}

						if(!m.IsClosed)
						{
							m.Close();
						}
						l.Dispose();
					}

			}
			catch(System.Exception  err)
			{
				// In mode 0 the exception goes to HandleException and the method returns, keeping
				// whatever rows were added before the failure.
				if(iAppMode == 0)
				{
					ExceptionHandler.HandleException(iAppMode,err,"getQPImpact","QSRC");
				}
				else
				{
					//**  The error will have to be handled here, so that the dead process can be cleaned up **//
					//**  Pass on the form parameter and other values to properly handle the exceptional information**//
					ExceptionHandler.WriteLog(err.Message, "getQPImpact", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);

					// In any other mode the message is logged along with notifyIcon1, sVNXFile and
					// sPrintStartTime, and the process exits with EXIT_FAILURE, so nothing after
					// this call runs.
					Environment.Exit((int)ExitCode.EXIT_FAILURE);

				}
			}

		}

		private string getInListParameters(OleDbCommand cmd, string sList)
		{
			string sPlaceholders = "";
			foreach (string sItem in sList.Split(','))
			{
				string sValue = sItem.Trim();
				if (sValue == "")
				{
					continue;
				}
				// A comma goes before every marker except the first, so no separator trails the
				// list.
				if (sPlaceholders != "")
				{
					sPlaceholders = sPlaceholders + ",";
				}
				sPlaceholders = sPlaceholders + "?";
				cmd.Parameters.AddWithValue("@ITP_OPTION_ID", sValue);
			}
			return sPlaceholders;
		}

		/// <summary>
		/// Looks up the warehouse row for one ITP and option in QUOTE_ITP_OPTIONWH and returns its
		/// values through the ref parameters, with bDoc taken from ITP_TO_DOCUMENT. If several rows
		/// match, the loop leaves the last row's values; if none match, all outputs keep their
		/// reset values.
		/// </summary>
		public void getITP_InspectionPoints(string ITP_ID, string ITP_OptionID,
			ref string sORG1_Value, ref string sORG2_Value, ref string sORG3_Value, ref bool bDoc, ref string sProc_Value, ref string sAcceptance_Value)
		{
			//''' ************** Retrieve the organization, document record time must be correct ********'''
			//''' *********  Use a OleDB recordset to reflect just one match; and bypass .MoveFirst      *****'''
			//''' *********  This will improve efficiency                                                *****'''
			

			sORG1_Value = ""; sORG2_Value = ""; sORG3_Value = "";
			bDoc = false; sProc_Value = ""; sAcceptance_Value = "";
			try
			{
				string csSQL;
				csSQL = "SELECT ITP_ORG1_WH,ITP_ORG2_WH,ITP_ORG3_WH,ITP_PROCEDURE,ACCEPT_CRITERIA,ITP_TO_DOCUMENT,ITP_TO_RECORD FROM QUOTE_ITP_OPTIONWH ";
				csSQL = csSQL + "WHERE ITP_ID = (?) AND ITP_OPTION_ID = (?) ";

				OleDbCommand Q = new OleDbCommand(csSQL,m_vnxconn);
				// Parameters are added in the same order as the two '?' markers, ITP ID then
				// option ID.
				Q.Parameters.AddWithValue("@ITP_ID", ITP_ID);
				Q.Parameters.AddWithValue("@ITP_OPTION_ID", ITP_OptionID);
				OleDbDataReader s = Q.ExecuteReader();

				while (s.Read() ) 
				{
					sORG1_Value = s.GetValue(s.GetOrdinal("ITP_ORG1_WH")).ToString();
					sORG2_Value = s.GetValue(s.GetOrdinal("ITP_ORG2_WH")).ToString();
					sORG3_Value = s.GetValue(s.GetOrdinal("ITP_ORG3_WH")).ToString();
					// bool.Parse throws on text other than "True" or "False", including the empty
					// text of a null field, which sends control to the catch block with the ORG
					// values already set.
					bDoc = bool.Parse(s.GetValue(s.GetOrdinal("ITP_TO_DOCUMENT")).ToString());
					sProc_Value = s.GetValue(s.GetOrdinal("ITP_PROCEDURE")).ToString();
					sAcceptance_Value = s.GetValue(s.GetOrdinal("ACCEPT_CRITERIA")).ToString();
				}
				if(!s.IsClosed)
				{
					s.Close();
				}
				Q.Dispose();
			}
			catch(System.Exception  err)
			{
				// In mode 0 control returns to the caller with the outputs as far as they were
				// filled, and getQPImpact uses them for the current option.
				if(iAppMode == 0)
				{
					ExceptionHandler.HandleException(iAppMode,err,"getITP_InspectionPoints","QSRC");
				}
				else
				{
					//**  The error will have to be handled here, so that the dead process can be cleaned up **//
					//**  Pass on the form parameter and other values to properly handle the exceptional information**//
					ExceptionHandler.WriteLog(err.Message, "getITP_InspectionPoints", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);

					Environment.Exit((int)ExitCode.EXIT_FAILURE);

				}
			}

		}

		/// <summary>
		/// Appends one impact entry per factory note linked to the line number in m_currentline,
		/// joining FACTORY_NOTES to CO_LINE_FN.
		/// </summary>
		public void Load_Technical_notes()
		{
			try
			{
				string sSQL;
				typeQPImpact QPImpact=new typeQPImpact();
			
				sSQL = "SELECT CO_LINE_FN.LINE_NO, CO_LINE_FN.FACTORY_NOTE_ID, FACTORY_NOTES.TITLE, FACTORY_NOTES.DESCRIPTION ";
				sSQL = sSQL + "FROM FACTORY_NOTES INNER JOIN CO_LINE_FN ON FACTORY_NOTES.FACTORY_NOTE_ID = CO_LINE_FN.FACTORY_NOTE_ID ";
				// The line number is written straight into the SQL text, so m_currentline must be
				// set before this call.
				sSQL = sSQL + "WHERE LINE_NO = " + m_currentline.lineno.ToString();

				OleDbCommand Q = new OleDbCommand(sSQL,m_vnxconn);
				OleDbDataReader r = Q.ExecuteReader();
				while (r.Read())
				{
					//''' ******** Technical notes require further analysis; combine the title and description in the Q Requirement Field ******''
					QPImpact.iCategoryID = 0;
					// Notes are filed under category 0 with the label "Technical Notes" and marked
					// as BOM impact only.
					QPImpact.sCategory = "Technical Notes";
					string sTitle =r.GetValue(r.GetOrdinal("TITLE")).ToString();
					// Title and description are joined with a newline; a title "Paint" and
					// description "Grade B" give "Paint\nGrade B".
					sTitle = sTitle + "\n";
					sTitle = sTitle +r.GetValue(r.GetOrdinal("DESCRIPTION")).ToString();
					QPImpact.sQRequirment = sTitle.ToString();
					QPImpact.bBOBImpact=true;
					QPImpact.bRoutingImpact=false;
					QPImpact.sStandard = "";
					QPImpact.sProc = "";
					QPImpact.sORG1 = "";
					QPImpact.sORG2 = "";
					QPImpact.sORG3 = "";

					m_QPImpact.Add(QPImpact);

				}
				if(!r.IsClosed)
				{
					r.Close();
				}
				Q.Dispose();

			}
			catch(System.Exception  err)
			{
				if(iAppMode == 0)
				{
					ExceptionHandler.HandleException(iAppMode,err,"Load_Technical_notes","QSRC");
				}
				else
				{
					//**  The error will have to be handled here, so that the dead process can be cleaned up **//
					//**  Pass on the form parameter and other values to properly handle the exceptional information**//
					ExceptionHandler.WriteLog(err.Message, "Load_Technical_notes", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);

					Environment.Exit((int)ExitCode.EXIT_FAILURE);

				}
			}
		}

		/// <summary>
		/// Reads CHAR4 for the given CO_LINE row and treats the line as invalid when that text
		/// contains the character '0' anywhere. Example: "1" gives true, while "10" and "0" give
		/// false; an empty or null CHAR4 gives true.
		/// </summary>
		public bool isLineVaild(int Lineno)
		{
			string sSQL;
			string CHAR4Valid="";

			//'******* Use an OleDB recordset instead of an ADO recordset to speed up process time*******'*
			try
			{
				sSQL = "SELECT CHAR4 FROM CO_LINE WHERE LINE_NO = " + Lineno.ToString();

				OleDbCommand Q = new OleDbCommand(sSQL,m_vnxconn);
				OleDbDataReader s = Q.ExecuteReader();
				// Only the first row is used; when no row exists, GetValue throws and the catch
				// block runs.
				s.Read();
				CHAR4Valid = s.GetValue(s.GetOrdinal("CHAR4")).ToString();
				if(!s.IsClosed)
				{
					s.Close();
				}
				Q.Dispose();
			}
			catch(System.Exception  err)
			{
				// After a handled error in mode 0, CHAR4Valid is still empty, so the method
				// returns true.
				if(iAppMode == 0)
				{
					ExceptionHandler.HandleException(iAppMode,err,"isLineVaild","QSRC");
				}
				else
				{
					//**  The error will have to be handled here, so that the dead process can be cleaned up **//
					//**  Pass on the form parameter and other values to properly handle the exceptional information**//
					ExceptionHandler.WriteLog(err.Message, "isLineVaild", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);

					Environment.Exit((int)ExitCode.EXIT_FAILURE);

				}
			}

			if (CHAR4Valid.IndexOf("0")!= -1)
			{
				return false;
				
			}
			else
			{
				return true;
			}

		}

		/// <summary>
		/// Returns ATTRIBVALUE from PROJECTDEFAULTS, where i picks the row: 1 reads ID 60 and 2
		/// reads ID 62. Any other i leaves the command text empty, the command fails and the catch
		/// block runs; in mode 0 the method then returns an empty string.
		/// </summary>
		public string getProjectLanguage (int i)
		{

			string sSQL = "";
			string sResults = "";

			try
			{
				switch (i)
				{
					case 1: 
						sSQL = "SELECT ATTRIBVALUE FROM PROJECTDEFAULTS WHERE ID = 60";
						break;
					case 2: 
						sSQL = "SELECT ATTRIBVALUE FROM PROJECTDEFAULTS WHERE ID = 62";
						break;
				}


				OleDbCommand X = new OleDbCommand(sSQL,m_vnxconn);
				OleDbDataReader r = X.ExecuteReader();

				// Only the first row is used; with no matching row GetValue throws, and in mode 0
				// the result stays empty.
				r.Read();

				sResults = r.GetValue(r.GetOrdinal("ATTRIBVALUE")).ToString();
				if(!r.IsClosed)
				{
					r.Close();
				}
				X.Dispose();
			}
			catch(System.Exception  err)
			{
				if(iAppMode == 0)
				{
					ExceptionHandler.HandleException(iAppMode,err,"getProjectLanguage","QSRC");
				}
				else
				{
					//**  The error will have to be handled here, so that the dead process can be cleaned up **//
					//**  Pass on the form parameter and other values to properly handle the exceptional information**//
					ExceptionHandler.WriteLog(err.Message, "getProjectLanguage", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);

					Environment.Exit((int)ExitCode.EXIT_FAILURE);

				}
			}

			return sResults;

		}



	}
}
