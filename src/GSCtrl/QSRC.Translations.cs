/*
 * Data lookups for the QSRC component, plus the structs that carry report data between QSRC
 * methods. Each lookup builds an OleDb command on an already open connection, reads the rows and
 * closes the reader. All the catch blocks here follow one policy: in graphical mode the error goes
 * to HandleException and the method returns its default result; in any other mode it is written to
 * the silent-mode log and the process exits with EXIT_FAILURE. Language-dependent results follow
 * the m_LanguageID field, and positioner results follow values read through GetParmValue.
 */
namespace GSCtrl
{
	using System;
	using System.ComponentModel;
    using System.Windows.Forms;
    using System.Data;
    using System.Data.OleDb;
    using System.Data.Odbc;
    using System.Data.SqlClient;
	
    public partial class QSRC : System.ComponentModel.Component
    {
        /// <summary>
        /// Output targets in declaration order, so their underlying values are 0 to 3.
        /// </summary>
        public enum Moads
        {
            print,
            preview,
            export_pdf,
            export_word
        };

        /// <summary>
        /// Fills the subject and text of pNote for one reference from SYSFACTORYNOTES_LNG. The
        /// query matches both the current language and language 1, sorts them by LANGUAGE_ID
        /// descending, and reads only the first row. The current language therefore wins only when
        /// its id is above 1. Example: with m_LanguageID 3 and rows for 3 and 1, row 3 comes first
        /// and is used. If no row matches, pNote is left as it was. Only szNoteSubject and
        /// szNoteText are written.
        /// </summary>
        public void getTransTechnicalNotes(ref QSRC.typeNote pNote, string sRef)
        {
            try
            {
                string sSQL;

                sSQL = " SELECT TITLE,DESCRIPTION FROM SYSFACTORYNOTES_LNG WHERE REFERENCE = ?";
                sSQL = sSQL + " AND (LANGUAGE_ID = " + m_LanguageID.ToString();
                sSQL = sSQL + " OR LANGUAGE_ID = 1) ORDER BY LANGUAGE_ID DESC";

                OleDbCommand sqlcmd = new OleDbCommand(sSQL, m_mnssconn);
                // OleDb binds ? placeholders by position, not by name, so this value fills the
                // single placeholder no matter what name it is given.
                sqlcmd.Parameters.AddWithValue("@REFERENCE", sRef.ToString());
                OleDbDataReader rsTemp = sqlcmd.ExecuteReader();
                while (rsTemp.Read())
                {
                    pNote.szNoteSubject = rsTemp.GetValue(rsTemp.GetOrdinal("TITLE")).ToString();
                    pNote.szNoteText = rsTemp.GetValue(rsTemp.GetOrdinal("DESCRIPTION")).ToString();
                    // Stops after the first row, which the ORDER BY makes the preferred language.
                    break;
                }
                if (rsTemp.IsClosed == false)
                {
                    rsTemp.Close();
                }
            }
            catch (System.Exception err)
            {
                // In graphical mode control returns to the caller with pNote unchanged. Otherwise,
                // WriteLog disposes notifyIcon1 and the process exits, so nothing after the call
                // runs.
                if (this.iAppMode == (int)VReports.GS.Constants.Application_Mode.GRAPHICAL_MODE)
                {
                    // HandleException shows a dialog only when the mode it receives is 0. The
                    // dialog therefore appears only if GRAPHICAL_MODE has that value.
                    ExceptionHandler.HandleException(iAppMode, err, "getTransTechnicalNotes", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(err.Message, "getTransTechnicalNotes", "QSRC", ref this.notifyIcon1, this.sVNXFile, this.sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        /// <summary>
        /// Returns the name of a liquid or gas in the given language. Fluid_Type_ID picks the
        /// table. Each branch aliases its name column as FULIDNAME, so the reader loop does not
        /// need to know which table it read. If nothing matches, the result is an empty string. In
        /// graphical mode a failure also returns the empty string.
        /// </summary>
        public string GetFulidName(long Fluid_ID, long Fluid_Type_ID, long Language_ID)
        {
            string tempsql = "";
            string sFluidName = "";
            try
            {
                switch (Fluid_Type_ID)
                {
                    case (long)VReports.GS.Constants.Fluid_Type.LIQUID:
                        tempsql = "SELECT LIQUID_NAME as FULIDNAME FROM LIQUIDPROPERTIES_LNG WHERE LIQUID_ID = " + Fluid_ID.ToString();
                        tempsql = tempsql + " AND LANGUAGE_ID = " + Language_ID.ToString();
                        break;
                    case (long)VReports.GS.Constants.Fluid_Type.GAS:
                        tempsql = "SELECT GAS_NAME as FULIDNAME FROM GASPROPERTIES_LNG WHERE GAS_ID = " + Fluid_ID.ToString();
                        tempsql = tempsql + " AND LANGUAGE_ID = " + Language_ID.ToString();
                        break;
                }
                // With a Fluid_Type_ID that matches neither case, tempsql is still empty here.
                // ExecuteReader then throws because no command text is set, and control goes to
                // the catch block.
                OleDbCommand sqlcmd = new OleDbCommand(tempsql, m_mnssconn);
                OleDbDataReader rsTemp = sqlcmd.ExecuteReader();
                // There is no break, so when several rows match, the last one read is returned.
                while (rsTemp.Read())
                {
                    sFluidName = rsTemp.GetValue(rsTemp.GetOrdinal("FULIDNAME")).ToString();
                }
                if (rsTemp.IsClosed == false)
                {
                    rsTemp.Close();
                }
                sqlcmd.Dispose();
            }
            catch (System.Exception err)
            {
                if (this.iAppMode == (int)VReports.GS.Constants.Application_Mode.GRAPHICAL_MODE)
                {
                    ExceptionHandler.HandleException(iAppMode, err, "GetFulidName", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(err.Message, "GetFulidName", "QSRC", ref this.notifyIcon1, this.sVNXFile, this.sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
            // After a handled error this is the empty initial value, or a name that was already
            // read before the failure.
            return sFluidName;
        }

        /*
         * Function: getPaintLabelTransalations
       * @param : string label will contain any of these strings
       *  Procedure
       *  Prep
       *  Paint
       *  depending on the string passed to it , it will return labels base on the
       *  current language ID (local member)
       */
        private string getPaintLabelTransalations(string sLable)
        {
            // The key must match exactly, including the leading space and the padding before each
            // colon. Only these three literal keys translate. Any other key, or a language id not
            // listed under a key, falls through to the empty string.
            switch (sLable)
            {
                case " Procedure : ":
                    switch (m_LanguageID)
                    {
                        case (long)VReports.GS.Constants.Language.ENGLISH: return " Procedure : ";
                        case (long)VReports.GS.Constants.Language.US: return " Procedure : ";
                        case (long)VReports.GS.Constants.Language.GERMAN: return " Verfahrensablauf : ";
                        case (long)VReports.GS.Constants.Language.SPANISH: return " Procedimiento : ";
                        case (long)VReports.GS.Constants.Language.ITALIAN: return " Procedura : ";
                        case (long)VReports.GS.Constants.Language.PORTUGISE: return " Procedimento : ";
                    }
                    break;
                case " Paint Prep: ":
                    switch (m_LanguageID)
                    {
                        case (long)VReports.GS.Constants.Language.ENGLISH: return " Paint Prep: ";
                        case (long)VReports.GS.Constants.Language.US: return " Mise en propreté :"; //French
                        case (long)VReports.GS.Constants.Language.GERMAN: return " Anstrichvorbereitung : ";
                        case (long)VReports.GS.Constants.Language.SPANISH: return " Preparación Pintura : ";
                        case (long)VReports.GS.Constants.Language.ITALIAN: return " Preparazione verniciatura : ";
                        case (long)VReports.GS.Constants.Language.PORTUGISE : return " Preparação de Pintura : ";
                    }
                    break;
                case " Paint     : ":
                    switch (m_LanguageID)
                    {
                        case (long)VReports.GS.Constants.Language.ENGLISH: return " Paint     : ";
                        case (long)VReports.GS.Constants.Language.US: return " Peinture  : ";
                        case (long)VReports.GS.Constants.Language.GERMAN: return " Anstrich  :  ";
                        case (long)VReports.GS.Constants.Language.SPANISH: return " Pintura   : ";
                        case (long)VReports.GS.Constants.Language.ITALIAN: return " Verniciatura : ";
                        case (long)VReports.GS.Constants.Language.PORTUGISE: return " Pintura   : ";
                    }
                    break;
            }
            // Returned both for unknown labels and for unlisted languages, so a caller cannot tell
            // the two apart.
            return "";
        }

        #region QPlanSpecial 
        /// <summary>
        /// Three ORG fields with matching ...WH fields, plus requirement, acceptance and procedure
        /// text and one bDoc flag.
        /// </summary>
        public struct FactoryQPlanSpecial
        {
            public string sORG1;
            public string sORG2;
            public string sORG3;
            public string sRequirment;
            public string sAcceptance;
            public string sProc;
            public bool bDoc;
            public string sORG1WH;
            public string sORG2WH;
            public string sORG3WH;
        }
        #endregion

        #region FactoryQPlan
        /// <summary>
        /// Groups its fields per test: a b... flag, a ..._Doc flag and three ..._ORG strings. The
        /// PMI and NACE groups split further by part (body, trim, bolting, exposed parts or bolts),
        /// each with its own doc flag and ORG strings. Being a struct, it is copied on assignment,
        /// so a method that fills it needs it passed by ref or must return it.
        /// </summary>
        public struct FactoryQPlan
        {
            public bool bHydroTest;
            public bool bHydroTest_Doc;
            public string sHydroTest_ORG1;
            public string sHydroTest_ORG2;
            public string sHydroTest_ORG3;

            public bool bRetainingTest;
            public bool bRetainingTest_Doc;
            public string sRetainingTest_ORG1;
            public string sRetainingTest_ORG2;
            public string sRetainingTest_ORG3;

            public bool bPlugTest;
            public bool bPlugTest_Doc;
            public string sPlugTest_ORG1;
            public string sPlugTest_ORG2;
            public string sPlugTest_ORG3;

            public bool bPackingTest;
            public bool bPackingTest_Doc;
            public string sPackingTest_ORG1;
            public string sPackingTest_ORG2;
            public string sPackingTest_ORG3;

            public bool bFunctionalTest;
            public bool bFunctionalTest_Doc;
            public string sFunctionalTest_ORG1;
            public string sFunctionalTest_ORG2;
            public string sFunctionalTest_ORG3;

            public bool bFinalInspTest;
            public bool bFinalInspTest_Doc;
            public string sFinalInspTest_ORG1;
            public string sFinalInspTest_ORG2;
            public string sFinalInspTest_ORG3;

            public bool bStrokingTest;
            /// <summary>
            /// This group's doc and ORG fields use the prefix Stroking, not StrokingTest like its b
            /// flag.
            /// </summary>
            public bool bStroking_Doc;
            public string sStroking_ORG1;
            public string sStroking_ORG2;
            public string sStroking_ORG3;

            public bool bPMICOC;
            public bool bPMICOC_body;
            public bool bPMICOC_body_doc;
            public string sPMICOC_body_ORG1;
            public string sPMICOC_body_ORG2;
            public string sPMICOC_body_ORG3;
            public bool bPMICOC_Trim;
            public bool bPMICOC_Trim_doc;
            public string sPMICOC_Trim_ORG1;
            public string sPMICOC_Trim_ORG2;
            public string sPMICOC_Trim_ORG3;
            public bool bPMICOC_bolting;
            public bool bPMICOC_bolting_doc;
            public string sPMICOC_bolting_ORG1;
            public string sPMICOC_bolting_ORG2;
            public string sPMICOC_bolting_ORG3;

            public bool bPMITest;
            public bool bPMITest_body;
            public bool bPMITest_body_doc;
            public string sPMITest_body_ORG1;
            public string sPMITest_body_ORG2;
            public string sPMITest_body_ORG3;
            public bool bPMITest_Trim;
            public bool bPMITest_Trim_doc;
            public string sPMITest_Trim_ORG1;
            public string sPMITest_Trim_ORG2;
            public string sPMITest_Trim_ORG3;
            public bool bPMITest_bolting;
            public bool bPMITest_bolting_doc;
            public string sPMITest_bolting_ORG1;
            public string sPMITest_bolting_ORG2;
            public string sPMITest_bolting_ORG3;

            public bool bNaceCOC;
            public bool bNaceCOC_Exposed_part;
            public bool bNaceCOC_Exposed_part_doc;
            public string sNaceCOC_Exposed_part_ORG1;
            public string sNaceCOC_Exposed_part_ORG2;
            public string sNaceCOC_Exposed_part_ORG3;

            public bool bNaceTest;
            public bool bNaceTest_Exposed_part;
            public bool bNaceTest_Exposed_part_doc;
            public string sNaceTest_Exposed_part_ORG1;
            public string sNaceTest_Exposed_part_ORG2;
            public string sNaceTest_Exposed_part_ORG3;
            public bool bNaceTest_Exposed_bolts;
            public bool bNaceTest_Exposed_bolts_doc;
            public string sNaceTest_Exposed_bolts_ORG1;
            public string sNaceTest_Exposed_bolts_ORG2;
            public string sNaceTest_Exposed_bolts_ORG3;

            /// <summary>
            /// Plan-level organisation and ITP type fields, separate from the per-test ORG fields
            /// above.
            /// </summary>
            public string sORG1;
            public string sORG2;
            public string sORG3;
            public string sITP_Type;

            public bool bSpecialFQP;
        }
        #endregion
        /// <summary>
        /// Every field is a string, qty and the price included, so any arithmetic needs parsing
        /// first.
        /// </summary>
        public struct typeCO_LINE
        {
            public string guli;
            public string lineno;
            public string product;
            public string description;
            public string qty;
            public string uom;
            public string curpextprice;
            public string char4;
            public string inte1;
            public string inte2;
            public string linestatus;
            public string configversion;
            public string sizeocxversion;
            public string sizedbversion;
            public string priceocxversion;
            public string pricedbversion;
            public string sizingnotes;
            public string configstatus;
            public string selectionnotes;
        }
        /// <summary>
        /// Carries one parameter value as a string, a double and a long, together with its user
        /// revision number and date.
        /// </summary>
        public struct typeCONFIG
        {
            public string paramvalue;
            public double deci1;
            public long inte1;
            public long userrev;
            public string userrevdate;
        }

        /// <summary>
        /// One curve row: a travel percentage, a curve value and eight per-condition values, Cond1
        /// to Cond8.
        /// </summary>
        public struct typeCurvePoint
        {
            public int nPctTravel;
            public double fCVCurve;
            public double fCond1Cv;
            public double fCond2Cv;
            public double fCond3Cv;
            public double fCond4Cv;
            public double fCond5Cv;
            public double fCond6Cv;
            public double fCond7Cv;
            public double fCond8Cv;
        }

        /// <summary>
        /// Three integer sort keys order the rows. Category, component names, prices and discount
        /// are all held as strings.
        /// </summary>
        public struct typeComponentPrice
        {
            public int nSort;
            public int nComponentSort;
            public int nSubSort;
            public string szCateogory;
            public string szComponent;
            public string szSubComponent;
            public string szSubComponentCharge;
            public string szSubComponentNet;
            public string szListPrice;
            public string szCNPrice;
            public string szDiscount;
            public string szNet;
        }

        /// <summary>
        /// Only fTDiscountPercent is numeric; the name, description, level and filter fields are
        /// strings.
        /// </summary>
        public struct typeDiscountComponent
        {
            public string szTName;
            public string szTDescription;
            public string szTDiscountLevel;
            public string szTFilterComponent;
            public string szTFilterValue;
            public double fTDiscountPercent;
        }

        public struct typeException
        {
            public long nComponentOrder;
            public string szComponent;
            public string szOption;
            public string szException;
        }

        /// <summary>
        /// getTransTechnicalNotes writes only szNoteSubject and szNoteText. The other fields keep
        /// whatever the caller set.
        /// </summary>
        public struct typeNote
        {
            public string szNoteType;
            public string szNoteCategory;
            public string szNoteReference;
            public string szNoteSubject;
            public string szNoteText;
            public string szNoteRef;
            public string szNotePrice;
            public string szNoteID;
        }

        /// <summary>
        /// The three text fields line up with the three labels getPaintLabelTransalations
        /// translates, alongside the quality-plan, prep and paint ids.
        /// </summary>
        public struct typePaintNote
        {
            public string szProcedure;
            public string szPrep;
            public string szPaint;

            public string szNoteRef;
            public long lQPlanID;
            public long lPrepID;
            public long lPaintID;
        }

        public struct typeITP
        {
            public int nITP_ID;
            public int nITypeID;

            public string sITP_Title;
            public string sDesignation;
            public string sValidFor;

            public int iConfigratorID;
        }

        /// <summary>
        /// Three organisations, each with a name, contact and schedule, numbered 1 to 3 like the
        /// ORG fields of the quality-plan structs.
        /// </summary>
        public struct typeITPHeaders
        {
            public int nITP_ID;
            public int nITP_TYPE_ID;

            public string sIDesignation;
            public string sITitle;

            public string sORG1name;
            public string sORG2name;
            public string sORG3name;

            public string sORG1Contact;
            public string sORG2Contact;
            public string sORG3Contact;

            public string sORG1Schedule;
            public string sORG2Schedule;
            public string sORG3Schedule;

            public string sComment;

            public string sPartialInsp;
            public string sPercentInsp;

            public string sInsp_RealeaseNotes;
            public string sRealeaseNotes_Packing;

            public string sRev;
        }

        /// <summary>
        /// dPercent is declared as a string in spite of its prefix, so it must be parsed before any
        /// arithmetic.
        /// </summary>
        public struct typeITPOptions
        {
            public int nIOptionID;
            public int iCategoryID;

            public string sCategory;
            
            public int iSubCategoryID;
            public string sSubCategory;

            public int iSubSubCategoryID;
            
            public string sIStandard;
            public string sIProcedure;

            public string sRequirment;
            public string sDoc;
            public string sRec;

            public string dPercent;

            public string sORG1WH;
            public string sORG2WH;
            public string sORG3WH;

            public string sCritria;
            public string sSamplePlan;

            public string sRev;
        }

        public struct typeITPList
        {
            public string sDesc;
            public string sValidFor;
        }

        public struct typeLangControl
        {
            public string EncodedParm;
            public string EncodedTable;
            public string EncodedField;
            public string DecodedField;
            public bool IsGeneric;
        }

        /// <summary>
        /// One change record: revision numbers and dates, the user, a description, and a property
        /// name with its old and new values.
        /// </summary>
        public struct typeRevision
        {
            public long nRevision;
            public string szUserRevision;
            public string szUserRevisionDate;
            public string szRevDate;
            public string szRevUser;
            public string szRevDesc;
            public string szPropertyName;
            public string szOldValue;
            public string szNewValue;
        }

        /// <summary>
        /// Counts CO_LINE rows whose PRODUCT equals iProductType. It uses m_vnxconn, whereas the
        /// note and fluid lookups use m_mnssconn. COUNT yields exactly one row, so the loop runs
        /// once, and it gives 0 when nothing matches. In graphical mode a failure also returns 0,
        /// which looks the same as having no items.
        /// </summary>
        public long GetItemCount(int iProductType)
        {
            OleDbCommand objCmd = new OleDbCommand("Select Count(*) from CO_LINE WHERE PRODUCT = " + iProductType.ToString() + ";", m_vnxconn);
            OleDbDataReader rsTemp;
            long nReturn = 0;
            try
            {
                rsTemp = objCmd.ExecuteReader();
                while (rsTemp.Read())
                {
                    // Convert.ToInt64 accepts whichever numeric type the provider returns for
                    // COUNT(*).
                    nReturn = Convert.ToInt64(rsTemp.GetValue(0));
                }
                if (rsTemp.IsClosed == false)
                {
                    rsTemp.Close();
                }
                objCmd.Dispose();
            }
            catch (System.Exception err)
            {
                if (this.iAppMode == (int)VReports.GS.Constants.Application_Mode.GRAPHICAL_MODE)
                {
                    ExceptionHandler.HandleException(iAppMode, err, "GetItemCount", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(err.Message, "GetItemCount", "QSRC", ref this.notifyIcon1, this.sVNXFile, this.sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
            return nReturn;
        }

        public struct typeGSUserDefaults
        {
            public long id;
            public string desc;
            public string attribname;
            public string attribvalue;
            public string attribtype;
            public double fattribvalue;
            public string user_id;
        }

        /// <summary>
        /// Same layout as typeGSUserDefaults, plus guqi and guqi_rev.
        /// </summary>
        public struct typeProjectDefaults
        {
            public long id;
            public string desc;
            public string attribname;
            public string attribvalue;
            public string attribtype;
            public double fattribvalue;
            public string user_id;
            public string guqi;
            public long guqi_rev;
        }

        public struct typeQPImpact
        {
            public int iCategoryID;
            public string sCategory;
            public string sQRequirment;
            public bool bBOBImpact;
            public bool bRoutingImpact;
            public string sStandard;
            public string sAcceptance;
            public string sProc;
            public string sORG1;
            public string sORG2;
            public string sORG3;
            public string sGrp;
        }

        public struct typeCO
        {
            public string guqi;
            public string quoteno;
            public string quoterev;
            public string quotedate;
            public string salesperson;
            public string terms;
            public string custpo;
            public string contractno;
            public string curpquoteprice;
            public string custnotes;
            public string char1;
            public string char2;
            public string char3;
            public string char4;
            public string pricelistname;
            public string custporev;
            public string contractnorev;
            public string discount;
            public string templatename;
            public string date1;
            public string LOGI1;
        }

        public struct typeCUSTOMER
        {
            public string name;
            public string address1;
            public string address2;
            public string address3;
            public string address4;
            public string city;
            public string state;
            public string zip;
            public string country;
            public string contact;
        }

        /// <summary>
        /// Returns true as soon as any listed Special.Positioner flag reads exactly "-1". Because
        /// || short-circuits, the later flags are not fetched once one matches. Any other text, "1"
        /// included, counts as not set. The method has no catch block, so a failure from
        /// GetParmValue reaches the caller; GetPositionerModel's own catch handles it.
        /// </summary>
        public bool IsPostionerCustom()
        {
            if (GetParmValue("Special.Positioner.bAction") == "-1" ||
                GetParmValue("Special.Positioner.bAgency") == "-1" ||
                GetParmValue("Special.Positioner.bAirConnection") == "-1" ||
                GetParmValue("Special.Positioner.bAirset") == "-1" ||
                GetParmValue("Special.Positioner.bAirsetGauge") == "-1" ||
                GetParmValue("Special.Positioner.bApproval") == "-1" ||
                GetParmValue("Special.Positioner.bApprovalDesc") == "-1" ||
                GetParmValue("Special.Positioner.bApprovalNote") == "-1" ||
                GetParmValue("Special.Positioner.bCamCharacter") == "-1" ||
                GetParmValue("Special.Positioner.bController") == "-1" ||
                GetParmValue("Special.Positioner.bDiagnosticLevel") == "-1" ||
                GetParmValue("Special.Positioner.bDoubleActing") == "-1" ||
                GetParmValue("Special.Positioner.bElecConnection") == "-1" ||
                GetParmValue("Special.Positioner.bEnclosureRating") == "-1" ||
                GetParmValue("Special.Positioner.bEpoxyCoating") == "-1" ||
                GetParmValue("Special.Positioner.bFirmwareDownload") == "-1" ||
                GetParmValue("Special.Positioner.bInputSignal") == "-1" ||
                GetParmValue("Special.Positioner.bLightningProtection") == "-1" ||
                GetParmValue("Special.Positioner.bMfg") == "-1" ||
                GetParmValue("Special.Positioner.bModel") == "-1" ||
                GetParmValue("Special.Positioner.bMountingKit") == "-1" ||
                GetParmValue("Special.Positioner.bOffShoreService") == "-1" ||
                GetParmValue("Special.Positioner.bOptionBoard") == "-1" ||
                GetParmValue("Special.Positioner.bPneumatics") == "-1" ||
                GetParmValue("Special.Positioner.bPositionTransmit") == "-1" ||
                GetParmValue("Special.Positioner.bRange") == "-1" ||
                GetParmValue("Special.Positioner.bRemoteMount") == "-1" ||
                GetParmValue("Special.Positioner.bSunShade") == "-1" ||
                GetParmValue("Special.Positioner.bTightShutoff") == "-1" ||
                GetParmValue("Special.Positioner.bTravel") == "-1" ||
                GetParmValue("Special.Positioner.bType") == "-1" ) 
            {
                return true;
            }

            return false;
        }
        /***************************************************************************
       * Get Positioner Model based on Value provided by NEW Configurator or 
       * Older Configurator respectively 
       * returns Model number as string
       ***************************************************************************/
        private string GetPositionerModel()
        {
            string sModelNum = "";
            try
            {
                // The branches are tried in order. First, if svsModel under Accessories is
                // non-empty, the Accessories pair is read. Next, if the Positioner.sModelNumber
                // pair gives a value, that is used. Otherwise the Accessories pair is read anyway.
                // The test in the second branch passes false as the third argument, while the
                // reads pass m_bFactory.
                if (this.GetParmValue("Parameters.Configuration.Accessories.Positioner.svsModel") != "")
                {
                    sModelNum = this.GetParmValue("Parameters.Configuration.Accessories.Positioner.sModel", "Parameters.Configuration.Accessories.Positioner.svsModel", this.m_bFactory);
                }
                else if (this.GetParmValue("Positioner.sModelNumber", "Positioner.svsModelNumber", false) != "")
                {
                    sModelNum = this.GetParmValue("Positioner.sModelNumber", "Positioner.svsModelNumber", this.m_bFactory);
                    // For a positioner that is not custom, a model number containing "**" loses
                    // its first two characters: "**XYZ" becomes "XYZ". Containing "**" guarantees
                    // at least two characters, so Substring(2) cannot throw.
                    if (!IsPostionerCustom() && sModelNum.IndexOf("**") != -1)
                    {
                        sModelNum = sModelNum.Substring(2);
                    }
                }
                else
                {
                    // Same read as the first branch, used when neither test found a value.
                    sModelNum = this.GetParmValue("Parameters.Configuration.Accessories.Positioner.sModel", "Parameters.Configuration.Accessories.Positioner.svsModel", this.m_bFactory);
                }

            }
            catch (System.Exception err)
            {
                if (this.iAppMode == (int)VReports.GS.Constants.Application_Mode.GRAPHICAL_MODE)
                {
                    ExceptionHandler.HandleException(iAppMode, err, "GetPositionerModel", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(err.Message.ToString(), "GetPositionerModel", "QSRC", ref this.notifyIcon1, this.sVNXFile, this.sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
            return sModelNum;
        } 

        /// <summary>
        /// Creates the components container and notifyIcon1 inside it. WriteLog later shows that
        /// icon and disposes it in silent mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(QSRC));
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
        }

    }

    /// <summary>
    /// Pairs an integer id with display text. ToString returns the text, so list controls that
    /// display items through ToString, such as a ComboBox without a DisplayMember, show value while
    /// code reads id.
    /// </summary>
    internal class COption
    {
        public int id;
        public string value;

        public COption()
        {
        }

        public COption(int i, string s)
        {
            id = i;
            value = s;
        }

        /// <summary>
        /// Returns null for an instance made with the parameterless constructor whose value was
        /// never set.
        /// </summary>
        public override string ToString()
        {
            return value;
        }
    }
}
