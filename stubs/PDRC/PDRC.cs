// Stand-in for the maker's product-rules configurator (PDRC, a COM library). It answers the guided-sell
// control's questions (option lists, candidate valves, trim variants, sizing-message severities) from its own
// tables in the product library (stubs/data/mnss-pdrc.sql) as ADODB recordsets, and null when no row is found.
// IucPDRC and IConfiguration are classes here: the callers only create ucPDRC and Configuration and use them
// through these names.
using System;
using System.Data;
using System.Data.OleDb;
using ADODB;

namespace PDRC
{
    public enum Sizing
    {
        iAPPLICATIONTYPE, iINPIPESIZE, iOUTPIPESIZE, iFLOWRATE, iGASFLOWRATE, iSTEAMFLWRTE, iMASSFLOWRATE,
        iINLETPRESSUREUNIT, iINLETTEMPERATUREUNIT, iLIQUIDVELOCITYUNIT, iLENGTHUNIT, iCOND1UNIT, iGASDENSITYUNIT,
        iPacking, iENDTYPE, iLEAKAGECLASS, iMATERIAL, iRATINGCLASS, iTRIMTYPE, iFLUIDTYPE, iSTANDARDCUSTOM,
        iFLUIDNAME, iINPIPESCHEDULE, iOUTPIPESCHEDULE, iRATING, iSERVICE, iFAILSAFE4, iFAILSAFE, FLUID_TYPE,
        INLET_PIPE_SCHEDULE_LIST, OUTLET_PIPE_SCHEDULE_LIST, INLET_PIPE_SIZE_RAW_OD, INLET_PIPE_SIZE_WALL_THICKNESS,
        OUTLET_PIPE_SIZE_RAW_OD, OUTLET_PIPE_SIZE_WALL_THICKNESS, BONNET_TYPE, PACKING_MATERIAL, Valve,
        ValveBodyMaterial, ValvePacking, iePST_NumberOfStages, svsInletPipeSize
    }

    public enum GSPositioner
    {
        iPOSTYPE4, iPOSMODEL4, iPOSDISPLAY, iPOSDIAGNOSTIC, iPOSSWITCH, iPOSOFFSHORE, iPOSELECTCONN, iPOSAIRSET,
        iPOSAIRSETGAUGE, iPOSGAUGEINTERNALS, iPOSDOUBLEACTING, iPOSAGENCY, iPOSAPPROVALS, iPOSAPPROVALDESC,
        GSPositioner_Type, GSPositioner_AirSetGauge, GSPositioner_PositionerAgency, Pneumatics, PositionerMFG,
        PositionerAction, CamCharacteristics, AirConnections, InputSignal, SpringRange, PneumaticConfig, Controller,
        Tropicalizatioin, RemoteMount, MountingKit, CoverMaterial, CaseMaterial, InternalMaterial, PositionerGauges,
        LightningProtection, EpoxyCoating, FirmwareDownload, TightShutoff, Sunshade, ApprovalNote
    }

    public enum Tubing { GS_ACCESS_MATERIAL, GS_ACCESS_SIZING, GS_ACCESS_FITTINGTYPE }

    public enum Materials { }

    public enum Actuation
    {
        DIAPHRAGM_MATERIAL, YOKE_MATERIAL, LIMIT_STOP_OPEN, LIMIT_STOP_CLOSE, CV_ADJUSTMENT, CYLINDER_TUBE_MATERIAL
    }

