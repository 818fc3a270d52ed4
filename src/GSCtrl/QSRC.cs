/*
 * Loads a quote for reporting and keeps it in memory for other code to read. It draws on three
 * Jet/OLE DB connections: the quote file opened by LoadFile, the MNSS.mdb price library whose
 * folder comes from the registry, and the ValspeQ.vul user library in the user's documents folder.
 * LoadFile opens the quote file, checks that it has a CO record, and then fills the public header,
 * customer, end-user and defaults fields in a fixed order. LoadQuoteNotes rebuilds m_QuoteNotes
 * from quality plans in the price library and factory notes in the quote file. Errors follow one
 * policy set by iAppMode: mode 0 hands the exception to ExceptionHandler.HandleException and
 * carries on, and any other mode writes a log entry and ends the process with a failure code.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using Microsoft.Win32;
using System.Data.Common;
using System.Data.OleDb;
using System.Collections;


namespace GSCtrl
{
    /// <summary>
    /// Summary description for QSRC.
    /// </summary>
    /// 
    public partial class QSRC : System.ComponentModel.Component
    {

        private System.ComponentModel.IContainer components;




        /// <summary>
        /// Connection to the quote file. LoadFile closes it and points it at a new file each time,
        /// and UnloadCurrentFIle closes it. CheckCO, LoadCO, LoadCUSTOMER, LoadEndUser,
        /// PostQuoteFactoryNotes and LoadPaintNoteMap all query through it, so they must run after
        /// a successful LoadFile.
        /// </summary>
        private OleDbConnection m_vnxconn = new OleDbConnection();
        /// <summary>
        /// Connection to MNSS.mdb in the registry's DataPath folder. ConnectToMNSS opens it and
        /// leaves it open, and PostQuoteQualityPlans reads quality plans through it.
        /// </summary>
        public OleDbConnection m_mnssconn = new OleDbConnection();
        /// <summary>
        /// Connection to the user's .vul library. It is typed as DbConnection, so
        /// LoadGSUserDefaults builds its command with CreateCommand rather than an OleDbCommand.
        /// LoadGSUserDefaults closes it again after reading.
        /// </summary>
        internal DbConnection m_vulconn = new OleDbConnection();
        /// <summary>
        /// When true, PostQuoteQualityPlans adds a STANDARD_PLAN = FALSE filter, so standard plans
        /// are left out.
        /// </summary>
        public bool m_bFactory;
        /// <summary>
        /// Set by SetLanguageID and by the language constructor.
        /// </summary>
        public long m_LanguageID;
        public ArrayList m_Last5Revs = new ArrayList();
        public SortedList m_AllSelectedItemNotes = new SortedList();
        public ArrayList m_CO_LINES = new ArrayList();
        public Hashtable m_CONFIG = new Hashtable();
        public ArrayList m_Revisions = new ArrayList();
        public ArrayList m_CurrentComponentPrices = new ArrayList();
        public ArrayList m_ItemNotes = new ArrayList();
        public ArrayList m_CurrentCurvePoints = new ArrayList();
        /// <summary>
        /// Notes gathered by LoadQuoteNotes and the Post* methods. Each entry is a typeNote whose
        /// szNoteType starts with "A -", "B -" or "C -" depending on the method that added it.
        /// </summary>
        public ArrayList m_QuoteNotes = new ArrayList();
        /// <summary>
        /// Paint notes keyed by the reference string that LoadPaintNoteMap builds. Being a
        /// SortedList, it is enumerated in key order by PostQuotePaintNotes.
        /// </summary>
        public SortedList m_PaintNoteMap = new SortedList();
        public ArrayList m_ExceptionArray = new ArrayList();
        public ArrayList m_DiscountComponents = new ArrayList();
        public Hashtable m_LangControlMap = new Hashtable();
        public ArrayList m_ITP = new ArrayList();
        public ArrayList m_ITPOptions = new ArrayList();
        public ArrayList m_ITPValues = new ArrayList();
        public ArrayList m_FactoryQPlan = new ArrayList();
        public ArrayList m_QPImpact = new ArrayList();
        public ArrayList m_ITPList = new ArrayList();
        public ArrayList m_ITPAcceptanceCrertia = new ArrayList();
        public ArrayList m_ItemTags = new ArrayList();
        public string[] sValidForOrder;
        public ArrayList m_fqp_special = new ArrayList();
        public ArrayList QPids = new ArrayList();
        public Hashtable m_ProjectDefaults = new Hashtable();
        /// <summary>
        /// User defaults from the .vul library keyed by their Int64 ID. LoadGSUserDefaults clears
        /// it before each reload.
        /// </summary>
        public Hashtable m_GSUserDefaults = new Hashtable();

        /// <summary>
        /// Passed to ExceptionHandler.WriteLog together with sPrintStartTime and notifyIcon1
        /// whenever iAppMode is not 0.
        /// </summary>
        public string sVNXFile = "";
        public ArrayList m_ItemSerialNo = new ArrayList();

        /// <summary>
        /// Filled by LoadCO. When CO has several rows, each row overwrites these fields, so the
        /// last row read is what remains.
        /// </summary>
        public typeCO m_CO;
        public typeCO_LINE m_currentline;
        /// <summary>
        /// Filled from the ADDRESSES row with CUST_SEQ = 1. m_EndUser below is filled the same way
        /// from CUST_SEQ = 3.
        /// </summary>
        public typeCUSTOMER m_CUSTOMER;
        public typeCUSTOMER m_EndUser;
        public typeITPHeaders m_ITPHeaders;

        public NotifyIcon notifyIcon1;
        /// <summary>
        /// Error-handling mode read by every catch block. 0 reports through HandleException and
        /// lets the method return; any other value logs through WriteLog and calls
        /// Environment.Exit, except in ConnectToMNSS and ConnectVUL, which handle failures
        /// differently.
        /// </summary>
        public int iAppMode = 0;
        public string sPrintStartTime;

        /// <summary>
        /// Container constructor. It only registers with the container and initialises components;
        /// it opens no connections, so ConnectToMNSS and ConnectVUL must be called before any
        /// method that queries.
        /// </summary>
        public QSRC(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// Opens the price library and the user library and then runs LoadLanguageControl, in that
        /// order. A quote file still has to be opened with LoadFile.
        /// </summary>
        public QSRC()
        {
            InitializeComponent();
            ConnectToMNSS();
            ConnectVUL();
            LoadLanguageControl();

        }

        public QSRC(long language)
        {

            InitializeComponent();
            ConnectToMNSS();
            ConnectVUL();
            LoadLanguageControl();

            // Assigned only after LoadLanguageControl has already run, so that call sees the value
            // the field held beforehand, zero on a new instance.
            m_LanguageID = language;
        }

       

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Contained components are disposed only for an explicit Dispose. CloseAllConnections
            // and base.Dispose run on both paths.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }

            }
            CloseAllConnections();
            base.Dispose(disposing);
            GC.Collect();
        }

        /// <summary>
        /// Changes only the stored ID. Nothing that was loaded earlier is reloaded here.
        /// </summary>
        public void SetLanguageID(long language)
        {
            try
            {
                m_LanguageID = language;
            }
            catch (Exception e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "SetLanguageID", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "SetLanguageID", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        

        private void CloseAllConnections()
        {
        }



        /// <summary>
        /// Opens the price library. It does nothing if the connection is already open, so repeated
        /// calls are harmless.
        /// </summary>
        public void ConnectToMNSS()
        {

            if (m_mnssconn.State == System.Data.ConnectionState.Open) return;

            DbConnectionStringBuilder lconStr = new DbConnectionStringBuilder();
            lconStr["Provider"] = "Microsoft.Jet.OLEDB.4.0";
            lconStr["User ID"] = "Admin";
            lconStr["Jet OLEDB:Database Password"] = "<DATABASE_PASSWORD>";
            RegistryKey MNSetupKey;
            // Reads HKLM\SOFTWARE\DORVOZO\ValSpeQ\Paths. If that key is missing, OpenSubKey
            // returns null and the GetValue call throws outside the try below, so the exception
            // reaches the constructor's caller.
            MNSetupKey = Registry.LocalMachine.OpenSubKey("SOFTWARE\\DORVOZO\\ValSpeQ\\Paths");
            object PriceLibPath = MNSetupKey.GetValue("DataPath");
            // Example: a DataPath of C:\Data gives C:\Data\MNSS.mdb. A missing DataPath value
            // concatenates as empty, which leaves the path as just \MNSS.mdb.
            string szPriceLibPath = PriceLibPath + "\\MNSS.mdb";
            lconStr["Data Source"] = szPriceLibPath;


            m_mnssconn.ConnectionString = lconStr.ConnectionString;
          


            try
            {
                // Only OleDbException is caught. Any other failure while opening propagates to the
                // caller.
                m_mnssconn.Open();
            }
            catch (OleDbException ex)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, ex, "ConnectToMNSS", "QSRC");
                else
                    ExceptionHandler.WriteLog(ex.Message, "ConnectToMNSS", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                // Application.Exit asks the message loops to close but then returns. The
                // parameterless constructors therefore go on to ConnectVUL with this connection
                // still closed.
                Application.Exit();
            }
        }

        public void ConnectVUL()
        {

			// The Personal special folder, typically the user's Documents folder, holds
			// ValspeQ.vul.
			string pathvulvalue2 = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			string szconnstr = "Provider = Microsoft.JET.OLEDB.4.0;Data Source = " + pathvulvalue2 + "\\ValspeQ.vul";
            // The connection is reset on each call, so calling this again reconnects using the
            // fresh path. It is closed first: an open connection refuses a new connection string.
            if (m_vulconn.State == System.Data.ConnectionState.Open)
                m_vulconn.Close();
            m_vulconn.ConnectionString = szconnstr;
            try
            {
                m_vulconn.Open();
            }
            catch (System.Data.OleDb.OleDbException e)
            {
				// A failed open is only shown in a message box, whatever iAppMode is. The
				// connection stays closed, and LoadGSUserDefaults will try again when it next
				// runs.
				string msg = "Unable to open ValspeQ User Library (.vul).\r\nError: " + e.ErrorCode + " : " + e.Message;
				MessageBox.Show(msg);
              
            }

        }


        /// <summary>
        /// Opens the quote file at path f and loads its contents. It returns false if the file
        /// cannot be opened, or if it has no CO rows, in which case the connection is closed again;
        /// otherwise it returns true after all loads have run.
        /// </summary>
        public bool LoadFile(string f)
        {
            // A new connection string cannot be set on an open connection, so any previously
            // loaded file is closed first.
            if (m_vnxconn.State == System.Data.ConnectionState.Open)
            {
                m_vnxconn.Close();
            }

            m_vnxconn.ConnectionString = "Provider=Microsoft.JET.OLEDB.4.0; Data Source=";
            m_vnxconn.ConnectionString += f;

            try
            {
                m_vnxconn.Open();
            }
            catch (System.Data.OleDb.OleDbException e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "LoadFile", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "LoadFile", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
                // Reached only in mode 0, since the other mode has already exited. The false
                // result tells the caller that nothing was loaded.
                return false;
            }

            // The CO count is checked before any Load* call so that an empty file is rejected
            // before the header, customer or defaults are touched.
            if (!CheckCO())
            {
                MessageBox.Show("Master Record not found.", "VReports", MessageBoxButtons.OK, MessageBoxIcon.Error);
                m_vnxconn.Close();
                return false;
            }


            // The loads run in a fixed order: header, customer, end user, project defaults, user
            // defaults, then items. Each one handles its own errors, so a failure in one does not
            // stop the next in mode 0.
            LoadCO();

            LoadCUSTOMER();

            LoadEndUser();

            LoadProjectDefaults();

            // This reads from the .vul library, not the quote file, and it closes the .vul
            // connection when it finishes.
            LoadGSUserDefaults();

            LoadProjectItems();

            return true;
        }

        /// <summary>
        /// Closes the quote file if it is open. It always returns true, even when nothing was open.
        /// </summary>
        public bool UnloadCurrentFIle() 
        {
            if (m_vnxconn.State == ConnectionState.Open) 
                m_vnxconn.Close();
            return true;
        }

        /// <summary>
        /// Returns false only when the CO count reads as zero. If the query throws and mode 0's
        /// handler returns, execution falls through to return true.
        /// </summary>
        private bool CheckCO()
        {
            OleDbCommand m_COCommand;
            OleDbDataReader reader;
            int i = 0;
            string szVQI = "Select Count(*)as cnt from CO;";

            m_COCommand = new OleDbCommand(szVQI, m_vnxconn);

            try
            {

                reader = m_COCommand.ExecuteReader();

                // Count(*) yields a single row, so the loop runs once and i takes that count. For
                // example, one master record gives i = 1 and the method returns true.
                while (reader.Read())
                    i = Int32.Parse(reader.GetValue(reader.GetOrdinal("cnt")).ToString());

                if (i == 0)
                    return false;

                if (!reader.IsClosed)
                    reader.Close();

                m_COCommand.Dispose();
            }
            catch (Exception e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "CheckCO", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "CheckCO", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }

            return true;
        }

        /// <summary>
        /// Reads every CO row into m_CO. Only opening the reader is guarded; errors while reading
        /// rows, such as a missing column from GetOrdinal, propagate to LoadFile's caller.
        /// </summary>
        private void LoadCO()
        {
            string szPCO = "Select CO.* from CO;";

            OleDbDataReader reader;
            OleDbCommand m_COCommand = new OleDbCommand(szPCO, m_vnxconn);
            try
            {
                reader = m_COCommand.ExecuteReader();
            }
            catch (OleDbException e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "LoadCO", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "LoadCO", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }

                m_COCommand.Dispose();
                return;
            }


            while (reader.Read())
            {
                m_CO.guqi = reader.GetValue(reader.GetOrdinal("GUQI")).ToString();
                m_CO.quoteno = reader.GetValue(reader.GetOrdinal("CO_NUM")).ToString();
                m_CO.quoterev = reader.GetValue(reader.GetOrdinal("CO_SEQ")).ToString();
                m_CO.quotedate = reader.GetValue(reader.GetOrdinal("QUOTE_DATE")).ToString();
                m_CO.salesperson = reader.GetValue(reader.GetOrdinal("SALESPERSON")).ToString();
                m_CO.terms = reader.GetValue(reader.GetOrdinal("TERMS")).ToString();
                m_CO.custpo = reader.GetValue(reader.GetOrdinal("CUST_PO")).ToString();
                m_CO.contractno = reader.GetValue(reader.GetOrdinal("CONTRACT_NO")).ToString();
                m_CO.curpquoteprice = reader.GetValue(reader.GetOrdinal("CURP_QUOTE_PRICE")).ToString();
                m_CO.custnotes = reader.GetValue(reader.GetOrdinal("CUST_NOTES")).ToString();

                m_CO.char1 = reader.GetValue(reader.GetOrdinal("CHAR1")).ToString();
                m_CO.char2 = reader.GetValue(reader.GetOrdinal("CHAR2")).ToString();
                m_CO.char3 = reader.GetValue(reader.GetOrdinal("CHAR3")).ToString();
                // CHAR4 is the only field that is trimmed; all the others are kept exactly as
                // ToString returns them. A DBNull value becomes an empty string.
                m_CO.char4 = reader.GetValue(reader.GetOrdinal("CHAR4")).ToString().Trim();
                m_CO.pricelistname = reader.GetValue(reader.GetOrdinal("PRICELIST_NAME")).ToString();
                m_CO.custporev = reader.GetValue(reader.GetOrdinal("CUST_PO_REV")).ToString();
                m_CO.contractnorev = reader.GetValue(reader.GetOrdinal("CONTRACT_NO_REV")).ToString();
                m_CO.discount = reader.GetValue(reader.GetOrdinal("DISCOUNT_PERCENT")).ToString();
                m_CO.templatename = reader.GetValue(reader.GetOrdinal("DISCOUNT_SCHEME")).ToString();
                m_CO.date1 = reader.GetValue(reader.GetOrdinal("DATE1")).ToString();
                m_CO.LOGI1 = reader.GetValue(reader.GetOrdinal("LOGI1")).ToString();
            }

            if (!reader.IsClosed)
                reader.Close();

            m_COCommand.Dispose();
        }

        /// <summary>
        /// Rebuilds the note list from scratch: it clears the list, then adds quality plans, then
        /// factory notes. Those two sources are appended in that order, and paint notes are not
        /// added here.
        /// </summary>
        public void LoadQuoteNotes()
        {
            try
            {
                m_QuoteNotes.Clear();
                // Reads from the MNSS connection and needs the Parameters.Pricing.iFactory
                // parameter to convert to Int64; a failed conversion is caught inside that method.
                PostQuoteQualityPlans();
                PostQuoteFactoryNotes();
            }
            catch (Exception e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "LoadQuoteNotes", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "LoadQuoteNotes", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        /// <summary>
        /// Turns each FACTORY_NOTES row in the quote file into a note of type "C - User Note". Rows
        /// arrive ordered by category and then by reference.
        /// </summary>
        private void PostQuoteFactoryNotes()
        {
            try
            {
                string szSQl = "Select REFERENCE, TITLE, DESCRIPTION From FACTORY_NOTES ORDER BY CATEGORY_ID, REFERENCE;";

                OleDbCommand m_quoteNote = new OleDbCommand(szSQl, m_vnxconn);
                OleDbDataReader reader = m_quoteNote.ExecuteReader();

                while (reader.Read())
                {
                    QSRC.typeNote curn;
                    curn = new QSRC.typeNote();
                    // The type and category are fixed text. Only the reference, subject and text
                    // come from the row, and szNoteRef is left empty.
                    curn.szNoteType = "C - User Note";
                    curn.szNoteCategory = "User Note";
                    curn.szNoteReference = reader.GetValue(reader.GetOrdinal("REFERENCE")).ToString();
                    curn.szNoteSubject = reader.GetValue(reader.GetOrdinal("TITLE")).ToString();
                    curn.szNoteText = reader.GetValue(reader.GetOrdinal("DESCRIPTION")).ToString();
                    curn.szNoteRef = "";

                    m_QuoteNotes.Add(curn);

                }

                if (!reader.IsClosed)
                    reader.Close();

                m_quoteNote.Dispose();
            }
            catch (Exception e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "PostQuoteFactoryNotes", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "PostQuoteFactoryNotes", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }

        }

        /// <summary>
        /// Converts each entry of m_PaintNoteMap into an "A - Paint Procedures" note. The note text
        /// is built from the procedure, prep and paint names followed by the quality plan's
        /// description and factory procedure.
        /// </summary>
        private void PostQuotePaintNotes()
        {
            typeNote note;
            note = new typeNote();
            typePaintNote pntnote;
            pntnote = new typePaintNote();

            try
            {
                // SortedList enumeration yields the entries in reference-key order, so the notes
                // are appended in that order.
                foreach (DictionaryEntry item2 in m_PaintNoteMap)
                {

                    String szkey2 = item2.Key.ToString();
                    pntnote = (typePaintNote)item2.Value;

                    note.szNoteType = "A - Paint Procedures";
                    note.szNoteReference = pntnote.szNoteRef;
                    note.szNoteCategory = "Paint Procedure";
                    note.szNoteSubject = "";

                    note.szNoteText = "Procedure : ";
                    note.szNoteText = note.szNoteText + pntnote.szProcedure;
                    note.szNoteText = note.szNoteText + "\n";
                    note.szNoteText = note.szNoteText + "Paint Prep: ";
                    note.szNoteText = note.szNoteText + pntnote.szPrep;
                    note.szNoteText = note.szNoteText + "\n";
                    note.szNoteText = note.szNoteText + "Paint     : ";
                    note.szNoteText = note.szNoteText + pntnote.szPaint;
                    note.szNoteText = note.szNoteText + "\n\n";
                    // GetQPDesc and GetQPFactoryProcedure are called with the plan ID stored under
                    // the 51974 tag in LoadPaintNoteMap. A blank description or procedure still
                    // leaves the two line breaks in the text.
                    note.szNoteText = note.szNoteText + GetQPDesc(pntnote.lQPlanID);
                    note.szNoteText = note.szNoteText + "\n\n";
                    note.szNoteText = note.szNoteText + GetQPFactoryProcedure(pntnote.lQPlanID);

                    m_QuoteNotes.Add(note);
                }
            }
            catch (Exception e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "PostQuotePaintNotes", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "PostQuotePaintNotes", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }


        }


        /// <summary>
        /// Adds the factory's quality plans as "B - Quality Plans" notes. The category comes from
        /// NOTE_TYPE, the reference from QPREF, and the conforms field from CONFORMS.
        /// </summary>
        private void PostQuoteQualityPlans()
        {
            try
            {
                string szSQl;
                // The two queries are identical apart from one clause: when m_bFactory is true,
                // only plans with STANDARD_PLAN = FALSE are kept.
                if ( !m_bFactory)
                {
                    szSQl = "SELECT QPLANS_LNG.QUALITY_PLAN_ID, NOTETYPE_LNG.NOTE_TYPE,SUBNOTETYPE_LNG.SUB_NOTE_TYPE, QPLANS_LNG.TITLE, ";
                    szSQl += "QPLANS_LNG.DESCRIPTION, QPLANS_LNG.FACTORY_PROCEDURE, QPLANS_LNG.CONFORMS, QPLANS_LNG.QPREF ";
                    szSQl += "FROM NOTETYPE_LNG, SUBNOTETYPE_LNG,QPLANS_LNG, FACTORY_QPLANS_L ";
                    // The language is fixed at 1 in this query rather than taken from
                    // m_LanguageID. The other two language tables are joined to the same language
                    // ID.
                    szSQl += "WHERE NOTETYPE_LNG.LANGUAGE_ID = 1";
                    szSQl += " AND SUBNOTETYPE_LNG.LANGUAGE_ID = NOTETYPE_LNG.LANGUAGE_ID ";
                    szSQl += "AND QPLANS_LNG.LANGUAGE_ID = NOTETYPE_LNG.LANGUAGE_ID ";
                    szSQl += "AND NOTETYPE_LNG.NOTE_TYPE_ID = FACTORY_QPLANS_L.NOTE_TYPE_ID ";
                    szSQl += "AND SUBNOTETYPE_LNG.SUB_NOTE_TYPE_ID = FACTORY_QPLANS_L.SUB_NOTE_TYPE_ID ";
                    szSQl += "AND QPLANS_LNG.QUALITY_PLAN_ID = FACTORY_QPLANS_L.QUALITY_PLAN_ID ";
                    szSQl += "AND FACTORY_QPLANS_L.FACTORY_ID = ";
                    szSQl += "?";
                    // Plans whose note type ID is 3 are left out in both variants.
                    szSQl += " AND FACTORY_QPLANS_L.NOTE_TYPE_ID <> 3";
                    szSQl += " ORDER BY NOTETYPE_LNG.NOTE_TYPE, QPLANS_LNG.QUALITY_PLAN_ID;";
                }
                else
                {
                    szSQl = "SELECT QPLANS_LNG.QUALITY_PLAN_ID, NOTETYPE_LNG.NOTE_TYPE,SUBNOTETYPE_LNG.SUB_NOTE_TYPE, QPLANS_LNG.TITLE, ";
                    szSQl += "QPLANS_LNG.DESCRIPTION, QPLANS_LNG.FACTORY_PROCEDURE, QPLANS_LNG.CONFORMS, QPLANS_LNG.QPREF ";
                    szSQl += "FROM NOTETYPE_LNG, SUBNOTETYPE_LNG,QPLANS_LNG, FACTORY_QPLANS_L ";
                    szSQl += "WHERE NOTETYPE_LNG.LANGUAGE_ID = 1";
                    szSQl += " AND SUBNOTETYPE_LNG.LANGUAGE_ID = NOTETYPE_LNG.LANGUAGE_ID ";
                    szSQl += "AND QPLANS_LNG.LANGUAGE_ID = NOTETYPE_LNG.LANGUAGE_ID ";
                    szSQl += "AND NOTETYPE_LNG.NOTE_TYPE_ID = FACTORY_QPLANS_L.NOTE_TYPE_ID ";
                    szSQl += "AND SUBNOTETYPE_LNG.SUB_NOTE_TYPE_ID = FACTORY_QPLANS_L.SUB_NOTE_TYPE_ID ";
                    szSQl += "AND QPLANS_LNG.QUALITY_PLAN_ID = FACTORY_QPLANS_L.QUALITY_PLAN_ID ";
                    szSQl += "AND FACTORY_QPLANS_L.FACTORY_ID = ";
                    szSQl += "?";
                    szSQl += " AND FACTORY_QPLANS_L.NOTE_TYPE_ID <> 3";
                    szSQl += " AND FACTORY_QPLANS_L.STANDARD_PLAN = FALSE ";
                    szSQl += "ORDER BY NOTETYPE_LNG.NOTE_TYPE, QPLANS_LNG.QUALITY_PLAN_ID;";
                }


                // This query runs against the price library, not the quote file, so it works only
                // after ConnectToMNSS has succeeded.
                OleDbCommand m_quoteNote = new OleDbCommand(szSQl, m_mnssconn);
                // OLE DB binds parameters by position, so this single value fills the one ?
                // placeholder and the name is ignored. If the factory parameter is not numeric,
                // Convert.ToInt64 throws and the catch below handles it.
                m_quoteNote.Parameters.AddWithValue("@FACTORY_ID", Convert.ToInt64(GetParmValue("Parameters.Pricing.iFactory")));
                OleDbDataReader reader = m_quoteNote.ExecuteReader();

                while (reader.Read())
                {
                    QSRC.typeNote curn;
                    curn = new QSRC.typeNote();
                    curn.szNoteType = "B - Quality Plans";
                    curn.szNoteReference = reader.GetValue(reader.GetOrdinal("QPREF")).ToString();
                    curn.szNoteCategory = reader.GetValue(reader.GetOrdinal("NOTE_TYPE")).ToString();
                    curn.szNoteSubject = reader.GetValue(reader.GetOrdinal("TITLE")).ToString();
                    curn.szNoteText = reader.GetValue(reader.GetOrdinal("DESCRIPTION")).ToString();
                    curn.szNoteRef = reader.GetValue(reader.GetOrdinal("CONFORMS")).ToString();

                    m_QuoteNotes.Add(curn);
                }

                if (!reader.IsClosed)
                    reader.Close();

                m_quoteNote.Dispose();
            }
            catch (Exception e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "PostQuoteQualityPlans", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "PostQuoteQualityPlans", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }

        }

        /// <summary>
        /// Builds one paint note from the CONFIG rows of quote line szline and stores it in
        /// m_PaintNoteMap. If szline is not a valid integer, Convert.ToInt64 throws before the
        /// query runs.
        /// </summary>
        private void LoadPaintNoteMap(string szline)
        {
            string szSQl;
            typePaintNote pntnote;
            pntnote = new typePaintNote();

            try
            {
                // Only six tags are fetched for the line. Each tag fills one field of pntnote, as
                // the switch below shows.
                szSQl = "Select CONFIG.LINE as LINE, PARAMTAG, PARAMVALUE FROM CONFIG ";
                szSQl += " WHERE CONFIG.PARAMTAG IN (965221,51974,965219,965222,965218,965220) ";
                szSQl += " AND CONFIG.LINE = ?";
                szSQl += " Order by CONFIG.LINE;";

                OleDbCommand m_quoteNote = new OleDbCommand(szSQl, m_vnxconn);
                m_quoteNote.Parameters.AddWithValue("@LINE", Convert.ToInt64(szline));
                OleDbDataReader reader = m_quoteNote.ExecuteReader();

                Int64 paramtag;
                string paramvalue = "", rvalue = "", prepid = "", paintid = "";
                while (reader.Read())
                {
                    paramtag = Convert.ToInt64(reader.GetValue(reader.GetOrdinal("PARAMTAG")).ToString());
                    paramvalue = reader.GetValue(reader.GetOrdinal("PARAMVALUE")).ToString();


                    // A tag whose value is empty leaves its field as it was. A non-numeric value
                    // under one of the ID tags makes Convert.ToInt64 throw, which ends the whole
                    // method in the catch.
                    if (paramvalue != "")
                    {
                        switch (paramtag)
                        {
                            case 51974:
                                pntnote.lQPlanID = Convert.ToInt64(paramvalue);
                                break;

                            case 965218:
                                pntnote.szProcedure = paramvalue;
                                break;

                            case 965219:
                                pntnote.szNoteRef += "-";
                                pntnote.lPrepID = Convert.ToInt64(paramvalue);
                                prepid = paramvalue;
                                break;

                            case 965220:
                                pntnote.szPrep = paramvalue;
                                break;

                            case 965221:
                                pntnote.lPaintID = Convert.ToInt64(paramvalue);
                                paintid = paramvalue;
                                break;

                            case 965222:
                                pntnote.szPaint = paramvalue;
                                break;

                            default:
                                break;

                        }
                    }


                }


                // The key joins the prep and paint IDs with hyphens. If the line has no prep or
                // paint tag, that part of the key is empty.
                pntnote.szNoteRef = rvalue + "-" + prepid + "-" + paintid;

                // When two lines share a key, the note stored first is kept and later ones are
                // dropped.
                if (!m_PaintNoteMap.ContainsKey(pntnote.szNoteRef))
                    m_PaintNoteMap[pntnote.szNoteRef] = pntnote;

                if (!reader.IsClosed)
                    reader.Close();
                m_quoteNote.Dispose();
            }
            catch (Exception e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "LoadPaintNoteMap", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "LoadPaintNoteMap", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }

        }

        /// <summary>
        /// Reads the ADDRESSES row with CUST_SEQ = 1 into m_CUSTOMER. If there is no such row, the
        /// fields keep whatever they held before; if there are several, the last one wins.
        /// </summary>
        private void LoadCUSTOMER()
        {
            string szCust = "Select ADDRESSES.* from ADDRESSES where CUST_SEQ = 1;";

            OleDbDataReader reader;
            OleDbCommand m_COCommand = new OleDbCommand(szCust, m_vnxconn);
            try
            {
                reader = m_COCommand.ExecuteReader();

            }
            catch (OleDbException e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "LoadCUSTOMER", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "LoadCUSTOMER", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
                m_COCommand.Dispose();
                return;
            }


            while (reader.Read())
            {
                m_CUSTOMER.name = reader.GetValue(reader.GetOrdinal("NAME")).ToString();
                m_CUSTOMER.address1 = reader.GetValue(reader.GetOrdinal("ADDRESS1")).ToString();
                m_CUSTOMER.address2 = reader.GetValue(reader.GetOrdinal("ADDRESS2")).ToString();
                m_CUSTOMER.address3 = reader.GetValue(reader.GetOrdinal("ADDRESS3")).ToString();
                m_CUSTOMER.address4 = reader.GetValue(reader.GetOrdinal("ADDRESS4")).ToString();
                m_CUSTOMER.city = reader.GetValue(reader.GetOrdinal("CITY")).ToString();
                m_CUSTOMER.state = reader.GetValue(reader.GetOrdinal("STATE")).ToString();
                m_CUSTOMER.zip = reader.GetValue(reader.GetOrdinal("ZIP")).ToString();
                m_CUSTOMER.country = reader.GetValue(reader.GetOrdinal("COUNTRY")).ToString();
                m_CUSTOMER.contact = reader.GetValue(reader.GetOrdinal("CONTACT")).ToString();
            }


            if (!reader.IsClosed)
                reader.Close();

            m_COCommand.Dispose();

        }


        /// <summary>
        /// Same as LoadCUSTOMER but for CUST_SEQ = 3 into m_EndUser. It reports its errors under
        /// the LoadCUSTOMER name.
        /// </summary>
        private void LoadEndUser()
        {
            string szendusr = "Select ADDRESSES.* from ADDRESSES where CUST_SEQ = 3;";

            OleDbDataReader reader;
            OleDbCommand m_COCommand = new OleDbCommand(szendusr, m_vnxconn);
            try
            {
                reader = m_COCommand.ExecuteReader();
            }
            catch (OleDbException e)
            {
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "LoadCUSTOMER", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "LoadCUSTOMER", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }

                m_COCommand.Dispose();
                return;
            }


            while (reader.Read())
            {
                m_EndUser.name = reader.GetValue(reader.GetOrdinal("NAME")).ToString();
                m_EndUser.address1 = reader.GetValue(reader.GetOrdinal("ADDRESS1")).ToString();
                m_EndUser.address2 = reader.GetValue(reader.GetOrdinal("ADDRESS2")).ToString();
                m_EndUser.address3 = reader.GetValue(reader.GetOrdinal("ADDRESS3")).ToString();
                m_EndUser.address4 = reader.GetValue(reader.GetOrdinal("ADDRESS4")).ToString();
                m_EndUser.city = reader.GetValue(reader.GetOrdinal("CITY")).ToString();
                m_EndUser.state = reader.GetValue(reader.GetOrdinal("STATE")).ToString();
                m_EndUser.zip = reader.GetValue(reader.GetOrdinal("ZIP")).ToString();
                m_EndUser.country = reader.GetValue(reader.GetOrdinal("COUNTRY")).ToString();
                m_EndUser.contact = reader.GetValue(reader.GetOrdinal("CONTACT")).ToString();
            }


            if (!reader.IsClosed)
                reader.Close();

            m_COCommand.Dispose();
        }

        /// <summary>
        /// Reloads m_GSUserDefaults from the GS_USERDEFAULTS table in the .vul library, reopening
        /// that library if it is closed and closing it again once the rows have been read.
        /// </summary>
        public void LoadGSUserDefaults()
        {
            // If ConnectVUL fails here, it only shows a message and the connection stays closed.
            // ExecuteReader then throws, and the catch below handles it.
            if (m_vulconn.State == ConnectionState.Closed)
                ConnectVUL();


            DbCommand m_comdefaults = m_vulconn.CreateCommand();

            string s = "Select * from GS_USERDEFAULTS ORDER BY ID;";

            m_comdefaults.CommandText = s;


            try
            {

                IDataReader defaults_reader;
                defaults_reader = m_comdefaults.ExecuteReader();
                // The table is cleared only after the reader has opened, so a failed query leaves
                // the earlier defaults in place.
                m_GSUserDefaults.Clear();
                while (defaults_reader.Read())
                {

                    QSRC.typeGSUserDefaults defaults;
                    // Each field starts with a default. A column whose value prints as empty, as
                    // DBNull does, keeps that default. For example, a row with a NULL FATTRIBVALUE
                    // stores 0.
                    defaults.id = 0;
                    defaults.desc = "";
                    defaults.attribname = "";
                    defaults.attribvalue = "";
                    defaults.attribtype = "";
                    defaults.fattribvalue = 0;
                    defaults.user_id = "";

                    if (defaults_reader.GetValue(defaults_reader.GetOrdinal("ID")).ToString() != "")
                        defaults.id = Convert.ToInt64(defaults_reader.GetValue(defaults_reader.GetOrdinal("ID")));

                    if (defaults_reader.GetValue(defaults_reader.GetOrdinal("GDESC")).ToString() != "")
                        defaults.desc = defaults_reader.GetValue(defaults_reader.GetOrdinal("GDESC")).ToString();

                    if (defaults_reader.GetValue(defaults_reader.GetOrdinal("ATTRIBNAME")).ToString() != "")
                        defaults.attribname = defaults_reader.GetValue(defaults_reader.GetOrdinal("ATTRIBNAME")).ToString();

                    if (defaults_reader.GetValue(defaults_reader.GetOrdinal("ATTRIBVALUE")).ToString() != "")
                        defaults.attribvalue = defaults_reader.GetValue(defaults_reader.GetOrdinal("ATTRIBVALUE")).ToString();

                    if (defaults_reader.GetValue(defaults_reader.GetOrdinal("ATTRIBTYPE")).ToString() != "")
                        defaults.attribtype = defaults_reader.GetValue(defaults_reader.GetOrdinal("ATTRIBTYPE")).ToString();

                    if (defaults_reader.GetValue(defaults_reader.GetOrdinal("FATTRIBVALUE")).ToString() != "")
                        defaults.fattribvalue = Convert.ToDouble(defaults_reader.GetValue(defaults_reader.GetOrdinal("FATTRIBVALUE")));

                    if (defaults_reader.GetValue(defaults_reader.GetOrdinal("USER_ID")).ToString() != "")
                        defaults.user_id = defaults_reader.GetValue(defaults_reader.GetOrdinal("USER_ID")).ToString();






                    // Hashtable.Add throws on a duplicate key, and a row with a blank ID is keyed
                    // as 0. Either way the exception jumps to the catch, leaving the rows added so
                    // far and the .vul connection still open.
                    m_GSUserDefaults.Add(defaults.id, defaults);


                }
                if (!defaults_reader.IsClosed)
                    defaults_reader.Close();

                m_comdefaults.Dispose();

                // On success the connection is closed, so the next call reopens it through
                // ConnectVUL and gets a fresh path.
                if (m_vulconn.State == System.Data.ConnectionState.Open)
                    m_vulconn.Close();


            }
            catch (Exception e)
            {
                // The reader and command are not closed on this path, so they are left as they
                // were when the exception was thrown.
                if (iAppMode == 0)
                    ExceptionHandler.HandleException(iAppMode, e, "LoadGSUserDefaults", "QSRC");
                else
                {
                    ExceptionHandler.WriteLog(e.Message, "LoadGSUserDefaults", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }

        }

    }
}
