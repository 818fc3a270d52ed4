/*
 * Fills the QSRC component's shared lists (m_ExceptionArray, m_DiscountComponents, m_ITP,
 * m_ITPOptions) and answers yes/no and display-string questions about ITP data. The data comes
 * from two OleDb connections that must already be open. CONFIG, DISC_TEMPLATE, QUOTE_ITP_HEADER
 * and QUOTE_ITP_OPTIONWH are read through m_vnxconn. ITP_TYPE_LNG, ITP_DEFAULT_L and the option
 * tables are read through m_mnssconn. Every method ends in the same catch pattern: in Windows app
 * mode the error goes to ExceptionHandler.HandleException and the method returns what it has built
 * so far; in any other mode the message is logged and the process exits with EXIT_FAILURE. Line
 * selections arrive as comma-separated text, and SplitLineList turns them into positional query
 * parameters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using MNLead;


namespace GSCtrl
{
    public partial class QSRC : System.ComponentModel.Component
    {
        /// <summary>
        /// Builds the exception entries group by group using one typeException value passed by ref
        /// to every CheckCustom call. Only nComponentOrder and szComponent are reassigned between
        /// groups, numbered 0 to 5. Each CheckCustom call therefore sees the component set by the
        /// nearest header above it, and moving a call across a header changes which component it is
        /// reported under. Any other fields CheckCustom leaves on the value carry into later calls.
        /// </summary>
        private void LoadLvExceptions()
        {
            try
            {
                m_ExceptionArray.Clear();
                GSCtrl.QSRC.typeException myException = new GSCtrl.QSRC.typeException();

                // First group. These two fields stay in effect for every call until the next group
                // overwrites them.
                myException.nComponentOrder = 0;
                myException.szComponent = "Mechanism and Displacer Chamber";
                // The first argument repeats across several calls, as in the drain, vent and
                // instrument rows, while the second and third arguments differ on every call.
                CheckCustom("ServiceLevel.bSpecialConstruction", "ServiceLevel.svsConstruction", "Construction", ref myException);
                CheckCustom("ServiceLevel.bSpecialMounting", "ServiceLevel.svsMounting", "Mounting", ref myException);
                CheckCustom("ServiceLevel.bSpecialConnection", "ServiceLevel.svsConnection", "Connection", ref myException);
                CheckCustom("ServiceLevel.bSpecialMechDispSize", "ServiceLevel.svsMechDispSize", "Size", ref myException);
                CheckCustom("ServiceLevel.bSpecialMechDispRating", "ServiceLevel.svsMechDispRating", "Rating", ref myException);
                CheckCustom("ServiceLevel.bSpecialMechDispFlangeFinish", "ServiceLevel.svsMechDispFlangeFinish", "Flange Facing", ref myException);
                CheckCustom("ServiceLevel.bSpecialArmHousingLength", "ServiceLevel.svsArmHousingLength", "Arm Housing Length", ref myException);
                myException.nComponentOrder = 1;
                myException.szComponent = "Displacer";
                CheckCustom("ServiceLevel.bSpecialRange", "ServiceLevel.svsRange", "Range", ref myException);
                CheckCustom("ServiceLevel.bSpecialHangerExtension", "ServiceLevel.svsHangerExtension", "Hanger Extension", ref myException);
                myException.nComponentOrder = 2;
                myException.szComponent = "Torque Tube";
                CheckCustom("ServiceLevel.bSpecialTempProtection", "ServiceLevel.svsTempProtection", "Temperature Protection", ref myException);
                CheckCustom("ServiceLevel.bSpecialTorqueTubeType", "ServiceLevel.svsTorqueTubeType", "Torque Tube Type", ref myException);
                myException.nComponentOrder = 3;
                myException.szComponent = "Auxiliary Connections";
                // Four drain fields share one first argument, and so do the four vent fields that
                // follow. These second arguments use the s prefix rather than svs.
                CheckCustom("ServiceLevel.bSpecialDrain", "ServiceLevel.sDrainConnection", "Drain Connection", ref myException);
                CheckCustom("ServiceLevel.bSpecialDrain", "ServiceLevel.sDrainSize", "Drain Size", ref myException);
                CheckCustom("ServiceLevel.bSpecialDrain", "ServiceLevel.sDrainFlangeFinish", "Drain Flange Finish", ref myException);
                CheckCustom("ServiceLevel.bSpecialDrain", "ServiceLevel.sDrainRating", "Drain Rating", ref myException);
                CheckCustom("ServiceLevel.bSpecialVent", "ServiceLevel.sVentConnection", "Vent Connection", ref myException);
                CheckCustom("ServiceLevel.bSpecialVent", "ServiceLevel.sVentSize", "Vent Size", ref myException);
                CheckCustom("ServiceLevel.bSpecialVent", "ServiceLevel.sVentFlangeFinish", "Vent Flange Finish", ref myException);
                CheckCustom("ServiceLevel.bSpecialVent", "ServiceLevel.sVentRating", "Vent Rating", ref myException);
                myException.nComponentOrder = 4;
                myException.szComponent = "Materials of Construction";
                // From this group on, the names are taken from LevelMaterials instead of
                // ServiceLevel.
                CheckCustom("LevelMaterials.bSpecialMechChamber", "LevelMaterials.svsMechChamber", "Mech Chamber Material", ref myException);
                CheckCustom("LevelMaterials.bSpecialDisplacerChamber", "LevelMaterials.svsDisplacerChamber", "Displacer Chamber Material", ref myException);
                CheckCustom("LevelMaterials.bSpecialTorqueTubeHousing", "LevelMaterials.svsTorqueTubeHousing", "Torque Tube Housing Material", ref myException);
                CheckCustom("LevelMaterials.bSpecialTorqueTube", "LevelMaterials.svsTorqueTube", "Torque Tube Material", ref myException);
                CheckCustom("LevelMaterials.bSpecialTorqueArm", "LevelMaterials.svsTorqueArm", "Torque Arm Material", ref myException);
                CheckCustom("LevelMaterials.bSpecialKnifeEdge", "LevelMaterials.svsKnifeEdge", "Knife Edge Material", ref myException);
                CheckCustom("LevelMaterials.bSpecialDisplacer", "LevelMaterials.svsDisplacer", "Displacer Material", ref myException);
                CheckCustom("LevelMaterials.bSpecialDisplacerHanger", "LevelMaterials.svsDisplacerHanger", "Displacer Hanger Material", ref myException);
                CheckCustom("LevelMaterials.bSpecialGaskets", "LevelMaterials.svsGaskets", "Gasket Material", ref myException);
                CheckCustom("LevelMaterials.bSpecialStuds", "LevelMaterials.svsStuds", "Stud Material", ref myException);
                CheckCustom("LevelMaterials.bSpecialNuts", "LevelMaterials.svsNuts", "Nut Material", ref myException);
                myException.nComponentOrder = 5;
                myException.szComponent = "Instrument Mechanism(s)";
                // All seventeen instrument calls share Instrument.bSpecial as their first argument
                // and differ only in the field name and label.
                CheckCustom("Instrument.bSpecial", "Instrument.svsPrimeMechType", "Primary Type", ref myException);
                CheckCustom("Instrument.bSpecial", "Instrument.svsPrimeMechOutput", "Primary Output", ref myException);
                CheckCustom("Instrument.bSpecial", "Instrument.svsPrimeMechAction", "Primary Action", ref myException);
                CheckCustom("Instrument.bSpecial", "Instrument.svsPrimeMechAirset", "Primary Airset", ref myException);
                CheckCustom("Instrument.bSpecial", "Instrument.svsPrimeMechAirsetGauge", "Primary Airset Gauge", ref myException);
                CheckCustom("Instrument.bSpecial", "Instrument.svsSecondaryMechType", "Secondary Type", ref myException);
                CheckCustom("Instrument.bSpecial", "Instrument.svsSecondaryMechOutput", "Secondary Output", ref myException);
                CheckCustom("Instrument.bSpecial", "Instrument.svsSecondaryMechAction", "Secondary Action", ref myException);
                CheckCustom("Instrument.bSpecial", "Instrument.svsMounting", "Mounting", ref myException);
                CheckCustom("Instrument.bSpecial", "Instrument.svsOrientation", "Orientation", ref myException);
                CheckCustom("Instrument.bSpecial", "Instrument.svsOutputConnection", "Output Connection", ref myException);
                CheckCustom("Instrument.bSpecial", "Instrument.svsAgency", "Agency", ref myException);
                CheckCustom("Instrument.bSpecial", "Instrument.svsApproval", "Approval", ref myException);
                CheckCustom("Instrument.bSpecial", "Instrument.svsApprovalDesc", "Approval Description", ref myException);
                CheckCustom("Instrument.bSpecial", "Instrument.svsApprovalNote", "Approval Note", ref myException);
                CheckCustom("Instrument.bSpecial", "Instrument.svsApprovalRef", "Approval Reference", ref myException);
                // The label "Housing" is paired with svsEnclosureRating, so the label does not
                // follow the field name here.
                CheckCustom("Instrument.bSpecial", "Instrument.svsEnclosureRating", "Housing", ref myException);
            }
            catch (System.Exception exc)
            {
                // In Windows app mode the error is reported and the method returns normally,
                // leaving m_ExceptionArray as far as it got. In any other mode the message is
                // logged against the VNX file and print start time, and the process ends with
                // EXIT_FAILURE, so no caller ever sees the partial result.
                if (iAppMode == (int)typeAppMode.cWINDOWSAPP)
                {
                    ExceptionHandler.HandleException(iAppMode, exc, "LoadLvExceptions", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(exc.Message, "LoadLvExceptions", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);

                }
            }

        }
        /// <summary>
        /// Loads one typeDiscountComponent per detail row of every active discount template. A
        /// template with three DISC_DETAIL rows yields three entries, each repeating the template's
        /// name and description with that row's level, filter component, filter value and percent.
        /// Templates whose T_ACTIVE is not TRUE contribute nothing.
        /// </summary>
        public void LoadDiscInfo()
        {
            try
            {
                string sqlString = "Select DISC_TEMPLATE.T_NAME AS NAME, ";
                sqlString += "DISC_TEMPLATE.T_DESCRIPTION AS DESCRIPTION,";
                sqlString += "DISC_DETAIL.T_DISCOUNT_LEVEL AS DISCOUNT_LEVEL,";
                sqlString += "DISC_DETAIL.T_FILTER_COMPONENT AS FILTER_COMPONENT,";
                sqlString += "DISC_DETAIL.T_FILTER_VALUE AS FILTER_VALUE,";
                sqlString += "DISC_DETAIL.T_DISCOUNT_PERCENT AS DISCOUNT_PERCENT ";
                sqlString += "From DISC_TEMPLATE, DISC_DETAIL ";
                // The tables are listed with a comma, so the T_NAME equality is the only join
                // condition. Without it, every template would pair with every detail row.
                sqlString += "Where DISC_TEMPLATE.T_ACTIVE = TRUE and DISC_DETAIL.T_NAME = DISC_TEMPLATE.T_NAME;";
                OleDbCommand myCommand = new System.Data.OleDb.OleDbCommand(sqlString, m_vnxconn);
                OleDbDataReader r = myCommand.ExecuteReader();
                // Cleared only after ExecuteReader has succeeded, so a failing query leaves the
                // previous list untouched.
                m_DiscountComponents.Clear();
                while (r.Read())
                {
                    typeDiscountComponent myDiscountComponent = new typeDiscountComponent();
                    // The text columns go through ToString, so a DBNull value becomes an empty
                    // string instead of throwing.
                    myDiscountComponent.szTName = r.GetValue(r.GetOrdinal("NAME")).ToString();
                    myDiscountComponent.szTDescription = r.GetValue(r.GetOrdinal("DESCRIPTION")).ToString();
                    myDiscountComponent.szTDiscountLevel = r.GetValue(r.GetOrdinal("DISCOUNT_LEVEL")).ToString();
                    myDiscountComponent.szTFilterComponent = r.GetValue(r.GetOrdinal("FILTER_COMPONENT")).ToString();
                    myDiscountComponent.szTFilterValue = r.GetValue(r.GetOrdinal("FILTER_VALUE")).ToString();
                    // Unboxing with a direct cast requires the column to arrive as a
                    // System.Double. A DBNull, Decimal or Single value throws
                    // InvalidCastException, which sends the whole load into the catch block with
                    // the rows read so far already added.
                    myDiscountComponent.fTDiscountPercent = (double)r.GetValue(r.GetOrdinal("DISCOUNT_PERCENT"));
                    m_DiscountComponents.Add(myDiscountComponent);
                }
                if (!r.IsClosed) { r.Close(); }
                myCommand.Dispose();
            }
            catch (System.Exception exc)
            {
                if (iAppMode == (int)typeAppMode.cWINDOWSAPP)
                {
                    ExceptionHandler.HandleException(iAppMode, exc, "LoadDiscInfo", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(exc.Message, "LoadDiscInfo", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);

                }
            }
        }

        /// <summary>
        /// Returns true when CONFIG holds at least one QualityPlans.sITP value on any line. No line
        /// filter is applied. For example, rows with values A, A and B give a count of 2 and return
        /// true.
        /// </summary>
        public bool checkITP()
        {
            string sqlString;
            int iCount = 0;

            try
            {
                // The inner DISTINCT collapses repeated values, so CNT counts distinct plan
                // designations rather than rows. The caller only tests whether it is zero.
                sqlString = "SELECT COUNT (PARAMVALUE) AS CNT  FROM (SELECT DISTINCT(PARAMVALUE) FROM CONFIG ";
                sqlString += "WHERE PARAMNAME = 'QualityPlans.sITP')"; 

                System.Data.OleDb.OleDbCommand myCommand =  new System.Data.OleDb.OleDbCommand(sqlString, m_vnxconn);
                System.Data.OleDb.OleDbDataReader r = myCommand.ExecuteReader();

                // The aggregate returns a single row, so the loop runs once and keeps that count.
                while (r.Read())
                {
                    iCount = int.Parse(r.GetValue(r.GetOrdinal("CNT")).ToString());
                    
                }
                if (!r.IsClosed) { r.Close(); }
                myCommand.Dispose();

            }
            catch (System.Exception exc)
            {
                if (iAppMode == (int)typeAppMode.cWINDOWSAPP)
                {
                    ExceptionHandler.HandleException(iAppMode, exc, "checkITP", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(exc.Message, "checkITP", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }

            // If the query failed in Windows mode, iCount is still 0 and the method reports false.
            if (iCount == 0)
                return false;
            else
                return true;

        }
        /// <summary>
        /// Rebuilds m_ITP with one typeITP per QUOTE_ITP_HEADER row whose ITP_DESIGNATION equals a
        /// QualityPlans.sITP value on any of the selected lines. For each row it runs a second
        /// query on m_mnssconn to fetch the ITP_TYPE_DESC title in m_LanguageID, while the outer
        /// reader on m_vnxconn is still open. The DISTINCT applies to the whole selected row
        /// (designation plus the three IDs), not only to the parenthesized designation.
        /// </summary>
        public void LoadITP(string sSelectedLines)
        {
            try
            {
                // One "?" is generated per parsed line. For example, "3, '5'" becomes [3, 5] and
                // the placeholder text "?, ?". An empty or all-comma selection gives an empty
                // list, and the IN clause then has nothing between its parentheses.
                List<object> lineValues = SplitLineList(sSelectedLines);
                string sLinePlaceholders = string.Join(", ", System.Linq.Enumerable.Repeat("?", lineValues.Count));
                string sqlString = "SELECT DISTINCT (C.PARAMVALUE) AS Designation ,I.ITP_ID, I.ITP_TYPE_ID,I.CONFIGURATOR_ID ";
                sqlString += "FROM CONFIG AS C, QUOTE_ITP_HEADER AS I WHERE (((C.PARAMNAME)='QualityPlans.sITP')";
                sqlString += "AND ((C.PARAMVALUE)=[I].[ITP_DESIGNATION])) AND C.LINE IN (" + sLinePlaceholders + " ) ;";

                OleDbCommand myCommand = new System.Data.OleDb.OleDbCommand(sqlString, m_vnxconn);
                foreach (object lineValue in lineValues)
                {
                    // OleDb binds "?" placeholders by position and ignores the names, so the
                    // values must be added in the same order as the placeholders.
                    myCommand.Parameters.AddWithValue("?", lineValue);
                }
                OleDbDataReader r = myCommand.ExecuteReader();
                // Cleared only once the header query has executed, so a failing query keeps the
                // previous m_ITP.
                m_ITP.Clear();
                while (r.Read())
                {
                    typeITP myITP = new typeITP();
                    // int.Parse on ToString turns a DBNull ID into an empty string, which throws
                    // FormatException and ends the load in the catch block.
                    myITP.nITP_ID = int.Parse(r.GetValue(r.GetOrdinal("ITP_ID")).ToString());
                    myITP.sDesignation = r.GetValue(r.GetOrdinal("Designation")).ToString();
                    myITP.nITypeID = int.Parse(r.GetValue(r.GetOrdinal("ITP_TYPE_ID")).ToString());
                    myITP.iConfigratorID = int.Parse(r.GetValue(r.GetOrdinal("CONFIGURATOR_ID")).ToString());
                    System.Data.OleDb.OleDbCommand myCommand1;
                    System.Data.OleDb.OleDbDataReader r1;

                    // Both IDs are integers concatenated into the text, so they appear as plain
                    // digits.
                    sqlString = "SELECT ITP_TYPE_DESC FROM ITP_TYPE_LNG WHERE ITP_TYPE_ID = " + myITP.nITypeID + "  AND LANGUAGE_ID = " + m_LanguageID.ToString() + " ";
                    myCommand1 = new System.Data.OleDb.OleDbCommand(sqlString, m_mnssconn);
                    r1 = myCommand1.ExecuteReader();
                    // The return value of Read is not checked. When no title exists for this type
                    // and language, GetValue has no current row and throws. The load then stops
                    // with m_ITP holding only the plans added before it. When several rows exist,
                    // only the first title is used.
                    r1.Read();
                    myITP.sITP_Title = r1.GetValue(r1.GetOrdinal("ITP_TYPE_DESC")).ToString();
                    if (!r1.IsClosed) { r1.Close(); }
                    myCommand1.Dispose();
                    m_ITP.Add(myITP);
                }
                if (!r.IsClosed) { r.Close(); }
                myCommand.Dispose();

            }
            catch (System.Exception exc)
            {
                if (iAppMode == (int)typeAppMode.cWINDOWSAPP)
                {
                    ExceptionHandler.HandleException(iAppMode, exc, "LoadITP", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(exc.Message, "LoadITP", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }

        }

        public string getITPValidFor(string sDegisnation, string sSelectedLines, int iConfigrator)
        {
            string sqlString = "";
            string s1 = "";
            string sCompare = "";
            string sValue = "";
            string sLine = "";

            try
            {
                List<object> lineValues = SplitLineList(sSelectedLines);
                string sLinePlaceholders = string.Join(", ", System.Linq.Enumerable.Repeat("?", lineValues.Count));
                // cLEVEL and cRGA build identical queries on the Parameters.ItemData names, while
                // cLEVELGAGEC uses the ServiceLevel names. For any other configurator, sqlString
                // stays empty and ExecuteReader throws, so in Windows mode the method returns an
                // empty string.
                switch (iConfigrator)
                {
                    case (int)typeConfigratorID.cLEVEL:
                        sqlString = "SELECT CONFIG.LINE, CONFIG.PARAMVALUE, CONFIG_1.PARAMVALUE";
                        sqlString += " FROM CONFIG INNER JOIN CONFIG AS CONFIG_1 ON CONFIG.LINE = CONFIG_1.LINE";
                        // The self-join pairs each line's first-named value (CONFIG) with its
                        // second-named value (CONFIG_1). The nested select keeps only lines
                        // carrying this designation, and its "?" comes after all the line
                        // placeholders.
                        sqlString += " WHERE (((CONFIG.PARAMNAME)='Parameters.ItemData.sValveTag') AND ((CONFIG_1.PARAMNAME)='Parameters.ItemData.sItem') AND ((CONFIG.LINE) In (" + sLinePlaceholders + ") And (CONFIG.LINE) In (select line from config where paramname = 'QualityPlans.sITP' and Paramvalue = ?)))";
                        sqlString += "ORDER BY CONFIG.LINE";
                        break;
                    case (int)typeConfigratorID.cLEVELGAGEC:
                        sqlString = "SELECT CONFIG.LINE, CONFIG.PARAMVALUE, CONFIG_1.PARAMVALUE";
                        sqlString += " FROM CONFIG INNER JOIN CONFIG AS CONFIG_1 ON CONFIG.LINE = CONFIG_1.LINE";
                        sqlString += " WHERE (((CONFIG.PARAMNAME)='ServiceLevel.sTag') AND ((CONFIG_1.PARAMNAME)='ServiceLevel.sItem') AND ((CONFIG.LINE) In (" + sLinePlaceholders + ") And (CONFIG.LINE) In (select line from config where paramname = 'QualityPlans.sITP' and Paramvalue = ?)))";
                        sqlString += "ORDER BY CONFIG.LINE";
                        break;
                    case (int)typeConfigratorID.cRGA :
                        sqlString = "SELECT CONFIG.LINE, CONFIG.PARAMVALUE, CONFIG_1.PARAMVALUE";
                        sqlString += " FROM CONFIG INNER JOIN CONFIG AS CONFIG_1 ON CONFIG.LINE = CONFIG_1.LINE";
                        sqlString += " WHERE (((CONFIG.PARAMNAME)='Parameters.ItemData.sValveTag') AND ((CONFIG_1.PARAMNAME)='Parameters.ItemData.sItem') AND ((CONFIG.LINE) In (" + sLinePlaceholders + ") And (CONFIG.LINE) In (select line from config where paramname = 'QualityPlans.sITP' and Paramvalue = ?)))";
                        sqlString += "ORDER BY CONFIG.LINE";
                        break;
                }
                System.Data.OleDb.OleDbCommand myCommand = new System.Data.OleDb.OleDbCommand(sqlString, m_vnxconn);
                foreach (object lineValue in lineValues)
                {
                    myCommand.Parameters.AddWithValue("?", lineValue);
                }
                // The designation is added last to match the final placeholder. A null designation
                // is sent as an empty string.
                myCommand.Parameters.AddWithValue("?", sDegisnation ?? "");
                System.Data.OleDb.OleDbDataReader r = myCommand.ExecuteReader();
                while (r.Read())
                {
                    sValue = getAdditionalTags(r.GetValue(r.GetOrdinal("LINE")).ToString());
                    // Both selected columns are named PARAMVALUE. The lookup relies on the
                    // provider exposing the joined one under its alias-qualified name.
                    sCompare = r.GetValue(r.GetOrdinal("CONFIG_1.PARAMVALUE")).ToString();
                    sLine = r.GetValue(r.GetOrdinal("LINE")).ToString();
                    bool bFound = false;
                    // bFound stops the walk at the first entry that yields a non-empty value, and
                    // unrecognized entries are ignored. When nothing matches, the line adds no
                    // text but still gets its separator, leaving an empty slot such as "A1, , 9".
                    for (int j = 0; j < this.sValidForOrder.Length; j++)
                    {
                        if (!bFound)
                        {
                            switch (this.sValidForOrder[j].ToString())
                            {
                                case "Item No":
                                    if (sCompare.ToString() != "")
                                    {
                                        s1 = s1 + sCompare;
                                        bFound = true; ;
                                    }
                                    break;
                                case "Tag No":
                                    if (sValue.ToString() != "")
                                    {
                                        s1 = s1 + sValue;
                                        bFound = true; ;
                                    }
                                    break;
                                case "Line No":
                                    if (sLine.ToString() != "")
                                    {
                                        s1 = s1 + sLine;
                                        bFound = true; ;
                                    };
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                    s1 = s1 + ", ";
                }
                // remove the last 2 characters of the string
                if (s1.Length > 0)
                    s1 = s1.Substring(0, s1.Length - 2);
                if (!r.IsClosed) { r.Close(); }
                myCommand.Dispose();
            }
            catch (System.Exception exc)
            {
                if (iAppMode == (int)typeAppMode.cWINDOWSAPP)
                {
                    ExceptionHandler.HandleException(iAppMode, exc, "getITPValidFor", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(exc.Message, "getITPValidFor", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);

                }
            }
            // When the catch path returns in Windows mode, s1 holds whatever was built, which may
            // still end with the separator because the trim step was skipped.
            return s1;
        }

        /// <summary>
        /// Splits on commas, trims whitespace and then single quotes, and drops empty pieces.
        /// Integer-looking pieces are stored as int and the rest as string. For example, " '12',
        /// 'A7',, 3" gives [12, "A7", 3], and null gives an empty list. AddWithValue infers each
        /// parameter's OleDb type from these boxed values.
        /// </summary>
        private static List<object> SplitLineList(string sSelectedLines)
        {
            List<object> values = new List<object>();
            foreach (string sPart in (sSelectedLines ?? "").Split(','))
            {
                string sItem = sPart.Trim().Trim('\'');
                if (sItem.Length == 0) continue;
                int nLine;
                if (int.TryParse(sItem, out nLine)) values.Add(nLine);
                else values.Add(sItem);
            }
            return values;
        }

        /// <summary>
        /// Rebuilds m_ITPOptions for plan iITPId. The option IDs come from getITPOptions, and the
        /// method joins the localized category, subcategory, requirement, standard, acceptance,
        /// sampling and procedure tables, ordered by their master-table ranks. In factory mode, any
        /// option missing from the default list has its requirement text prefixed with "** ".
        /// GetITPValues then fills in the rest of each record.
        /// </summary>
        public void LoadITPOptionsInfo(int iITPId, int iTypeID)
        {
            string sqlString = "";
            string s1 = "";

            try
            {
                // This text is spliced verbatim into the IN list, so it must already be valid SQL
                // list syntax.
                s1 = getITPOptions(iITPId);
                // The defaults are always requested for type ID 1, whatever iTypeID holds.
                int[] iDeffIDs = getITPDefaultOptions(1);
                bool bFound = false;
                sqlString = "SELECT ITP_OPTION_M.ITP_OPTION_ID, ITP_CATEGORY_LNG.ITP_CATEGORY_ID, ITP_CATEGORY_LNG.ITP_CATEGORY_DESC, A.ITP_SUBCATEGORY_ID AS SUBCATEGORY_ID, ";
                sqlString += "A.ITP_SUBCATEGORY_DESC AS SUBCATEGORY, B.ITP_SUBCATEGORY_ID AS SUBSUBCATEGORY_ID, B.ITP_SUBCATEGORY_DESC AS SUBSUBCATEGORY,";
                sqlString += "ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID, ITP_REQUIREMENT_LNG.ITP_REQUIREMENT, ITP_STANDARDS_LNG.ITP_STANDARD_ID, ITP_STANDARDS_LNG.ITP_STANDARD,";
                sqlString += "ITP_ACCEPT_LNG.ITP_ACCEPT_ID, ITP_ACCEPT_LNG.ITP_ACCEPT, ITP_SAMPLING_PLAN_LNG.ITP_SAMPLING_ID, ITP_SAMPLING_PLAN_LNG.ITP_SAMPLING, ITP_PROCEDURES_LNG.ITP_PROCEDURE_ID,";
                sqlString += "ITP_PROCEDURES_LNG.ITP_PROCEDURE, ITP_OPTION_M.ITP_BOM_IMPACT, ITP_OPTION_M.ITP_ROUTING_IMPACT FROM ITP_CATEGORY_LNG, ITP_SUBCATEGORY_LNG AS A, ITP_SUBCATEGORY_LNG AS B, ITP_REQUIREMENT_LNG, ITP_STANDARDS_LNG,";
                sqlString += "ITP_ACCEPT_LNG, ITP_SAMPLING_PLAN_LNG, ITP_PROCEDURES_LNG, ITP_OPTION_M, ITP_CATEGORY_M, ITP_SUBCATEGORY_M AS C, ITP_SUBCATEGORY_M AS D, ITP_REQUIREMENT_M, ITP_STANDARDS_M WHERE (((ITP_CATEGORY_LNG.ITP_CATEGORY_ID) = ITP_OPTION_M.ITP_CATEGORY_ID)";
                sqlString += "AND ((A.ITP_SUBCATEGORY_ID) = ITP_OPTION_M.ITP_SUBCATEGORY_ID) AND ((B.ITP_SUBCATEGORY_ID) = ITP_OPTION_M.ITP_SUBCATEGORYUI_ID) AND ((ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID) = ITP_OPTION_M.ITP_REQUIREMENT_ID) AND "; 
                sqlString += "((ITP_STANDARDS_LNG.ITP_STANDARD_ID) = ITP_OPTION_M.ITP_STANDARD_ID) AND ((ITP_ACCEPT_LNG.ITP_ACCEPT_ID) = ITP_OPTION_M.ITP_ACCEPTCRITERIA_ID) AND ((ITP_SAMPLING_PLAN_LNG.ITP_SAMPLING_ID) = ITP_OPTION_M.ITP_SAMPLINGPLAN_ID) AND ((ITP_PROCEDURES_LNG.ITP_PROCEDURE_ID) = ITP_OPTION_M.ITP_PROCEDURE_ID))";
                sqlString += "AND ITP_CATEGORY_LNG.ITP_CATEGORY_ID = ITP_CATEGORY_M.ITP_CATEGORY_ID AND A.ITP_SUBCATEGORY_ID =C.ITP_SUBCATEGORY_ID AND B.ITP_SUBCATEGORY_ID = D.ITP_SUBCATEGORY_ID AND ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID = ITP_REQUIREMENT_M.ITP_REQUIREMENT_ID AND ITP_STANDARDS_M.ITP_STANDARD_ID = ITP_STANDARDS_LNG.ITP_STANDARD_ID AND ";
                // Every language table is filtered by m_LanguageID with inner-join conditions, so
                // an option missing a translation in any one of them drops out of the result.
                sqlString += "ITP_CATEGORY_LNG.LANGUAGE_ID = (" + m_LanguageID + ") AND A.LANGUAGE_ID = (" + m_LanguageID + ") AND B.LANGUAGE_ID = (" + m_LanguageID + ") AND ITP_REQUIREMENT_LNG.LANGUAGE_ID = (" + m_LanguageID + ") AND ITP_STANDARDS_LNG.LANGUAGE_ID = (" + m_LanguageID + ") AND ITP_ACCEPT_LNG.LANGUAGE_ID = (" + m_LanguageID + ") AND ITP_SAMPLING_PLAN_LNG.LANGUAGE_ID = (" + m_LanguageID + ") AND ITP_PROCEDURES_LNG.LANGUAGE_ID = (" + m_LanguageID + ") and ITP_OPTION_M.ITP_OPTION_ID IN (" + s1.ToString() + ")";
                sqlString += "ORDER BY ITP_CATEGORY_M.RANK, C.RANK, D.RANK,  ITP_REQUIREMENT_M.RANK, ITP_STANDARDS_M.RANK;";

                System.Data.OleDb.OleDbCommand myCommand = new System.Data.OleDb.OleDbCommand(sqlString, m_mnssconn);
                System.Data.OleDb.OleDbDataReader r = myCommand.ExecuteReader();
                
                m_ITPOptions.Clear();
                while (r.Read())
                {
                    typeITPOptions myITPOptions = new typeITPOptions();
                    // short.Parse throws OverflowException for IDs outside -32768 to 32767, which
                    // ends the load in the catch block.
                    myITPOptions.nIOptionID = short.Parse(r.GetValue(r.GetOrdinal("ITP_OPTION_ID")).ToString());

                    // A match sets bFound and breaks, and each miss resets it, so after the loop
                    // bFound says whether this option is a default. With defaults {3, 8}, option 8
                    // keeps its plain requirement and option 5 gets the "** " prefix. An empty
                    // default array leaves every option unmarked as a default.
                    for (int i = 0; i < iDeffIDs.Length; i++)
                    {
                        if (iDeffIDs[i] == myITPOptions.nIOptionID)
                        {
                            bFound = true;
                            break;
                        }
                        else
                        { bFound = false; }

                    }

                    myITPOptions.iCategoryID = int.Parse(r.GetValue(r.GetOrdinal("ITP_CATEGORY_ID")).ToString());
                    myITPOptions.sCategory = r.GetValue(r.GetOrdinal("ITP_CATEGORY_DESC")).ToString();
                    myITPOptions.iSubCategoryID = int.Parse(r.GetValue(r.GetOrdinal("SUBCATEGORY_ID")).ToString());
                    myITPOptions.sSubCategory = r.GetValue(r.GetOrdinal("SUBCATEGORY")).ToString();
                    myITPOptions.iSubSubCategoryID = int.Parse(r.GetValue(r.GetOrdinal("SUBSUBCATEGORY_ID")).ToString());
                    myITPOptions.sIStandard = r.GetValue(r.GetOrdinal("ITP_STANDARD")).ToString();
                    if (!bFound && m_bFactory == true)
                    {
                        myITPOptions.sRequirment = "** " + r.GetValue(r.GetOrdinal("ITP_REQUIREMENT")).ToString();
                    }
                    else
                        myITPOptions.sRequirment = r.GetValue(r.GetOrdinal("ITP_REQUIREMENT")).ToString();

                    // GetITPValues receives the record by ref before it is added, so whatever it
                    // sets is stored with the entry.
                    GetITPValues(ref myITPOptions, myITPOptions.nIOptionID, iITPId);
                    m_ITPOptions.Add(myITPOptions);
                }
                
                if (!r.IsClosed) { r.Close(); }
                myCommand.Dispose();
                
            }
            catch (System.Exception exc)
            {
                if (iAppMode == (int)typeAppMode.cWINDOWSAPP)
                {
                    ExceptionHandler.HandleException(iAppMode, exc, "LoadITPOptionsInfo", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(exc.Message, "LoadITPOptionsInfo", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }
        /// <summary>
        /// Reads the default option IDs for type iID in two passes. It first counts the rows,
        /// allocates an array of exactly that size, and then fills it in query order. The second
        /// query must therefore return no more rows than were counted. After a Windows-mode error,
        /// the array comes back empty or partly filled, with zeros in the unfilled slots.
        /// </summary>
        public int[] getITPDefaultOptions(int iID)
        {
            string sqlString;
            int i = 0;
            int iTotal;
            int[] iOptionIDArray= new int[0];

            try
            {
                // iID is an int concatenated into the text, so only digits reach the SQL.
                sqlString = "SELECT COUNT(ITP_OPTION_ID) AS CNT FROM ITP_DEFAULT_L WHERE ITP_TYPE_ID = " + iID.ToString();

                System.Data.OleDb.OleDbCommand myCommand = new System.Data.OleDb.OleDbCommand(sqlString, m_mnssconn);
                System.Data.OleDb.OleDbDataReader r = myCommand.ExecuteReader();

                r.Read();
                iTotal = int.Parse(r.GetValue(r.GetOrdinal("CNT")).ToString());
                if (!r.IsClosed) { r.Close(); }
                myCommand.Dispose();

                iOptionIDArray = new int[iTotal];

                sqlString = "SELECT ITP_OPTION_ID FROM ITP_DEFAULT_L WHERE ITP_TYPE_ID = " + iID.ToString();

                System.Data.OleDb.OleDbCommand myCommand1 = new System.Data.OleDb.OleDbCommand(sqlString, m_mnssconn);
                System.Data.OleDb.OleDbDataReader r1 = myCommand1.ExecuteReader();
                while (r1.Read())
                {
                    iOptionIDArray[i] = int.Parse(r1.GetValue(r1.GetOrdinal("ITP_OPTION_ID")).ToString());
                    i++;
                }

                if (!r1.IsClosed) { r1.Close(); }
                myCommand1.Dispose();
            }
            catch (System.Exception exc)
            {
                if (iAppMode == (int)typeAppMode.cWINDOWSAPP)
                {
                    ExceptionHandler.HandleException(iAppMode, exc, "getITPDefaultOptions", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(exc.Message, "getITPDefaultOptions", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }

            return iOptionIDArray;
        }

        /// <summary>
        /// Returns true when QUOTE_ITP_OPTIONWH holds at least one row for iITPId with
        /// ITP_OPTION_ID of 1000 or more.
        /// </summary>
        public bool checkCustomITP(int iITPId)
        {
            string sqlString;
            int i = 0;

            try
            {
                sqlString = "SELECT COUNT(*) AS CNT FROM QUOTE_ITP_OPTIONWH WHERE ITP_ID = " + iITPId.ToString();
                sqlString += " AND ITP_OPTION_ID >= 1000";

                System.Data.OleDb.OleDbCommand myCommand = new System.Data.OleDb.OleDbCommand(sqlString, m_vnxconn);
                System.Data.OleDb.OleDbDataReader r = myCommand.ExecuteReader();

                r.Read();
                // short.Parse throws OverflowException for counts above 32767. In Windows mode, i
                // then stays 0 and the method returns false.
                i = short.Parse(r.GetValue(r.GetOrdinal("CNT")).ToString());
                if (!r.IsClosed) { r.Close(); }
                myCommand.Dispose();
            }
            catch (System.Exception exc)
            {
                if (iAppMode == (int)typeAppMode.cWINDOWSAPP)
                {
                    ExceptionHandler.HandleException(iAppMode, exc, "checkCustomITP", "QSRC");
                }
                else
                {
                    ExceptionHandler.WriteLog(exc.Message, "checkCustomITP", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
            // False covers both zero matching rows and a query failure handled in Windows mode.
            if (i > 0)
                return true;
            else
                return false;

        }

    }
}