    public class IConfiguration
    {
        public bool bIsNace { get; set; }
        public bool bIsValvFast { get; set; }
        public double dMaxCvFactor { get; set; }
        public double dMaxDPbar { get; set; }
        public double dMaxTempF { get; set; }
        public double dMinReqdCv { get; set; }
        public double dMinReqdRating { get; set; }
        public double dMinTempF { get; set; }
        public int iActuatorFailPositionID { get; set; }
        public int iActuatorLimitStopOpenID { get; set; }
        public int iActuatorModelID { get; set; }
        public int iActuatorSizeID { get; set; }
        public int iActuatorSpringRangeID { get; set; }
        public int iApplicationTypeID { get; set; }
        public int iBonnetTypeID { get; set; }
        public int iConstructionID { get; set; }
        public int iEndConnID { get; set; }
        public int iFittingSizeID { get; set; }
        public int iFittingTypeID { get; set; }
        public int iFlowDirectionID { get; set; }
        public int iFluidTypeID { get; set; }
        public int iGSApprovalDescriptionID { get; set; }
        public int iGSCamCharacteristicID { get; set; }
        public int iGSControllerID { get; set; }
        public int iGSDiagnosticsID { get; set; }
        public int iGSDisplayOptionID { get; set; }
        public int iGSDoubleActingID { get; set; }
        public int iGSElectricalConnectionID { get; set; }
        public int iGSEpoxyCoatingID { get; set; }
        public int iGSFirmwareID { get; set; }
        public int iGSGaugeInternalsID { get; set; }
        public int iGSGenEndConnID { get; set; }
        public int iGSInputSignalID { get; set; }
        public int iGSInternalMatlID { get; set; }
        public int iGSLeakageClassPrefID { get; set; }
        public int iGSLightningProtectionID { get; set; }
        public int iGSMountingKitID { get; set; }
        public int iGSOffshoreServiceID { get; set; }
        public int iGSPneumaticsID { get; set; }
        public int iGSPositionerActionID { get; set; }
        public int iGSPositionerAgencyID { get; set; }
        public int iGSPositionerAirConnectionID { get; set; }
        public int iGSPositionerAirsetGaugeID { get; set; }
        public int iGSPositionerAirsetID { get; set; }
        public int iGSPositionerApprovalID { get; set; }
        public int iGSPositionerCaseMatlID { get; set; }
        public int iGSPositionerCoverMatlID { get; set; }
        public int iGSPositionerGaugeID { get; set; }
        public int iGSPositionerMFGID { get; set; }
        public int iGSPositionerModelID { get; set; }
        public int iGSPositionerSwitchID { get; set; }
        public int iGSPositionerTypeID { get; set; }
        public int iGSRangeID { get; set; }
        public int iGSRemoteMountID { get; set; }
        public int iGSSunshadeID { get; set; }
        public int iGSTightShutOffID { get; set; }
        public int iGSTropicalizationID { get; set; }
        public int iGenBodyMatlID { get; set; }
        public int iInletPipeScheduleID { get; set; }
        public int iInletPipeSizeID { get; set; }
        public int iLanguageID { get; set; }
        public int iLeakageClassID { get; set; }
        public int iOutletPipeScheduleID { get; set; }
        public int iOutletPipeSizeID { get; set; }
        public int iPackingGroupID { get; set; }
        public int iPackingMatlID { get; set; }
        public int iPipeSizeOp { get; set; }
        public int iPlugTypeID { get; set; }
        public int iRatedCvID { get; set; }
        public int iRatingID { get; set; }
        public int iRatingSystemID { get; set; }
        public int iSeatRingTypeID { get; set; }
        public int iTrimCharacteristicID { get; set; }
        public int iTrimTypeID { get; set; }
        public int iTubingMatlID { get; set; }
        public int iUOMFlowRateID { get; set; }
        public int iValveBodyMatlID { get; set; }
        public int iValveInletSizeID { get; set; }
        public int iValveModelID { get; set; }
        public int iValveOutletSizeID { get; set; }
        public int iValveSizeID { get; set; }
        public int iValveTypeID { get; set; }
        public string sBonnetType { get; set; }
        public string sPackingMatl { get; set; }
    }

    public class Configuration : IConfiguration
    {
    }

    public class IucPDRC
    {
        private OleDbConnection m_Conn;

