/*
 * Converts stored parameters to numbers, builds the list of accessory items checked for custom
 * settings, and loads the factory quality plan for the current ITP designation.
 * LoadAccyItemExceptions empties m_ExceptionArray. It then passes CheckCustom a flag path, a value
 * path and a display label for each item, grouped by component, with one shared typeException
 * whose order and component name are set before each group. LoadFactoryQPlans reads the ITP
 * designation parameter and gathers that plan's option IDs, organisation names and type ID over
 * m_vnxconn. It then looks up the type description over m_mnssconn and hands everything to
 * load_FactoryQP_Proc. That method maps each option's quality plan title to flags and per-test
 * inspection fields on one FactoryQPlan, may load special plan data, and leaves that plan in
 * m_FactoryQPlan. The three loaders share one failure rule: in iAppMode 0 the error goes to
 * ExceptionHandler.HandleException, otherwise it is logged and the process exits.
 */
using System;
using ADODB;
using System.Data.OleDb;
using System.Diagnostics;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using PDRC;
namespace GSCtrl
{
    public partial class QSRC: System.ComponentModel.Component
    {
        /// <summary>
        /// Reads a parameter through GetParmValue and converts it with Convert.ToInt64. Any
        /// conversion failure, such as non-numeric text or a value outside the Int64 range, is
        /// swallowed and 0 comes back, so callers cannot tell a stored 0 from a value that failed
        /// to convert.
        /// </summary>
        public Int64 GetParmValueL(string szvalue) 
        {
            // Stays 0 whenever the conversion throws, because the catch block does not assign it.
            Int64 result = 0;
            try
            {
                // Example: a stored "42" gives 42, while "4.2" or "abc" throws FormatException and
                // the method returns 0.
                result = System.Convert.ToInt64(GetParmValue(szvalue));
            
            }
            catch (Exception e) { }
            return result;
        }
        /// <summary>
        /// Int32 counterpart of GetParmValueL with the same fall-back to 0. A value such as
        /// 3000000000 exceeds Int32.MaxValue, raises OverflowException, and also yields 0.
        /// </summary>
        public int GetParmValueI(string szvalue)
        {
            int iresult = 0;
            try
            {
                iresult = Convert.ToInt32(GetParmValue(szvalue));
               

            }
            catch (Exception e)
            {
                // Sets 0 again on any conversion error. The assignment in the try never completes
                // when Convert throws, so the default already holds here.
                iresult = 0;
            }

            return iresult;
        }

