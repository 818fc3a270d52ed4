/*
 * Reads inspection and test plan (ITP) data and quality-plan text through two OLE DB connections,
 * and either stores it in class state or returns it as strings. Quote tables are read on
 * m_vnxconn, and language and lookup tables on m_mnssconn. LoadCustomITPOption rebuilds
 * m_ITPOptions for one ITP and calls getCustomDesc for each row to get category and subcategory
 * text. GetITPValues refills one option in place, LoadITPHeadersInfo fills m_ITPHeaders, and
 * LoadLanguageControl rebuilds m_LangControlMap. m_bFactory changes how requirement and criteria
 * text are built. On any exception, each method passes it to ExceptionHandler.HandleException when
 * iAppMode is 0; in any other mode it logs the message and ends the process with EXIT_FAILURE.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;

namespace GSCtrl
{
	public partial class QSRC : System.ComponentModel.Component
	{
//Member Functions
		public void LoadCustomITPOption(int iITPId)
		{
			try
			{ 
				// Joins each quote option row to its custom option row on both ITP_ID and
				// ITP_OPTION_ID, for one ITP only. Rows are sorted by sub-subcategory descending,
				// so rows with a zero sub-subcategory arrive after all non-zero ones of the same
				// data. The insertion passes below depend on that order.
				string sSql="SELECT QUOTE_ITP_OPTIONWH.ITP_ID, QUOTE_ITP_OPTIONWH.ITP_OPTION_ID, QUOTE_ITP_OPTIONWH.ITP_TO_DOCUMENT, QUOTE_ITP_OPTIONWH.ITP_TO_RECORD, ";
				sSql+="QUOTE_ITP_OPTIONWH.REVISION ,QUOTE_ITP_OPTIONWH.ITP_PERCENTAGE, QUOTE_ITP_OPTIONWH.ITP_ORG1_WH, QUOTE_ITP_OPTIONWH.ITP_ORG2_WH, QUOTE_ITP_OPTIONWH.ITP_ORG3_WH, QUOTE_ITP_OPTIONWH.ITP_PROCEDURE, ";
				sSql+="QUOTE_ITP_OPTIONWH.ACCEPT_CRITERIA,QUOTE_ITP_OPTIONWH.SAMPLING_PLAN, QUOTE_ITP_CUSTOM_OPTION.ITP_CATEGORY_ID, QUOTE_ITP_CUSTOM_OPTION.ITP_SUBCATEGORY_ID,QUOTE_ITP_CUSTOM_OPTION.ITP_SUBCATEGORYUI_ID, ";
				sSql+="QUOTE_ITP_CUSTOM_OPTION.ITP_REQUIREMENT_ID,QUOTE_ITP_CUSTOM_OPTION.ITP_REQUIREMENT,  QUOTE_ITP_CUSTOM_OPTION.ITP_STANDARD";  
				sSql+=" FROM QUOTE_ITP_OPTIONWH, QUOTE_ITP_CUSTOM_OPTION ";
				sSql+=" WHERE (((QUOTE_ITP_OPTIONWH.ITP_ID)=[QUOTE_ITP_CUSTOM_OPTION].[ITP_ID]) AND ((QUOTE_ITP_OPTIONWH.ITP_OPTION_ID)=[QUOTE_ITP_CUSTOM_OPTION].[ITP_OPTION_ID])) AND ";
				sSql = sSql + " QUOTE_ITP_OPTIONWH.ITP_ID = " + iITPId.ToString() + " ORDER BY  QUOTE_ITP_CUSTOM_OPTION.ITP_SUBCATEGORYUI_ID DESC , QUOTE_ITP_OPTIONWH.ITP_OPTION_ID " ;
				
				OleDbCommand cmd1 = new OleDbCommand(sSql,m_vnxconn);
				OleDbDataReader oleread= cmd1.ExecuteReader();         
				// The list is emptied before reading, so after a successful load it holds only
				// this ITP's options.
				m_ITPOptions.Clear();
				while(oleread.Read())
				{
					typeITPOptions option = new typeITPOptions();
					// ToString turns a DBNull value into an empty string, which makes Parse throw
					// and sends control to the catch block.
					option.nIOptionID = Int16.Parse(oleread.GetValue(oleread.GetOrdinal("ITP_OPTION_ID")).ToString());
					option.iCategoryID = Int32.Parse(oleread.GetValue(oleread.GetOrdinal("ITP_CATEGORY_ID")).ToString());
					// Runs a second query on m_mnssconn while this reader is still open on
					// m_vnxconn; code 1 selects category text and code 2 selects subcategory text.
					option.sCategory = getCustomDesc(option.iCategoryID,1); 
					option.iSubCategoryID = Int32.Parse(oleread.GetValue(oleread.GetOrdinal("ITP_SUBCATEGORY_ID")).ToString());
					option.sSubCategory = getCustomDesc(option.iSubCategoryID,2); 
					option.iSubSubCategoryID = Int32.Parse(oleread.GetValue(oleread.GetOrdinal("ITP_SUBCATEGORYUI_ID")).ToString());
					option.sIStandard = oleread.GetValue(oleread.GetOrdinal("ITP_STANDARD")).ToString(); 
					option.sIProcedure = oleread.GetValue(oleread.GetOrdinal("ITP_PROCEDURE")).ToString();
					// In factory mode the requirement text is marked with a leading "** ".
					if(m_bFactory)
					{
						option.sRequirment = "** " + oleread.GetValue(oleread.GetOrdinal("ITP_REQUIREMENT")).ToString();
					}
					else
					{
						option.sRequirment = oleread.GetValue(oleread.GetOrdinal("ITP_REQUIREMENT")).ToString();
					}
					option.sDoc = oleread.GetValue(oleread.GetOrdinal("ITP_TO_DOCUMENT")).ToString();
					option.sRec = oleread.GetValue(oleread.GetOrdinal("ITP_TO_RECORD")).ToString();
					option.dPercent = oleread.GetValue(oleread.GetOrdinal("ITP_PERCENTAGE")).ToString();
					option.sORG1WH = oleread.GetValue(oleread.GetOrdinal("ITP_ORG1_WH")).ToString();
					option.sORG2WH = oleread.GetValue(oleread.GetOrdinal("ITP_ORG2_WH")).ToString();
					option.sORG3WH = oleread.GetValue(oleread.GetOrdinal("ITP_ORG3_WH")).ToString();
					// In factory mode the criteria are the procedure text followed by the
					// acceptance criteria in brackets. For example, procedure "P1" with criteria
					// "C" gives "P1[C]", and empty criteria leave just "P1". Outside factory mode
					// only the acceptance criteria are used.
					if(m_bFactory)
					{
						option.sCritria =  oleread.GetValue(oleread.GetOrdinal("ITP_PROCEDURE")).ToString();
						if(oleread.GetValue(oleread.GetOrdinal("ACCEPT_CRITERIA")).ToString() != "")
						{
							option.sCritria += "[" + oleread.GetValue(oleread.GetOrdinal("ACCEPT_CRITERIA")).ToString() + "]";
						}

					}
					else if(oleread.GetValue(oleread.GetOrdinal("ACCEPT_CRITERIA")).ToString() != "")
					{
						option.sCritria = oleread.GetValue(oleread.GetOrdinal("ACCEPT_CRITERIA")).ToString();
					}
					else
					{
						option.sCritria = "";
					}
					option.sSamplePlan = oleread.GetValue(oleread.GetOrdinal("SAMPLING_PLAN")).ToString();
					option.sRev = oleread.GetValue(oleread.GetOrdinal("REVISION")).ToString();
					// option1 is only a scratch holder for list entries during the scans below;
					// the instance created here is replaced before any use.
					typeITPOptions option1 = new typeITPOptions(); 
					// bInsert records whether a pass has placed the option, so each later pass
					// runs only while it is still false and the option is added exactly once.
					bool bInsert = false;
					// First pass: within the same category and subcategory, insert before the
					// first entry with a larger sub-subcategory. Because rows arrive in descending
					// order, sub-subcategories 3 then 2 arrive in that order; 2 is inserted before
					// 3, giving ascending order within the group.
					if(!bInsert && option.iSubSubCategoryID != 0 )
					{
						for(int i=0 ; i<m_ITPOptions.Count; i++)
						{
							option1 = (GSCtrl.QSRC.typeITPOptions )m_ITPOptions[i];
							if((option1.iCategoryID==option.iCategoryID)&&(option1.iSubCategoryID==option.iSubCategoryID) && (option1.iSubSubCategoryID>option.iSubSubCategoryID) )
							{
								m_ITPOptions.Insert(i,option);
								bInsert = true;
								break;
							}
						}
					}

					// Second pass: if the group has no larger sub-subcategory entry, insert before
					// the first entry of the same category with a larger subcategory, so
					// subcategories stay ascending.
					if(!bInsert && option.iSubSubCategoryID != 0 )
					{
						for(int i=0 ; i<m_ITPOptions.Count; i++)
						{
							option1 = (GSCtrl.QSRC.typeITPOptions )m_ITPOptions[i];
							if((option1.iCategoryID==option.iCategoryID) && (option1.iSubCategoryID>option.iSubCategoryID))
							{
                                
								m_ITPOptions.Insert(i,option);
								bInsert = true;
								break;
							}
						}
					}
					
					// Third pass: insert before the first entry with a larger category. If this
					// also fails, the option falls through to the append below.
					if(!bInsert && option.iSubSubCategoryID != 0 )
					{
						for(int i=0 ; i<m_ITPOptions.Count; i++)
						{
							option1 = (GSCtrl.QSRC.typeITPOptions )m_ITPOptions[i];
							if((option1.iCategoryID>option.iCategoryID))
							{
								m_ITPOptions.Insert(i,option);
								bInsert = true;
								break;
							}
						}
					}

					// An option with a zero sub-subcategory goes right after the entries of its own
					// category and subcategory. It is appended when no entry follows that group,
					// when no entry shares it, or when the list is empty.
					if(!bInsert && option.iSubSubCategoryID==0 )
					{
						// bFound turns true on the first entry of the matching group and stays
						// true. The first later entry outside the group is therefore the insertion
						// point. For example, with the list [A1, A1, B2], a new A1 option goes at
						// index 2.
						bool bFound = false;
						for(int i=0 ; i<m_ITPOptions.Count; i++)
						{
							option1 = (GSCtrl.QSRC.typeITPOptions )m_ITPOptions[i];

							if((option1.iCategoryID==option.iCategoryID) && (option1.iSubCategoryID==option.iSubCategoryID))
							{
								bFound = true;
							}
							else if(bFound)
							{
								m_ITPOptions.Insert(i,option);
								bInsert = true;
								break;
							}
						}
					}
					// Fallback for every case that found no insertion point, including the first
					// row read into an empty list.
					if(!bInsert)
					{
						m_ITPOptions.Add(option);
					}
				}
				// The reader is closed before the command is disposed. Both happen only on the
				// success path; an exception skips them.
				if(!oleread.IsClosed){oleread.Close();}
				cmd1.Dispose();
			}
			catch(System.Exception ex)
			{
				if (iAppMode  ==  0)
				{
					ExceptionHandler.HandleException( iAppMode , ex, "LoadCustomITPOption", "QSRC");
				}
				else
				{
					ExceptionHandler.WriteLog(ex.Message, "LoadCustomITPOption", "QSRC", ref notifyIcon1,sVNXFile,sPrintStartTime);
					Environment.Exit((int)ExitCode.EXIT_FAILURE);
				}
			}
		}
      
		/// <summary>
		/// Returns the description for a category id (Option 1) or a subcategory id (Option 2) in
		/// m_LanguageID, looked up on m_mnssconn.
		/// </summary>
		public string getCustomDesc(int iID,int Option) 
		{
			string sSql="";
			string sValue="";

			try
			{
				// Any other Option value leaves sSql empty, so the command has no text to run.
				switch(Option)
				{
					case 1:
						sSql = "SELECT ITP_CATEGORY_LNG.ITP_CATEGORY_DESC AS DESCRIPTIION  FROM ITP_CATEGORY_LNG WHERE ";
						sSql+="ITP_CATEGORY_LNG.ITP_CATEGORY_ID = " + iID.ToString() + " AND LANGUAGE_ID = " + m_LanguageID + " " ;
						break;
					case 2:
						sSql = "SELECT ITP_SUBCATEGORY_LNG.ITP_SUBCATEGORY_DESC AS DESCRIPTIION FROM ITP_SUBCATEGORY_LNG WHERE ";
						sSql+="ITP_SUBCATEGORY_LNG.ITP_SUBCATEGORY_ID= " + iID.ToString() +" AND LANGUAGE_ID = " + m_LanguageID + " " ;
						break;
				}
				OleDbCommand cmd1 = new OleDbCommand(sSql,m_mnssconn);
				OleDbDataReader oleread= cmd1.ExecuteReader();       
				// Only the first row is read. If the lookup returns no row, reading the column
				// throws and the catch path runs, so sValue is still empty if the method returns.
				oleread.Read();
				sValue = oleread.GetValue(oleread.GetOrdinal("DESCRIPTIION")).ToString();
   
				if(!oleread.IsClosed){oleread.Close();}
				cmd1.Dispose();
			}
			catch(System.Exception ex)
			{
				if (iAppMode  ==  0)
				{
					ExceptionHandler.HandleException( iAppMode , ex, "getCustomDesc", "QSRC");
				}
				else
				{
					ExceptionHandler.WriteLog(ex.Message, "getCustomDesc", "QSRC", ref notifyIcon1,sVNXFile,sPrintStartTime);
					Environment.Exit((int)ExitCode.EXIT_FAILURE);
				}
			}
			return sValue;
		}

		/// <summary>
		/// Fills the fields of Dc, which the caller passes by reference, with the stored values for
		/// one option id of one ITP; no value is returned.
		/// </summary>
		public void GetITPValues(ref GSCtrl.QSRC.typeITPOptions Dc, int iOptionId, int iITPId)
		{
			try
			{
				string sSql="SELECT ITP_OPTION_ID, ITP_TO_DOCUMENT, ITP_TO_RECORD, ITP_PERCENTAGE,";
				sSql+="ITP_ORG1_WH, ITP_ORG2_WH,ITP_ORG3_WH , ACCEPT_CRITERIA,REVISION	,SAMPLING_PLAN , ITP_PROCEDURE FROM QUOTE_ITP_OPTIONWH WHERE ITP_ID = ";
				sSql+=iITPId.ToString();		
				sSql = sSql + " AND ITP_OPTION_ID = " + iOptionId.ToString();
				OleDbCommand cmd1 = new OleDbCommand(sSql,m_vnxconn);
				OleDbDataReader oleread = cmd1.ExecuteReader();
				// These fields are reset first, so an option with no stored row comes back blank
				// instead of keeping the caller's earlier values.
				Dc.sDoc = "";
				Dc.sRec = "";
				Dc.dPercent = "";
				Dc.sORG1WH = "";
				Dc.sORG2WH = "";
				Dc.sORG3WH = "";
				Dc.sCritria = "";
				Dc.sRev = "";
				Dc.sIProcedure = "";

				while(oleread.Read())
				{
					Dc.sDoc = oleread.GetValue(oleread.GetOrdinal("ITP_TO_DOCUMENT")).ToString();
					Dc.sRec = oleread.GetValue(oleread.GetOrdinal("ITP_TO_RECORD")).ToString();
					Dc.dPercent = oleread.GetValue(oleread.GetOrdinal("ITP_PERCENTAGE")).ToString();
					Dc.sORG1WH = oleread.GetValue(oleread.GetOrdinal("ITP_ORG1_WH")).ToString();
					Dc.sORG2WH = oleread.GetValue(oleread.GetOrdinal("ITP_ORG2_WH")).ToString();
					Dc.sORG3WH = oleread.GetValue(oleread.GetOrdinal("ITP_ORG3_WH")).ToString();
					// Outside factory mode the criteria come straight from ACCEPT_CRITERIA; in
					// factory mode they are built in the block below.
					if(!m_bFactory)
					{
						Dc.sCritria = oleread.GetValue(oleread.GetOrdinal("ACCEPT_CRITERIA")).ToString();
					}
					Dc.sRev = oleread.GetValue(oleread.GetOrdinal("REVISION")).ToString();
					Dc.sSamplePlan = oleread.GetValue(oleread.GetOrdinal("SAMPLING_PLAN")).ToString();
					Dc.sIProcedure = oleread.GetValue(oleread.GetOrdinal("ITP_PROCEDURE")).ToString();
					if(m_bFactory)
					{
						// Unlike LoadCustomITPOption, the placeholder procedures "", "None" and
						// "-" are not copied into the criteria. For example, procedure "None" with
						// criteria "C" gives "[C]" after the reset above.
						if(oleread.GetValue(oleread.GetOrdinal("ITP_PROCEDURE")).ToString() != "" && 
							oleread.GetValue(oleread.GetOrdinal("ITP_PROCEDURE")).ToString() != "None"&&
							oleread.GetValue(oleread.GetOrdinal("ITP_PROCEDURE")).ToString() != "-")
						{
							Dc.sCritria = oleread.GetValue(oleread.GetOrdinal("ITP_PROCEDURE")).ToString();
						}
						if(oleread.GetValue(oleread.GetOrdinal("ACCEPT_CRITERIA")).ToString() != "")
						{
							Dc.sCritria += "[" + oleread.GetValue(oleread.GetOrdinal("ACCEPT_CRITERIA")).ToString()  + "]";
						}

					}
					else if(oleread.GetValue(oleread.GetOrdinal("ACCEPT_CRITERIA")).ToString() != "")
					{
						Dc.sCritria = oleread.GetValue(oleread.GetOrdinal("ACCEPT_CRITERIA")).ToString();
					}

				}
				if(!oleread.IsClosed){oleread.Close();}
				cmd1.Dispose();
			}
			catch(System.Exception ex)
			{
				if (iAppMode  ==  0)
				{
					ExceptionHandler.HandleException( iAppMode , ex, "GetITPValues", "QSRC");
				}
				else
				{
					ExceptionHandler.WriteLog(ex.Message, "GetITPValues", "QSRC", ref notifyIcon1,sVNXFile,sPrintStartTime);
					Environment.Exit((int)ExitCode.EXIT_FAILURE);
				}
			}
		}

		/// <summary>
		/// Translates a sampling-plan text from language 1 into iLanguageID. If no translation is
		/// found, the input is returned unchanged, and an empty or null input returns an empty
		/// string.
		/// </summary>
		public string getTrans_SamplePlan(string sValue, long iLanguageID) 
		{
			string sSql;
			string sReturn = ""; 
	
			try
			{
				if(sValue == "" || sValue == null)
				{
					return "";
				}
				sSql = "SELECT ITP_SAMPLING FROM ITP_SAMPLING_PLAN_LNG WHERE LANGUAGE_ID =  " + iLanguageID + " AND ";
				// The subquery finds the sampling id whose language-1 text equals the input, and
				// the outer query fetches that id's text in the target language.
				sSql = sSql +  "ITP_SAMPLING_ID = (SELECT ITP_SAMPLING_ID FROM ITP_SAMPLING_PLAN_LNG WHERE ITP_SAMPLING = ? AND LANGUAGE_ID = 1 )" ;

				OleDbCommand cmd1 = new OleDbCommand(sSql,m_mnssconn);
				// OLE DB binds parameters by position, so this value fills the single ?
				// placeholder; the name given here is not matched against the SQL.
				cmd1.Parameters.AddWithValue("ITP_SAMPLING", sValue);
				OleDbDataReader oleread= cmd1.ExecuteReader();         
				while(oleread.Read())
				{
					sReturn = oleread.GetValue(oleread.GetOrdinal("ITP_SAMPLING")).ToString();
				}
				if(!oleread.IsClosed){oleread.Close();}
				cmd1.Dispose();
				// An empty result means no translated row was found, so the original text is kept.
				if(sReturn == "")
				{
					sReturn = sValue;
				}
			
			}
			catch(System.Exception ex)
			{
				if (iAppMode  ==  0)
				{
					ExceptionHandler.HandleException( iAppMode , ex, "getTrans_SamplePlan", "QSRC");
				}
				else
				{
					ExceptionHandler.WriteLog(ex.Message, "getTrans_SamplePlan", "QSRC", ref notifyIcon1,sVNXFile,sPrintStartTime);
					Environment.Exit((int)ExitCode.EXIT_FAILURE);
				}
			}
			return sReturn;
		}

		/// <summary>
		/// Returns the ITP's option ids from QUOTE_ITP_DETAIL as one ascending comma-separated
		/// string, or an empty string when there are none.
		/// </summary>
		public string getITPOptions(int iITPId)
		{
			string  sSql;
			string sReturn ="";
			try
			{
				sSql = "SELECT ITP_OPTION_ID FROM QUOTE_ITP_DETAIL WHERE ITP_ID = ";
		        sSql = sSql + iITPId.ToString()  + " ORDER BY ITP_OPTION_ID ";
				OleDbCommand cmd1 = new OleDbCommand(sSql,m_vnxconn);
				OleDbDataReader oleread= cmd1.ExecuteReader();         
				while(oleread.Read())
				{
					sReturn = sReturn +oleread.GetValue(oleread.GetOrdinal("ITP_OPTION_ID")).ToString();
					sReturn = sReturn + ",";
				}

				// Every id is followed by a comma, so the last character is cut. For example, ids
				// 3, 5 and 8 build "3,5,8," and give "3,5,8".
				if(sReturn.Length > 0)
				{
					sReturn = sReturn.Substring(0,sReturn.Length-1);
				}

				if(!oleread.IsClosed){oleread.Close();}
				cmd1.Dispose();
			}
			catch(System.Exception ex)
			{
				if (iAppMode  ==  0)
				{
					ExceptionHandler.HandleException( iAppMode , ex, "getITPOptions", "QSRC");
				}
				else
				{
					ExceptionHandler.WriteLog(ex.Message, "getITPOptions", "QSRC", ref notifyIcon1,sVNXFile,sPrintStartTime);
					Environment.Exit((int)ExitCode.EXIT_FAILURE);
				}
			}
			return sReturn ;
		}

		/// <summary>
		/// Copies one header row for the given ITP into the fields of m_ITPHeaders. There is no
		/// reset, so if no row matches, the fields keep whatever they held before.
		/// </summary>
		public void LoadITPHeadersInfo(int iITP_ID)
		{
			try
			{
				string sSql="SELECT ITP_ID,ITP_TYPE_ID,ITP_DESIGNATION, ITP_TITLE,ITP_ORG1_NAME,";
				sSql += "ITP_ORG2_NAME,ITP_ORG3_NAME,ITP_ORG1_CONTACT,ITP_ORG2_CONTACT,ITP_ORG3_CONTACT,";
				sSql += "ITP_ORG1_SCHEDULE,ITP_ORG2_SCHEDULE,ITP_ORG3_SCHEDULE,ITP_COMMENT,ITP_PARTIAL_INSPECT,ITP_PERCENT_INSPECT, ";
				sSql += "ITP_FINAL_INSPECT,ITP_RELEASE_NOTE, ITP_REVISION ";
				sSql += "FROM QUOTE_ITP_HEADER WHERE ITP_ID = ";
				sSql += iITP_ID; 
	
				OleDbCommand cmd1 = new OleDbCommand(sSql,m_vnxconn);
				OleDbDataReader oleread = cmd1.ExecuteReader();
				while(oleread.Read())
				{
					m_ITPHeaders.nITP_ID= Int16.Parse(oleread.GetValue(oleread.GetOrdinal("ITP_ID")).ToString());
					m_ITPHeaders.nITP_TYPE_ID= Int16.Parse(oleread.GetValue(oleread.GetOrdinal("ITP_TYPE_ID")).ToString());
					m_ITPHeaders.sIDesignation= oleread.GetValue(oleread.GetOrdinal("ITP_DESIGNATION")).ToString();
					m_ITPHeaders.sITitle= oleread.GetValue(oleread.GetOrdinal("ITP_TITLE")).ToString();
					m_ITPHeaders.sORG1name= oleread.GetValue(oleread.GetOrdinal("ITP_ORG1_NAME")).ToString();
					m_ITPHeaders.sORG2name= oleread.GetValue(oleread.GetOrdinal("ITP_ORG2_NAME")).ToString();
					m_ITPHeaders.sORG3name= oleread.GetValue(oleread.GetOrdinal("ITP_ORG3_NAME")).ToString();
					m_ITPHeaders.sORG1Contact= oleread.GetValue(oleread.GetOrdinal("ITP_ORG1_CONTACT")).ToString();
					m_ITPHeaders.sORG2Contact= oleread.GetValue(oleread.GetOrdinal("ITP_ORG2_CONTACT")).ToString();
					m_ITPHeaders.sORG3Contact= oleread.GetValue(oleread.GetOrdinal("ITP_ORG3_CONTACT")).ToString();
					m_ITPHeaders.sORG1Schedule= oleread.GetValue(oleread.GetOrdinal("ITP_ORG1_SCHEDULE")).ToString();
					m_ITPHeaders.sORG2Schedule= oleread.GetValue(oleread.GetOrdinal("ITP_ORG2_SCHEDULE")).ToString();
					m_ITPHeaders.sORG3Schedule= oleread.GetValue(oleread.GetOrdinal("ITP_ORG3_SCHEDULE")).ToString();
					m_ITPHeaders.sComment= oleread.GetValue(oleread.GetOrdinal("ITP_COMMENT")).ToString();
					m_ITPHeaders.sPartialInsp= oleread.GetValue(oleread.GetOrdinal("ITP_PARTIAL_INSPECT")).ToString();
					m_ITPHeaders.sPercentInsp= oleread.GetValue(oleread.GetOrdinal("ITP_PERCENT_INSPECT")).ToString();
					m_ITPHeaders.sInsp_RealeaseNotes= oleread.GetValue(oleread.GetOrdinal("ITP_FINAL_INSPECT")).ToString();
					m_ITPHeaders.sRealeaseNotes_Packing= oleread.GetValue(oleread.GetOrdinal("ITP_RELEASE_NOTE")).ToString();
					m_ITPHeaders.sRev= oleread.GetValue(oleread.GetOrdinal("ITP_Revision")).ToString();
				}//while(oleread.Read())
				if(!oleread.IsClosed){oleread.Close();}
				cmd1.Dispose();
			}
			catch(System.Exception ex)
			{
				if (iAppMode  ==  0)
				{
					ExceptionHandler.HandleException( iAppMode , ex, "LoadITPHeadersInfo", "QSRC");
				}
				else
				{
					ExceptionHandler.WriteLog(ex.Message, "LoadITPHeadersInfo", "QSRC", ref notifyIcon1,sVNXFile,sPrintStartTime);
					Environment.Exit((int)ExitCode.EXIT_FAILURE);
				}
			}
		}

		/// <summary>
		/// Rebuilds m_LangControlMap from PARM_LANGUAGE_L, with one entry per row keyed by PARMNAME
		/// that holds the encoded and decoded field settings for that parameter.
		/// </summary>
		public void LoadLanguageControl()
		{
			try
			{
				m_LangControlMap.Clear();
				string sSql = "SELECT PARMNAME,ENCODEDPARMNAME,ENCODEDTABLE,ENCODEDFIELD,DECODEDFIELD,USEGENERICBOOL from PARM_LANGUAGE_L ORDER BY PARMNAME;";
				string sKey="";
				OleDbCommand cmd1 = new OleDbCommand(sSql,m_mnssconn);
				OleDbDataReader oleread= cmd1.ExecuteReader();         
				while(oleread.Read())
				{
					typeLangControl Lang = new typeLangControl();
					sKey = oleread.GetValue(oleread.GetOrdinal("PARMNAME")).ToString();
					Lang.EncodedParm = oleread.GetValue(oleread.GetOrdinal("ENCODEDPARMNAME")).ToString();
					Lang.EncodedTable = oleread.GetValue(oleread.GetOrdinal("ENCODEDTABLE")).ToString();
					Lang.EncodedField = oleread.GetValue(oleread.GetOrdinal("ENCODEDFIELD")).ToString();
					Lang.DecodedField = oleread.GetValue(oleread.GetOrdinal("DECODEDFIELD")).ToString();
					// Convert.ToBoolean on a string accepts only "True" or "False", ignoring case.
					// Any other text throws FormatException and ends the load through the catch
					// block.
					Lang.IsGeneric = Convert.ToBoolean(oleread.GetValue(oleread.GetOrdinal("USEGENERICBOOL")).ToString());
					m_LangControlMap.Add(sKey,Lang);  
				}
				if(!oleread.IsClosed){oleread.Close();}
				cmd1.Dispose();
			}
			catch(System.Exception ex)
			{
				if (iAppMode  ==  0)
				{
					ExceptionHandler.HandleException( iAppMode , ex, "LoadLanguageControl", "QSRC");
				}
				else
				{
					ExceptionHandler.WriteLog(ex.Message, "LoadLanguageControl", "QSRC", ref notifyIcon1,sVNXFile,sPrintStartTime);
					Environment.Exit((int)ExitCode.EXIT_FAILURE);
				}
			}
		}




		/// <summary>
		/// Returns the quality plan's description in the current language, or in language 1 when
		/// CheckTranslation returns false for this plan and language.
		/// </summary>
		public string GetQPDesc(long qpid)
		{
			string sSql;
			string sDesc = "";
			string sTransLanguage = m_LanguageID.ToString();

			try
			{
				if(CheckTranslation("QPLANS_LNG","QUALITY_PLAN_ID",qpid.ToString(),m_LanguageID.ToString()) == false)
				{
					sTransLanguage = "1";
				}

				sSql = "SELECT QPLANS_LNG.DESCRIPTION ";
				sSql = sSql + "FROM QPLANS_LNG ";
				sSql = sSql + "WHERE QPLANS_LNG.QUALITY_PLAN_ID = ";
				sSql = sSql + qpid.ToString();
				sSql = sSql + " and QPLANS_LNG.LANGUAGE_ID = ";
				sSql = sSql + sTransLanguage.ToString();
				sSql = sSql + ";";

				OleDbCommand cmd1 = new OleDbCommand(sSql,m_mnssconn);
				OleDbDataReader oleread= cmd1.ExecuteReader();         

				// If several rows match, the last one read is returned; if none match, the result
				// is an empty string.
				while(oleread.Read())
				{
					sDesc = oleread.GetValue(oleread.GetOrdinal("DESCRIPTION")).ToString();
				}

				if(!oleread.IsClosed){oleread.Close();}
				cmd1.Dispose();
			}
			catch(System.Exception ex)
			{
				if (iAppMode  ==  0)
				{
					ExceptionHandler.HandleException( iAppMode , ex, "GetQPDesc", "QSRC");
				}
				else
				{
					ExceptionHandler.WriteLog(ex.Message, "GetQPDesc", "QSRC", ref notifyIcon1,sVNXFile,sPrintStartTime);
					Environment.Exit((int)ExitCode.EXIT_FAILURE);
				}
			}
			return sDesc;
		}

		/// <summary>
		/// Returns the quality plan's factory procedure text in m_LanguageID, or an empty string
		/// when no row matches.
		/// </summary>
		public string GetQPFactoryProcedure(long qpid)
		{
			string sSql;
			string sDesc = "";

			try
			{
				CheckTranslation("QPLANS_LNG","QUALITY_PLAN_ID",qpid.ToString(),m_LanguageID.ToString());
				sSql = "SELECT QPLANS_LNG.FACTORY_PROCEDURE ";
				sSql = sSql + "FROM QPLANS_LNG ";
				sSql = sSql + "WHERE QPLANS_LNG.QUALITY_PLAN_ID = ";
				sSql = sSql + qpid.ToString();
				sSql = sSql + " and QPLANS_LNG.LANGUAGE_ID = ";
				sSql = sSql + m_LanguageID.ToString();
				sSql = sSql + ";";

				OleDbCommand cmd1 = new OleDbCommand(sSql,m_mnssconn);
				OleDbDataReader oleread= cmd1.ExecuteReader();         

				while(oleread.Read())
				{
					sDesc = oleread.GetValue(oleread.GetOrdinal("FACTORY_PROCEDURE")).ToString();
				}

				if(!oleread.IsClosed){oleread.Close();}
				cmd1.Dispose();
			}
			catch(System.Exception ex)
			{
				if (iAppMode  ==  0)
				{
					ExceptionHandler.HandleException( iAppMode , ex, "GetQPFactoryProcedure", "QSRC");
				}
				else
				{
					ExceptionHandler.WriteLog(ex.Message, "GetQPFactoryProcedure", "QSRC", ref notifyIcon1,sVNXFile,sPrintStartTime);
					Environment.Exit((int)ExitCode.EXIT_FAILURE);
				}
			}
			return sDesc;
		}

		/// <summary>
		/// Returns the note-type name linked to the quality plan for the factory id read from the
		/// "Parameters.Pricing.iFactory" parameter, in the current language.
		/// </summary>
		public string GetQPCategory(long qpid)
		{
			string sSql;
			string sDesc = "";

			try
			{
				sSql = "SELECT NOTETYPE_LNG.NOTE_TYPE ";
				sSql = sSql + "FROM NOTETYPE_LNG, FACTORY_QPLANS_L ";
				sSql = sSql + "WHERE NOTETYPE_LNG.LANGUAGE_ID = ";
				sSql = sSql + m_LanguageID.ToString();
				sSql = sSql + " AND NOTETYPE_LNG.NOTE_TYPE_ID = FACTORY_QPLANS_L.NOTE_TYPE_ID ";
				sSql = sSql + "AND FACTORY_QPLANS_L.FACTORY_ID = ";
				sSql = sSql + GetParmValue("Parameters.Pricing.iFactory");
				sSql = sSql + " AND FACTORY_QPLANS_L.QUALITY_PLAN_ID = ";
				sSql = sSql + qpid.ToString();
				sSql = sSql + ";";

				OleDbCommand cmd1 = new OleDbCommand(sSql,m_mnssconn);
				OleDbDataReader oleread= cmd1.ExecuteReader();         

				while(oleread.Read())
				{
					sDesc = oleread.GetValue(oleread.GetOrdinal("NOTE_TYPE")).ToString();
				}

				if(!oleread.IsClosed){oleread.Close();}
				cmd1.Dispose();
			}
			catch(System.Exception ex)
			{
				if (iAppMode  ==  0)
				{
					ExceptionHandler.HandleException( iAppMode , ex, "GetQPCategory", "QSRC");
				}
				else
				{
					ExceptionHandler.WriteLog(ex.Message, "GetQPCategory", "QSRC", ref notifyIcon1,sVNXFile,sPrintStartTime);
					Environment.Exit((int)ExitCode.EXIT_FAILURE);
				}
			}
			return sDesc;
		}

		/// <summary>
		/// Returns the STANDARD_PLAN flag of the quality plan for the current factory. A plan is
		/// counted only if it also has a QPLANS_LNG row in the current language; with no matching
		/// row the result is false.
		/// </summary>
		private bool IsQPStandard(long qpid)
		{
			string sSql;
			bool bIsStandard = false;

			try
			{
				sSql = "SELECT FACTORY_QPLANS_L.STANDARD_PLAN ";
				sSql = sSql + "FROM QPLANS_LNG, FACTORY_QPLANS_L ";	
				sSql = sSql + "WHERE QPLANS_LNG.LANGUAGE_ID = ";
				sSql = sSql + m_LanguageID.ToString();
				sSql = sSql + " AND QPLANS_LNG.QUALITY_PLAN_ID = FACTORY_QPLANS_L.QUALITY_PLAN_ID ";
				sSql = sSql + "AND FACTORY_QPLANS_L.FACTORY_ID = ";
				sSql = sSql + GetParmValue("Parameters.Pricing.iFactory");
				sSql = sSql + " AND FACTORY_QPLANS_L.QUALITY_PLAN_ID = ";
				sSql = sSql + qpid.ToString();
				sSql = sSql + ";";


				OleDbCommand cmd1 = new OleDbCommand(sSql,m_mnssconn);
				OleDbDataReader oleread= cmd1.ExecuteReader();         

				while(oleread.Read())
				{
					string sTemp;
					sTemp = oleread.GetValue(oleread.GetOrdinal("STANDARD_PLAN")).ToString();
					bIsStandard = Convert.ToBoolean(oleread.GetValue(oleread.GetOrdinal("STANDARD_PLAN")));
				}

				if(!oleread.IsClosed){oleread.Close();}
				cmd1.Dispose();
			}
			catch(System.Exception ex)
			{
				if (iAppMode  ==  0)
				{
					ExceptionHandler.HandleException( iAppMode , ex, "IsQPStandard", "QSRC");
				}
				else
				{
					ExceptionHandler.WriteLog(ex.Message, "IsQPStandard", "QSRC", ref notifyIcon1,sVNXFile,sPrintStartTime);
					Environment.Exit((int)ExitCode.EXIT_FAILURE);
				}
			}
			return bIsStandard;
		}

		/// <summary>
		/// Returns the quality plan's title in the current language, limited to plans linked to the
		/// current factory; it is empty when no row matches.
		/// </summary>
		private string GetQPTitle(long qpid)
		{
			string sSql;
			string sDesc = "";

			try
			{
				sSql = "SELECT QPLANS_LNG.TITLE ";
				sSql = sSql + "FROM QPLANS_LNG, FACTORY_QPLANS_L ";
				sSql = sSql + "WHERE QPLANS_LNG.LANGUAGE_ID = ";
				sSql = sSql + m_LanguageID.ToString();
				sSql = sSql + " AND QPLANS_LNG.QUALITY_PLAN_ID = FACTORY_QPLANS_L.QUALITY_PLAN_ID ";
				sSql = sSql + "AND FACTORY_QPLANS_L.FACTORY_ID = ";
				sSql = sSql + GetParmValue("Parameters.Pricing.iFactory");
				sSql = sSql + " AND FACTORY_QPLANS_L.QUALITY_PLAN_ID = ";
				sSql = sSql + qpid.ToString();
				sSql = sSql + ";";

				OleDbCommand cmd1 = new OleDbCommand(sSql,m_mnssconn);
				OleDbDataReader oleread= cmd1.ExecuteReader();         

				while(oleread.Read())
				{
					sDesc = oleread.GetValue(oleread.GetOrdinal("TITLE")).ToString();
				}

				if(!oleread.IsClosed){oleread.Close();}
				cmd1.Dispose();
			}
			catch(System.Exception ex)
			{
				if (iAppMode  ==  0)
				{
					ExceptionHandler.HandleException( iAppMode , ex, "GetQPTitle", "QSRC");
				}
				else
				{
					ExceptionHandler.WriteLog(ex.Message, "GetQPTitle", "QSRC", ref notifyIcon1,sVNXFile,sPrintStartTime);
					Environment.Exit((int)ExitCode.EXIT_FAILURE);
				}
			}
			return sDesc;
		}
	}
}