        public bool OpenConnection(string connection)
        {
            try
            {
                m_Conn = new OleDbConnection(connection);
                m_Conn.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void CloseConnection()
        {
            if (m_Conn != null)
                m_Conn.Close();
        }

        public Recordset GetOptions(IConfiguration qi, Sizing request) { return Options(qi, request.ToString()); }
        public Recordset GetOptions(IConfiguration qi, GSPositioner request) { return Options(qi, request.ToString()); }
        public Recordset GetOptions(IConfiguration qi, Tubing request) { return Options(qi, request.ToString()); }
        public Recordset GetOptions(IConfiguration qi, Materials request) { return Options(qi, request.ToString()); }
        public Recordset GetOptions(IConfiguration qi, Actuation request) { return Options(qi, request.ToString()); }

        // Candidates of the configuration's valve type whose rated Cv lies between the minimum required Cv and
        // that times the maximum Cv factor, whose rating is at least the one asked and whose trim type has the
        // trim characteristic asked (any for -9999, "No Preference").
        public Recordset GetSolutions(IConfiguration qi)
        {
            return Query("SELECT * FROM PDRC_SOLUTION WHERE valve_type_id = ? AND ratedcv BETWEEN ? AND ? " +
                "AND rating >= ? AND (? = -9999 OR trim_type_id IN (SELECT ID FROM PDRC_OPTION " +
                "WHERE LIST = 'TRIM_CHARACTERISTIC' AND KEY1 = ?)) ORDER BY ratedcv, rating",
                qi.iValveTypeID, qi.dMinReqdCv, qi.dMinReqdCv * qi.dMaxCvFactor, qi.dMinReqdRating,
                qi.iTrimCharacteristicID, qi.iTrimCharacteristicID);
        }

        // Trim variants of the model (VALVE_MODEL_ID null: of every model) for the bonnet type and packing set.
        public Recordset GetActuatorSizingData(IConfiguration qi)
        {
            return Query("SELECT * FROM PDRC_TRIM WHERE (VALVE_MODEL_ID IS NULL OR VALVE_MODEL_ID = ?) " +
                "AND iBonnetTypeID = ? AND iPackingMatlID = ? ORDER BY rowid",
                qi.iValveModelID, qi.iBonnetTypeID, qi.iPackingMatlID);
        }

        public Recordset GetSizingMessageSeverity(int number)
        {
            return Query("SELECT MESSAGE_NUMBER, SEVERITY, DESCRIPTION FROM PDRC_MESSAGE WHERE MESSAGE_NUMBER = ?",
                number);
        }

        // PDRC_LIST names the row set (ROWSET) of a list and the configuration properties (ON1, ON2) whose
        // values narrow it (KEY1, KEY2; a null KEY applies to any value), and the one (ATLEAST) whose value TEXT2
        // must reach. A list without a PDRC_LIST row is its own row set and is not narrowed. Rows come in the
        // order they were stored.
        private Recordset Options(IConfiguration qi, string list)
        {
            object rowset = list, key1 = null, key2 = null, least = null;
            Recordset rs = Query("SELECT ROWSET, ON1, ON2, ATLEAST FROM PDRC_LIST WHERE LIST = ?", list);
            if (rs != null)
            {
                rowset = rs.Fields[0].Value;
                key1 = Key(qi, rs.Fields[1].Value);
                key2 = Key(qi, rs.Fields[2].Value);
                least = Key(qi, rs.Fields[3].Value);
            }
            return Query("SELECT ID, TEXT, TEXT2 FROM PDRC_OPTION WHERE LIST = ? AND (KEY1 IS NULL OR KEY1 = ?) " +
                "AND (KEY2 IS NULL OR KEY2 = ?) AND (? IS NULL OR CAST(TEXT2 AS REAL) >= ?) ORDER BY rowid",
                rowset, key1, key2, least, least);
        }

        private static object Key(IConfiguration qi, object property)
        {
            return property is string ? typeof(IConfiguration).GetProperty((string)property).GetValue(qi, null) : null;
        }

        private Recordset Query(string sql, params object[] args)
        {
            using (OleDbCommand cmd = new OleDbCommand(sql, m_Conn))
            {
                foreach (object arg in args)
                    cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, arg ?? DBNull.Value);
                using (IDataReader reader = cmd.ExecuteReader())
                {
                    Recordset rs = new Recordset(reader);
                    return rs.RecordCount == 0 ? null : rs;
                }
            }
        }
    }

    public class ucPDRC : IucPDRC
    {
    }
}