        /*
         * Accessories Custom exceptions Load Start
         * Load all accessories we could possibly have - this list can be revised.
         */
        private void LoadAccyItemExceptions()
        {
            // m_ExceptionArray is emptied before any CheckCustom call, and an exception part way
            // through skips every call after it.
            try
            {                                // load up our accessories exceptions
                m_ExceptionArray.Clear();

                // One typeException is reused for all items and passed by ref, so CheckCustom sees
                // whichever nComponentOrder and szComponent were set last. Each group must set
                // both before its first call.
                typeException tmp = new typeException();

                // Actuator
                tmp.nComponentOrder = 6;
                // Each call passes, in order, the flag path, the value path it covers and the
                // item's label. The actuator group uses component order 6, and the later groups
                // use 8 through 15 in ascending order.
                tmp.szComponent = "Actuator";
                CheckCustom("Special.Actuator.bActuatorType",     "Parameters.Sizing.ValveActuator.Actuator.svsType",      "Actuator Type",              ref tmp);
                CheckCustom("Special.Actuator.bFailPosition",     "Parameters.Sizing.ValveActuator.Actuator.svsFailPosition","Fail Position",             ref tmp);
                CheckCustom("Special.Actuator.bAction",           "Parameters.Sizing.ValveActuator.Actuator.svsAction",    "Action",                     ref tmp);
                CheckCustom("Special.Actuator.bModel",            "Parameters.Sizing.ValveActuator.Actuator.svsModel",     "Model",                      ref tmp);
                CheckCustom("Special.Actuator.bSize",             "Parameters.Sizing.ValveActuator.Actuator.svsSize",      "Size",                       ref tmp);
                CheckCustom("Special.Actuator.bSpringRange",      "Parameters.Sizing.ValveActuator.Actuator.svsSpringRange","Spring Range",              ref tmp);
                CheckCustom("Special.Actuator.bMountingPosition", "Parameters.Sizing.ValveActuator.Actuator.svsMounting",  "Mounting Position",          ref tmp);

                // Reducers
                tmp.nComponentOrder = 8;
                tmp.szComponent = "Reducers";
                // Reducer items use the welded reducer nodes for both ends, each with type, large
                // size, small size, schedule and material.
                CheckCustom("Special.Reducers.bInletType",        "Parameters.Configuration.Accessories.Reducers.Welded.sInletType",            "Inlet Type",        ref tmp);
                CheckCustom("Special.Reducers.bInletLargeEnd",    "Parameters.Configuration.Accessories.Reducers.Welded.fPipingInLrSize",       "Inlet Large Size",  ref tmp);
                CheckCustom("Special.Reducers.bInletSmallEnd",    "Parameters.Configuration.Accessories.Reducers.Welded.fPipingInSmSize",       "Inlet Small Size",  ref tmp);
                CheckCustom("Special.Reducers.bInletSchedule",    "Parameters.Configuration.Accessories.Reducers.Welded.sInletPipeSchedule",    "Inlet Pipe Schedule", ref tmp);
                CheckCustom("Special.Reducers.bInletMaterial",    "Parameters.Configuration.Accessories.Reducers.Welded.sInletMaterial",        "Inlet Material", ref tmp);
                CheckCustom("Special.Reducers.bOutletType",       "Parameters.Configuration.Accessories.Reducers.Welded.sOutletType",           "Outlet Type", ref tmp);
                CheckCustom("Special.Reducers.bOutletLargeEnd",   "Parameters.Configuration.Accessories.Reducers.Welded.fPipingOutLrSize",      "Outlet Large Size", ref tmp);
                CheckCustom("Special.Reducers.bOutletSmallEnd",   "Parameters.Configuration.Accessories.Reducers.Welded.fPipingOutSmSize",      "Outlet Small Size", ref tmp);
                CheckCustom("Special.Reducers.bOutletSchedule",   "Parameters.Configuration.Accessories.Reducers.Welded.sOutletPipeSchedule",   "Outlet Pipe Schedule", ref tmp);
                CheckCustom("Special.Reducers.bOutletMaterial",   "Parameters.Configuration.Accessories.Reducers.Welded.sOutletMaterial",       "Outlet Material", ref tmp);
                
                // Positioner
                tmp.nComponentOrder = 9;
                tmp.szComponent = "Positioner";
                CheckCustom("Special.Positioner.bType",            "Parameters.Configuration.Accessories.Positioner.svsPositionerType",    "Type", ref tmp);
                CheckCustom("Special.Positioner.bMfg",             "Parameters.Configuration.Accessories.Positioner.svsMfg",               "Manufacturer", ref tmp);
                CheckCustom("Special.Positioner.bModel",           "Parameters.Configuration.Accessories.Positioner.svsModel",             "Model", ref tmp);
                CheckCustom("Special.Positioner.bInputSignal",     "Parameters.Configuration.Accessories.Positioner.svsInputSignal",       "Input Signal", ref tmp);
                CheckCustom("Special.Positioner.bAction",          "Parameters.Configuration.Accessories.Positioner.svsAction",            "Action", ref tmp);
                CheckCustom("Special.Positioner.bCamCharacter",    "Parameters.Configuration.Accessories.Positioner.svsCamChar",           "Cam Character", ref tmp);
                CheckCustom("Special.Positioner.bAirConnection",   "Parameters.Configuration.Accessories.Positioner.svsAirConn",           "Air Connection", ref tmp);
                CheckCustom("Special.Positioner.bElecConnection",  "Parameters.Configuration.Accessories.Positioner.svsElecConn",          "Electrical Connection", ref tmp);
                CheckCustom("Special.Positioner.bRange",           "Parameters.Configuration.Accessories.Positioner.svsRange",             "Range", ref tmp);
                CheckCustom("Special.Positioner.bAirset",          "Parameters.Configuration.Accessories.Positioner.svsAirset",            "Airset", ref tmp);
                CheckCustom("Special.Positioner.bAirsetGauge",     "Parameters.Configuration.Accessories.Positioner.svsAirsetGauge",       "Airset Gauge", ref tmp);
                // From here on, several positioner value paths use the short Positioner.* form
                // instead of the full Parameters.Configuration.Accessories path; CheckCustom
                // receives each path exactly as written.
                CheckCustom("Special.Positioner.bPneumatics",      "Positioner.svsPneumatics",                                "Pneumatics", ref tmp);                                  
                CheckCustom("Special.Positioner.bPositionTransmit","Positioner.svsPositionTransmit",                          "Position Transmit", ref tmp); 
                CheckCustom("Special.Positioner.bTropicalization", "Positioner.svsTropicalization",                           "Tropicalization", ref tmp);                             
                CheckCustom("Special.Positioner.bRemoteMount",     "Positioner.svsRemoteMount",                               "Remote Mount", ref tmp);                             
                CheckCustom("Special.Positioner.bMountingKit",     "Positioner.svsMountingKit",                               "Mounting Kit", ref tmp);     
                CheckCustom("Special.Positioner.bDiagnosticLevel", "Positioner.svsDiagLevel",                                 "Diagnostic Level", ref tmp);
                CheckCustom("Special.Positioner.bDoubleActing",    "Positioner.svsDoubleActing",                              "Double Acting", ref tmp);
                CheckCustom("Special.Positioner.bOffShoreService", "Positioner.svsOffShoreService",                           "Off-Shore Service", ref tmp);
                CheckCustom("Special.Positioner.bOptionBoard",     "Positioner.svsOptionBoard",                               "Option Board", ref tmp);
                // This item is gated by Parameters.Specials.bPositioner instead of a per-item
                // Special.Positioner flag, so it follows that setting.
                CheckCustom("Parameters.Specials.bPositioner",     "Positioner.svsSplitterBlock",                             "Splitter Block", ref tmp);
                CheckCustom("Special.Positioner.bLightningProtection", "Positioner.svsLightningProtection",                   "Lightning Protection", ref tmp);
                // Special.Positioner.bModel gates both this Model Number item and the Model item
                // above, so both follow one flag.
                CheckCustom("Special.Positioner.bModel",           "Positioner.svsModelNumber",                               "Model Number", ref tmp);
                CheckCustom("Special.Positioner.bAgency",          "Parameters.Configuration.Accessories.Positioner.svsAgency",            "Agency", ref tmp);
                CheckCustom("Special.Positioner.bApproval",        "Parameters.Configuration.Accessories.Positioner.svsApproval",          "Approval", ref tmp);
                CheckCustom("Special.Positioner.bApprovalDesc",    "Parameters.Configuration.Accessories.Positioner.svsApprovalDesc",      "Approval Description", ref tmp);
                CheckCustom("Special.Positioner.bApprovalNote",    "Parameters.Configuration.Accessories.Positioner.svsApprovalNote",      "Approval Note", ref tmp);
                CheckCustom("Special.Positioner.bEnclosureRating", "Positioner.svsEnclosureRating",                           "Enclosure Rating", ref tmp);
             
                // Transducer
                tmp.nComponentOrder = 10;
                tmp.szComponent = "Transducer";
                // The transducer, solenoid, switch and booster groups use short value paths and
                // one Special.<component> flag per item.
                CheckCustom("Special.Transducer.bMfg",              "Transducer.svsMfg",              "Manufacturer", ref tmp);
                CheckCustom("Special.Transducer.bModel",            "Transducer.svsModel",            "Model", ref tmp);
                CheckCustom("Special.Transducer.bAction",           "Transducer.svsAction",           "Action", ref tmp);
                CheckCustom("Special.Transducer.bAirConnection",    "Transducer.svsAirConnection",    "Air Connection", ref tmp);
                CheckCustom("Special.Transducer.bElecConnection",   "Transducer.svsElecConnection",   "Electrical Connection", ref tmp);
                CheckCustom("Special.Transducer.bMount",            "Transducer.svsMount",            "Mount", ref tmp);
                CheckCustom("Special.Transducer.bInputSignal",      "Transducer.svsInputSignal",      "Input Signal", ref tmp);
                CheckCustom("Special.Transducer.bOutputSignal",     "Transducer.svsOutputSignal",     "Output Signal", ref tmp);
                CheckCustom("Special.Transducer.bRange",            "Transducer.svsRange",            "Range", ref tmp);
                CheckCustom("Special.Transducer.bAirset",           "Transducer.svsAirset",           "Airset", ref tmp);
                CheckCustom("Special.Transducer.bAirsetGauge",      "Transducer.svsAirsetGauge",      "Airset Gauge", ref tmp);
                CheckCustom("Special.Transducer.bAgency",           "Transducer.svsAgency",           "Agency", ref tmp);
                CheckCustom("Special.Transducer.bApproval",         "Transducer.svsApproval",         "Approval", ref tmp);
                CheckCustom("Special.Transducer.bApprovalDesc",     "Transducer.svsApprovalDesc",     "Approval Description", ref tmp);
                CheckCustom("Special.Transducer.bApprovalNote",     "Transducer.svsApprovalNote",     "Approval Note", ref tmp);
                CheckCustom("Special.Transducer.bEnclosureRating",  "Transducer.svsEnclosureRating",  "Enclosure Rating", ref tmp);
                             
                               
                // Solenoid
                tmp.nComponentOrder = 11;
                tmp.szComponent = "Solenoid";
                CheckCustom("Special.Solenoid.bType",                    "Solenoid.svsType",              "Type", ref tmp);
                CheckCustom("Special.Solenoid.bMfg",                     "Solenoid.svsMfg",               "Manufacturer", ref tmp);
                CheckCustom("Special.Solenoid.bPosition",                "Solenoid.svsPosition",          "Position", ref tmp);
                CheckCustom("Special.Solenoid.bAction",                  "Solenoid.svsAction",            "Action", ref tmp);
                CheckCustom("Special.Solenoid.bVoltage",                 "Solenoid.svsVoltage",           "Voltage", ref tmp);
                CheckCustom("Special.Solenoid.bValveSize",               "Solenoid.svsValveSize",         "Solenoid Valve Size", ref tmp);
                CheckCustom("Special.Solenoid.bRatedCv",                 "Solenoid.svsRatedCv",           "Solenoid Valve Cv", ref tmp);
                CheckCustom("Special.Solenoid.bMaxShutoff",              "Solenoid.svsMaxShutoff",        "Max Shutoff", ref tmp);
                CheckCustom("Special.Solenoid.bAirConnection",           "Solenoid.svsAirConnection",     "Air Connection", ref tmp);
                CheckCustom("Special.Solenoid.bElecConnection",          "Solenoid.svsElecConnection",    "Electrical Connection", ref tmp);
                CheckCustom("Special.Solenoid.bModel",                   "Solenoid.svsModel",             "Model", ref tmp);   
                CheckCustom("Special.Solenoid.bAgency",                  "Solenoid.svsAgency",            "Agency", ref tmp);
                CheckCustom("Special.Solenoid.bApproval",                "Solenoid.svsApproval",          "Approval", ref tmp);
                CheckCustom("Special.Solenoid.bApprovalDesc",            "Solenoid.svsApprovalDesc",      "Approval Description", ref tmp);
                // The solenoid and switch groups label this item "Approval Notation" while the
                // positioner and transducer groups use "Approval Note"; the label text is passed
                // through unchanged.
                CheckCustom("Special.Solenoid.bApprovalNote",            "Solenoid.svsApprovalNote",      "Approval Notation", ref tmp);
                CheckCustom("Special.Solenoid.bEnclosureRating",         "Solenoid.svsEnclosureRating",   "Enclosure Rating", ref tmp);
                
            
                // Switch
                tmp.nComponentOrder = 12;
                tmp.szComponent = "Switch";

                CheckCustom("Special.Switch.bMfg",               "Switch.svsMfg",               "Manufacturer", ref tmp);
                CheckCustom("Special.Switch.bModel",             "Switch.svsModel",             "Model", ref tmp);
                CheckCustom("Special.Switch.bSwitch1Type",       "Switch.svsSwitch1Type",       "Switch Type 1", ref tmp);
                CheckCustom("Special.Switch.bSwitch1Indicate",   "Switch.svsSwitch1Indicate",   "Switch Indicate 1", ref tmp);
                CheckCustom("Special.Switch.bSwitch2Type",       "Switch.svsSwitch2Type",       "Switch Type 2", ref tmp);
                CheckCustom("Special.Switch.bSwitch2Indicate",   "Switch.svsSwitch2Indicate",   "Switch Indicate 2", ref tmp);
                CheckCustom("Special.Switch.bElecConnection",    "Switch.svsElecConnection",    "Electrical Connection", ref tmp);
                CheckCustom("Special.Switch.bElectrical",        "Switch.svsElectrical",        "Electrical", ref tmp);
                CheckCustom("Special.Switch.bAgency",            "Switch.svsAgency",            "Agency", ref tmp);
                CheckCustom("Special.Switch.bApproval",          "Switch.svsApproval",          "Approval", ref tmp);
                CheckCustom("Special.Switch.bApprovalDesc",      "Switch.svsApprovalDesc",      "Approval Description", ref tmp);
                CheckCustom("Special.Switch.bApprovalNote",      "Switch.svsApprovalNote",      "Approval Notation", ref tmp);
                CheckCustom("Special.Switch.bEnclosureRating",   "Switch.svsEnclosureRating",   "Enclosure Rating", ref tmp);
                
                // Booster
                tmp.nComponentOrder = 13;
                tmp.szComponent = "Booster";

                CheckCustom("Special.Booster.bMfg",               "Booster.svsMfg",                 "Manufacturer", ref tmp);
                CheckCustom("Special.Booster.bModel",            "Booster.svsModel",                "Model", ref tmp);
                CheckCustom("Special.Booster.bAirConnection",     "Booster.svsAirConnection",       "Air Connection", ref tmp);
                CheckCustom("Special.Booster.bMaxInputPress",     "Booster.svsMaxInputPress",       "Max Input Pressure", ref tmp);
                CheckCustom("Special.Booster.bMaxOutputPress",    "Booster.svsMaxOutputPress",      "Max Output Pressure", ref tmp);
            
                //Tubing Node
                tmp.nComponentOrder = 14;
                tmp.szComponent = "Tubing";

                // Tubing items are gated by Parameters.Specials.bTube* flags rather than
                // Special.Tubing flags.
                CheckCustom("Parameters.Specials.bTubeType",       "Tubing.svsFittingTypeMatl",     "Fitting Type", ref tmp);
                CheckCustom("Parameters.Specials.bTubeFit",        "Tubing.svsFittingSize",         "Fitting Size", ref tmp);
                CheckCustom("Parameters.Specials.bTubeGauge",      "Tubing.svsGaugeScale",          "Tubing Gauge", ref tmp);
                CheckCustom("Parameters.Specials.bTubeMat",        "Tubing.svsTubingMatl",          "Tubing Material", ref tmp);

                //Airset 
                tmp.nComponentOrder = 15;
                // The component name is "Additional Airset", while its value paths sit under the
                // Airset node.
                tmp.szComponent = "Additional Airset";
                // Both airset items share the Parameters.Specials.bAirSet flag, so one setting
                // governs both.
                CheckCustom("Parameters.Specials.bAirSet",         "Airset.svsAirset",               "Airset", ref tmp);
                CheckCustom("Parameters.Specials.bAirSet",         "Airset.svsAirsetGaugeType",      "Airset Gauge", ref tmp);

            }
            catch (Exception exc) 
            { 
                // In mode 0 the error is reported through HandleException and the method returns
                // normally. Any other mode writes the message to the log with notifyIcon1,
                // sVNXFile and sPrintStartTime, then ends the process.
                if (iAppMode == 0) 
                {
                    ExceptionHandler.HandleException(iAppMode, exc, "LoadAccyItemExceptions", "QSRC");
                } else 
                {
                    ExceptionHandler.WriteLog(exc.Message, "LoadAccyItemExceptions", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    // The process exit code is the numeric value of ExitCode.EXIT_FAILURE.
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                } 
            }
        }
        /*
         * Accessories Exceptions Load END
         */

        public void LoadFactoryQPlans()
        {
            string sITPcode;
            string cmText;
            string sOptions = "";
            string ITP_ID = "";
            string sITP_Type = "";
            string checked_Options = "";
            string sOrg1nm="";
            string sOrg2nm="";
            string sOrg3nm="";
          
            // Builds the inputs for load_FactoryQP_Proc from two queries: one over m_vnxconn for
            // the plan's options and header fields, and one over m_mnssconn for the type
            // description.
            try
            {
                // An empty designation means there is no plan, and the method returns before
                // m_FactoryQPlan is touched, so whatever was loaded earlier stays.
                sITPcode = GetParmValue( "QualityPlans.sITP");
                if (sITPcode == "") return;
                cmText = "SELECT QUOTE_ITP_DETAIL.ITP_ID,QUOTE_ITP_DETAIL.ITP_OPTION_ID, QUOTE_ITP_HEADER.ITP_DESIGNATION , QUOTE_ITP_HEADER.ITP_ORG1_NAME,QUOTE_ITP_HEADER.ITP_ORG2_NAME,QUOTE_ITP_HEADER.ITP_ORG3_NAME, QUOTE_ITP_HEADER.ITP_TYPE_ID ";
                cmText += "FROM QUOTE_ITP_DETAIL INNER JOIN QUOTE_ITP_HEADER ON QUOTE_ITP_DETAIL.ITP_ID = QUOTE_ITP_HEADER.ITP_ID WHERE ";
                // OleDb binds ? placeholders by position, so the parameter name below is only a
                // label; the designation is the single value bound.
                cmText = cmText + "QUOTE_ITP_HEADER.ITP_DESIGNATION = ? " ;
               
                // m_vnxconn is used as it is; ExecuteReader fails if that connection is not open.
                OleDbCommand cmd = new OleDbCommand(cmText, m_vnxconn);
                cmd.Parameters.AddWithValue("@ITP_DESIGNATION", sITPcode.ToString());
                OleDbDataReader reader = cmd.ExecuteReader();
                sOptions = "";
                // Each row adds its ITP_OPTION_ID plus a comma, while ITP_ID, the type ID and the
                // three organisation names are overwritten, so the last row read supplies them.
                while (reader.Read())
                {
                    ITP_ID = reader.GetValue(reader.GetOrdinal("ITP_ID")).ToString();
                    sITP_Type = reader.GetValue(reader.GetOrdinal("ITP_TYPE_ID")).ToString();
                    sOptions += reader.GetValue(reader.GetOrdinal("ITP_OPTION_ID")).ToString();
                    sOptions += ",";
                    sOrg1nm = reader.GetValue(reader.GetOrdinal("ITP_ORG1_NAME")).ToString();
                    sOrg2nm = reader.GetValue(reader.GetOrdinal("ITP_ORG2_NAME")).ToString();
                    sOrg3nm = reader.GetValue(reader.GetOrdinal("ITP_ORG3_NAME")).ToString();
                }
                // Drops the trailing comma: rows with options 28, 29 and 31 give "28,29,31," and
                // then "28,29,31". With no rows, sOptions stays empty and the header fields stay
                // empty too.
                if (sOptions.Length > 0) sOptions = sOptions.Substring(0, sOptions.Length - 1);
                if (!reader.IsClosed) reader.Close();
                cmd.Dispose();
                // Called before any command is built on m_mnssconn, both for the type lookup here
                // and for the queries in load_FactoryQP_Proc.
                ConnectToMNSS();
                cmText = "SELECT ITP_TYPE_DESC FROM ITP_TYPE_LNG WHERE ITP_TYPE_ID = ? ";

                OleDbCommand cmd1 = new OleDbCommand(cmText, m_mnssconn);
                // The type ID is bound as the string it was read as.
                cmd1.Parameters.AddWithValue("@ITP_TYPE_ID", sITP_Type);
                OleDbDataReader reader1 = cmd1.ExecuteReader();
                // Only the first matching type row is read. With no match, Read returns false and
                // the GetValue call below throws, so control goes to the catch block and
                // load_FactoryQP_Proc is not called.
                reader1.Read();
                // The type description, not its ID, is passed on; load_FactoryQP_Proc compares
                // that text with "Special" to decide whether to load special plan data.
                checked_Options = reader1.GetValue(reader1.GetOrdinal("ITP_TYPE_DESC")).ToString();

                if (!reader1.IsClosed) reader1.Close();
                cmd1.Dispose();
                load_FactoryQP_Proc(sOptions, ITP_ID, sOrg1nm, sOrg2nm, sOrg3nm,checked_Options);
                return;
            }
            catch (Exception exc)
            {
                // Same failure rule as LoadAccyItemExceptions: mode 0 reports and returns, and any
                // other mode logs and exits the process.
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, exc, "LoadFactoryQPlans", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(exc.Message, "LoadFactoryQPlans", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }

        /*
         * Factory Quality Plan Load START based on selected ITP ID
         */
        public void load_FactoryQP_Proc(string sOptions, string ITP_ID, string sOrg1nm, string sOrg2nm, string sOrg3nm, string sITPType)
        {
            // Turns a comma-separated list of option IDs into one FactoryQPlan. Each option's
            // quality plan title picks a test, and getITP_InspectionPoints fills that test's three
            // organisation values and document flag. sITPType receives the type description text
            // from LoadFactoryQPlans.
            string cmText;
            FactoryQPlan QualityInspect;
            // A new plan object is built on each call and is added to m_FactoryQPlan only if the
            // load reaches the end without an exception.
            QualityInspect = new FactoryQPlan();

            string tempOrg1 = "";
            string tempOrg2= "";
            string tempOrg3= "";
            string tempInfo1 = "";
            string tempInfo2 = "";
            string temp;
            string tempOption;
            bool bCustDoc = false;
            
            try
            {
                // IDs are split on commas without trimming and reach the query exactly as joined.
                // An empty sOptions yields one empty string, and so one placeholder bound to "".
                string[] optionIds = sOptions.ToString().Split(',');

                cmText = "SELECT ITP_OPTION_M.ITP_OPTION_ID, ITP_QUALITYPLAN.ITP_QUALITYPLAN_TITLE ";
                cmText += "FROM ITP_OPTION_M INNER JOIN ITP_QUALITYPLAN ON ITP_OPTION_M.ITP_Test_ID = ITP_QUALITYPLAN.ITP_Test_ID ";
                // One ? per ID keeps the list parameterised: three IDs produce "IN ( ?,?,?)", and
                // the loop below binds the IDs in the same order.
                cmText = cmText + "WHERE ITP_OPTION_M.ITP_OPTION_ID IN ( " + string.Join(",", Array.ConvertAll(optionIds, id => "?")) + ") " ;
   
                // Ordering by option ID fixes the row sequence. When two rows share a title, the
                // row that sorts last overwrites the inspection fields set by the earlier one.
                cmText += "ORDER BY  ITP_OPTION_M.ITP_OPTION_ID ";

                OleDbCommand cmd = new OleDbCommand(cmText, m_mnssconn);
                // All parameters carry the same name; OleDb matches them to the placeholders by
                // position only.
                foreach (string optionId in optionIds) cmd.Parameters.AddWithValue("@ITP_OPTION_ID", optionId);
                OleDbDataReader reader = cmd.ExecuteReader();
                // The list is emptied only after the query has run, so a failing query leaves the
                // earlier contents in place, while a failure later in the method leaves the list
                // empty.
                m_FactoryQPlan.Clear();

                // Top-level test flags start false, so only titles actually returned switch them
                // on. The organisation fields are copied straight from the header values.
                QualityInspect.bHydroTest = false;
                QualityInspect.bRetainingTest = false;
                QualityInspect.bPlugTest = false;
                QualityInspect.bPackingTest = false;
                QualityInspect.bFinalInspTest = false;
                QualityInspect.bFunctionalTest = false;
                QualityInspect.bStrokingTest = false;
                QualityInspect.bPMICOC = false;
                QualityInspect.bPMITest = false;
                QualityInspect.bNaceCOC = false;
                QualityInspect.bNaceTest = false;

                QualityInspect.sORG1 = sOrg1nm;
                QualityInspect.sORG2 = sOrg2nm;
                QualityInspect.sORG3 = sOrg3nm;
                QualityInspect.sITP_Type = sITPType;
            
                // Titles are matched with exact, case-sensitive comparison, so a title that
                // differs in case or spacing sets nothing.
                while (reader.Read())
                {
                    // The title decides which test the row belongs to; the option ID is kept for
                    // the inspection point lookup and for choosing a sub-part.
                    temp = reader.GetValue(reader.GetOrdinal("ITP_QUALITYPLAN_TITLE")).ToString();
                    tempOption = reader.GetValue(reader.GetOrdinal("ITP_OPTION_ID")).ToString();
                    // Pattern for each plain test: set its flag, fetch the inspection points for
                    // this ITP and option through the ref arguments, then copy the three
                    // organisation values and bCustDoc into the test's own fields.
                    if (temp == "Hydrostatic Pressure Test")
                    {
                        QualityInspect.bHydroTest = true;
                        //Organization Data
                        getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                        QualityInspect.sHydroTest_ORG1 = tempOrg1;
                        QualityInspect.sHydroTest_ORG2 = tempOrg2;
                        QualityInspect.sHydroTest_ORG3 = tempOrg3;
                        QualityInspect.bHydroTest_Doc = bCustDoc;
                    }
                    if (temp == "Retaining Part Tightness")
                    {
                        QualityInspect.bRetainingTest = true;
                        getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                        QualityInspect.sRetainingTest_ORG1 = tempOrg1;
                        QualityInspect.sRetainingTest_ORG2 = tempOrg2;
                        QualityInspect.sRetainingTest_ORG3 = tempOrg3;
                        QualityInspect.bRetainingTest_Doc = bCustDoc;
                    }
                    if (temp == "Plug-Seat Leakage Test")
                    {
                        QualityInspect.bPlugTest = true;
                        getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                        QualityInspect.sPlugTest_ORG1 = tempOrg1;
                        QualityInspect.sPlugTest_ORG2 = tempOrg2;
                        QualityInspect.sPlugTest_ORG3 = tempOrg3;
                        QualityInspect.bPlugTest_Doc = bCustDoc;
                    }
                    if (temp == "Packing Leakage Test")
                    {
                        QualityInspect.bPackingTest = true;
                        getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                        QualityInspect.sPackingTest_ORG1 = tempOrg1;
                        QualityInspect.sPackingTest_ORG2 = tempOrg2;
                        QualityInspect.sPackingTest_ORG3 = tempOrg3;
                        QualityInspect.bPackingTest_Doc = bCustDoc;
                    }
                    if (temp == "Final inspection")
                    {
                        QualityInspect.bFinalInspTest = true;
                        getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                        QualityInspect.sFinalInspTest_ORG1 = tempOrg1;
                        QualityInspect.sFinalInspTest_ORG2 = tempOrg2;
                        QualityInspect.sFinalInspTest_ORG3 = tempOrg3;
                        QualityInspect.bFinalInspTest_Doc = bCustDoc;
                    }
                    if (temp == "Functional Test")
                    {
                        QualityInspect.bFunctionalTest = true;
                        getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                        QualityInspect.sFunctionalTest_ORG1 = tempOrg1;
                        QualityInspect.sFunctionalTest_ORG2 = tempOrg2;
                        QualityInspect.sFunctionalTest_ORG3 = tempOrg3;
                        QualityInspect.bFunctionalTest_Doc = bCustDoc;
                    }
                    if (temp == "Stroking Test")
                    {
                        QualityInspect.bStrokingTest = true;
                        getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                        QualityInspect.sStroking_ORG1 = tempOrg1;
                        QualityInspect.sStroking_ORG2 = tempOrg2;
                        QualityInspect.sStroking_ORG3 = tempOrg3;
                        QualityInspect.bStroking_Doc = bCustDoc;
                    }
                    // The PMI and NACE titles set their top-level flag for any option but fetch
                    // inspection points only for the listed option IDs, each of which selects one
                    // sub-part. An option outside the list leaves the sub-part fields unset.
                    if (temp == "PMI Certificate of Compliance")
                    {
                        QualityInspect.bPMICOC = true;
                        // Option 28 selects body, 29 trim and 30 bolting; the IDs are compared as
                        // strings read from the reader.
                        if (tempOption == "28")
                        {
                            QualityInspect.bPMICOC_body = true;
                            getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                            QualityInspect.sPMICOC_body_ORG1 = tempOrg1;
                            QualityInspect.sPMICOC_body_ORG2 = tempOrg2;
                            QualityInspect.sPMICOC_body_ORG3 = tempOrg3;
                            QualityInspect.bPMICOC_body_doc = bCustDoc;
                        }
                        if (tempOption == "29")
                        {
                            QualityInspect.bPMICOC_Trim = true;
                            getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                            QualityInspect.sPMICOC_Trim_ORG1 = tempOrg1;
                            QualityInspect.sPMICOC_Trim_ORG2 = tempOrg2;
                            QualityInspect.sPMICOC_Trim_ORG3 = tempOrg3;
                            QualityInspect.bPMICOC_Trim_doc = bCustDoc;
                        }
                        if (tempOption == "30")
                        {
                            QualityInspect.bPMICOC_bolting = true;
                            getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                            QualityInspect.sPMICOC_bolting_ORG1 = tempOrg1;
                            QualityInspect.sPMICOC_bolting_ORG2 = tempOrg2;
                            QualityInspect.sPMICOC_bolting_ORG3 = tempOrg3;
                            QualityInspect.bPMICOC_bolting_doc = bCustDoc;
                        }
                    }
                    if (temp == "PMI Test report")
                    {
                        QualityInspect.bPMITest = true;
                        // The test report sub-parts follow the same scheme with options 31, 32 and
                        // 33.
                        if (tempOption == "31")
                        {
                            QualityInspect.bPMITest_body = true;
                            getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                            QualityInspect.sPMITest_body_ORG1 = tempOrg1;
                            QualityInspect.sPMITest_body_ORG2 = tempOrg2;
                            QualityInspect.sPMITest_body_ORG3 = tempOrg3;
                            QualityInspect.bPMITest_body_doc = bCustDoc;
                        }
                        if (tempOption == "32")
                        {
                            QualityInspect.bPMITest_Trim = true;
                            getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                            QualityInspect.sPMITest_Trim_ORG1 = tempOrg1;
                            QualityInspect.sPMITest_Trim_ORG2 = tempOrg2;
                            QualityInspect.sPMITest_Trim_ORG3 = tempOrg3;
                            QualityInspect.bPMITest_Trim_doc = bCustDoc;
                        }
                        if (tempOption == "33")
                        {
                            QualityInspect.bPMITest_bolting = true;
                            getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                            QualityInspect.sPMITest_bolting_ORG1 = tempOrg1;
                            QualityInspect.sPMITest_bolting_ORG2 = tempOrg2;
                            QualityInspect.sPMITest_bolting_ORG3 = tempOrg3;
                            QualityInspect.bPMITest_bolting_doc = bCustDoc;
                        }
                    }
                    if (temp == "Nace Certificate of Compliance")
                    {
                        QualityInspect.bNaceCOC = true;
                        // Option 20 or 24 maps to the exposed-part certificate, the only sub-part
                        // handled for this title.
                        if (tempOption == "20" || tempOption == "24")
                        {
                            QualityInspect.bNaceCOC_Exposed_part = true;
                            getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                            QualityInspect.sNaceCOC_Exposed_part_ORG1 = tempOrg1;
                            QualityInspect.sNaceCOC_Exposed_part_ORG2 = tempOrg2;
                            QualityInspect.sNaceCOC_Exposed_part_ORG3 = tempOrg3;
                            QualityInspect.bNaceCOC_Exposed_part_doc = bCustDoc;
                        }
                    }
                    if (temp == "Nace Test report")
                    {
                        QualityInspect.bNaceTest = true;
                        // Option 21 or 25 gives the exposed-part test, and option 23 or 27 the
                        // exposed-bolts test; each fetch overwrites the shared temporaries, so the
                        // copy must follow straight after it.
                        if (tempOption == "21" || tempOption == "25")
                        {
                            QualityInspect.bNaceTest_Exposed_part = true;
                            getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                            QualityInspect.sNaceTest_Exposed_part_ORG1 = tempOrg1;
                            QualityInspect.sNaceTest_Exposed_part_ORG2 = tempOrg2;
                            QualityInspect.sNaceTest_Exposed_part_ORG3 = tempOrg3;
                            QualityInspect.bNaceTest_Exposed_part_doc = bCustDoc;
                        }
                        if (tempOption == "23" || tempOption == "27")
                        {
                            QualityInspect.bNaceTest_Exposed_bolts = true;
                            getITP_InspectionPoints(ITP_ID, tempOption, ref tempOrg1, ref tempOrg2, ref tempOrg3, ref bCustDoc, ref tempInfo1, ref tempInfo2);
                            QualityInspect.sNaceTest_Exposed_bolts_ORG1 = tempOrg1;
                            QualityInspect.sNaceTest_Exposed_bolts_ORG2 = tempOrg2;
                            QualityInspect.sNaceTest_Exposed_bolts_ORG3 = tempOrg3;
                            QualityInspect.bNaceTest_Exposed_bolts_doc = bCustDoc;
                        }
                    }

                }
                if (!reader.IsClosed) reader.Close();
                cmd.Dispose();

                // Only the exact type text "Special" switches on special plan loading; any other
                // text, including empty, marks the plan as not special.
                if (sITPType == "Special")
                {
                     QualityInspect.bSpecialFQP = true;
                     // Both special loaders receive the same ITP_ID and organisation names, and
                     // both run before the count check below.
                     LoadFactoryQPlan_Special(ITP_ID, sOrg1nm, sOrg2nm, sOrg3nm);
                     LoadFQP_Special_CustomOptions(ITP_ID, sOrg1nm, sOrg2nm, sOrg3nm);
                     // The special flag stays true only if m_fqp_special holds at least one entry
                     // after both loads.
                     if (m_fqp_special.Count == 0) QualityInspect.bSpecialFQP = false; 
                }
                else
                {
                     QualityInspect.bSpecialFQP = false;
                }
                // After a successful call m_FactoryQPlan holds exactly this one plan. With no
                // matched rows it still receives a plan carrying the organisation names and type
                // text, with every top-level flag false.
                m_FactoryQPlan.Add(QualityInspect);
                return;
            }
            catch (Exception exc)
            {
                // Same failure rule as the other loaders. In any non-zero mode the process exits,
                // so the cleared m_FactoryQPlan is never seen by a caller.
                if (iAppMode == 0)
                {
                    ExceptionHandler.HandleException(iAppMode, exc, "load_FactoryQP_Proc", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(exc.Message, "load_FactoryQP_Proc", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }

        }
        /*
         * Factory Quality Plan  Load END
         */
    }
}
