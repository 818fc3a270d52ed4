-- Tables and sample rows of the product-rules configurator stand-in (stubs/PDRC), in the product library.
--
-- PDRC_OPTION: the option lists. GetOptions(configuration, member) answers ID, TEXT, TEXT2 of the rows of the
--   list in the order they were inserted. LIST is the enum member's name, or the row set PDRC_LIST gives it.
--   KEY1/KEY2 narrow a row to the value of the configuration property that PDRC_LIST.ON1/ON2 names; a null KEY
--   applies to any value.
-- PDRC_LIST: for an enum member, the row set it reads (ROWSET) and the properties that narrow it (ON1, ON2), and
--   the property whose value TEXT2, a number, must reach (ATLEAST: the rating classes from the minimum rating up).
-- PDRC_MODEL, PDRC_CANDIDATE, view PDRC_SOLUTION: the candidate valves of GetSolutions. Sizes, rating classes,
--   body materials and end types are ids of the lists iINPIPESIZE, iRATINGCLASS, ValveBodyMaterial (KEY1) and
--   iENDTYPE; rating is the ASME class number a class stands for (TEXT2 of iRATINGCLASS).
-- PDRC_TRIM: the trim variants of GetActuatorSizingData (VALVE_MODEL_ID null: offered for every model).
-- PDRC_MESSAGE: sizing-message severities (1 reject, 2 warning, 3 good).

CREATE TABLE PDRC_OPTION (
    LIST TEXT COLLATE NOCASE NOT NULL,
    KEY1 INTEGER,
    KEY2 INTEGER,
    ID NUMERIC NOT NULL,
    TEXT TEXT COLLATE NOCASE,
    TEXT2 TEXT COLLATE NOCASE
);

CREATE TABLE PDRC_LIST (
    LIST TEXT COLLATE NOCASE PRIMARY KEY,
    ROWSET TEXT COLLATE NOCASE NOT NULL,
    ON1 TEXT COLLATE NOCASE,
    ON2 TEXT COLLATE NOCASE,
    ATLEAST TEXT COLLATE NOCASE
);

CREATE TABLE PDRC_MODEL (
    valve_model_id INTEGER PRIMARY KEY,
    valve_model TEXT COLLATE NOCASE,
    valve_type_id INTEGER NOT NULL,
    construction_id INTEGER,
    construction_type TEXT COLLATE NOCASE,
    trim_type_id INTEGER,
    trim_type TEXT COLLATE NOCASE,
    flow_direction_id INTEGER,
    flow_direction TEXT COLLATE NOCASE,
    leakage_class_id INTEGER,
    leakage_class TEXT COLLATE NOCASE,
    seatringtype_id INTEGER,
    seat_ring_type TEXT COLLATE NOCASE,
    plug_type_id INTEGER,
    plug_type TEXT COLLATE NOCASE
);

CREATE TABLE PDRC_CANDIDATE (
    valve_model_id INTEGER NOT NULL,
    inlet_size_id INTEGER NOT NULL,
    valve_size_id INTEGER NOT NULL,
    outlet_size_id INTEGER NOT NULL,
    rating_class_id INTEGER NOT NULL,
    material_id INTEGER NOT NULL,
    end_conn_id INTEGER NOT NULL,
    ratedcv DOUBLE NOT NULL,
    maxcv DOUBLE NOT NULL
);

CREATE VIEW PDRC_SOLUTION AS
SELECT m.valve_type_id, t.TEXT AS valve_type, m.valve_model_id, m.valve_model,
    c.inlet_size_id AS valve_inlet_size_id, i.TEXT AS valve_inlet_sizein, i.TEXT2 AS valve_inlet_sizemm,
    c.valve_size_id, s.TEXT AS valve_sizein, s.TEXT2 AS valve_sizemm,
    c.outlet_size_id AS valve_outlet_size_id, o.TEXT AS valve_outlet_sizein, o.TEXT2 AS valve_outlet_sizemm,
    c.rating_class_id, r.TEXT AS rating_class, CAST(r.TEXT2 AS REAL) AS rating,
    m.construction_id, m.construction_type, c.material_id, b.TEXT2 AS material,
    c.end_conn_id, e.TEXT AS end_connection, m.trim_type_id, m.trim_type,
    c.rowid AS ratedcv_id, c.ratedcv, c.rowid AS maxcv_id, c.maxcv,
    m.flow_direction_id, m.flow_direction, m.leakage_class_id, m.leakage_class,
    m.seatringtype_id, m.seat_ring_type, m.plug_type_id, m.plug_type
FROM PDRC_CANDIDATE c
JOIN PDRC_MODEL m ON m.valve_model_id = c.valve_model_id
JOIN PDRC_OPTION t ON t.LIST = 'Valve' AND t.ID = m.valve_type_id
JOIN PDRC_OPTION i ON i.LIST = 'iINPIPESIZE' AND i.ID = c.inlet_size_id
JOIN PDRC_OPTION s ON s.LIST = 'iINPIPESIZE' AND s.ID = c.valve_size_id
JOIN PDRC_OPTION o ON o.LIST = 'iINPIPESIZE' AND o.ID = c.outlet_size_id
JOIN PDRC_OPTION r ON r.LIST = 'iRATINGCLASS' AND r.ID = c.rating_class_id
JOIN PDRC_OPTION b ON b.LIST = 'ValveBodyMaterial' AND b.KEY1 = c.material_id
JOIN PDRC_OPTION e ON e.LIST = 'iENDTYPE' AND e.ID = c.end_conn_id;

CREATE TABLE PDRC_TRIM (
    VALVE_MODEL_ID INTEGER,
    iBonnetTypeID INTEGER NOT NULL, sBonnetType TEXT COLLATE NOCASE,
    iBonnetMatlID INTEGER, sBonnetMatl TEXT COLLATE NOCASE,
    iBodyStudMatlID INTEGER, sBodyStudMatl TEXT COLLATE NOCASE,
    iBodyNutMatlID INTEGER, sBodyNutMatl TEXT COLLATE NOCASE,
    iPackingOringMatlID INTEGER, sPackingOringMatl TEXT COLLATE NOCASE,
    iBellowsMatlID INTEGER, sBellowsMatl TEXT COLLATE NOCASE,
    iStemMatlID INTEGER, sStemMatl TEXT COLLATE NOCASE,
    iPlugMatlID INTEGER, sPlugMatl TEXT COLLATE NOCASE,
    iSeatMatlID INTEGER, sSeatMatl TEXT COLLATE NOCASE,
    iCageMatlID INTEGER, sCageMatl TEXT COLLATE NOCASE,
    iPackingMatlID INTEGER NOT NULL, sPackingMatl TEXT COLLATE NOCASE,
    iBushingMatlID INTEGER, sBushingMatl TEXT COLLATE NOCASE
);

CREATE TABLE PDRC_MESSAGE (
    MESSAGE_NUMBER INTEGER PRIMARY KEY,
    SEVERITY INTEGER NOT NULL,
    DESCRIPTION TEXT COLLATE NOCASE
);

INSERT INTO PDRC_LIST VALUES ('iRATINGCLASS', 'iRATINGCLASS', 'iRatingSystemID', NULL, 'dMinReqdRating');
INSERT INTO PDRC_LIST (LIST, ROWSET, ON1, ON2) VALUES
('iOUTPIPESIZE', 'iINPIPESIZE', NULL, NULL),
('iINPIPESCHEDULE', 'iINPIPESCHEDULE', 'iInletPipeSizeID', NULL),
('iOUTPIPESCHEDULE', 'iINPIPESCHEDULE', 'iOutletPipeSizeID', NULL),
('INLET_PIPE_SCHEDULE_LIST', 'iINPIPESCHEDULE', 'iInletPipeSizeID', NULL),
('OUTLET_PIPE_SCHEDULE_LIST', 'iINPIPESCHEDULE', 'iOutletPipeSizeID', NULL),
('INLET_PIPE_SIZE_RAW_OD', 'PIPE_OD', 'iInletPipeSizeID', NULL),
('OUTLET_PIPE_SIZE_RAW_OD', 'PIPE_OD', 'iOutletPipeSizeID', NULL),
('INLET_PIPE_SIZE_WALL_THICKNESS', 'PIPE_WALL', 'iInletPipeSizeID', 'iInletPipeScheduleID'),
('OUTLET_PIPE_SIZE_WALL_THICKNESS', 'PIPE_WALL', 'iOutletPipeSizeID', 'iOutletPipeScheduleID'),
('svsInletPipeSize', 'svsInletPipeSize', 'iInletPipeSizeID', NULL),
('iMASSFLOWRATE', 'iSTEAMFLWRTE', NULL, NULL),
('iFLUIDTYPE', 'iFLUIDTYPE', 'iApplicationTypeID', NULL),
('FLUID_TYPE', 'iFLUIDTYPE', 'iApplicationTypeID', NULL),
('iFLUIDNAME', 'iFLUIDNAME', 'iFluidTypeID', NULL),
('iENDTYPE', 'iENDTYPE', 'iRatingSystemID', NULL),
('iSERVICE', 'iSERVICE', 'iValveTypeID', NULL),
('iFAILSAFE4', 'iFAILSAFE4', 'iValveTypeID', NULL),
('BONNET_TYPE', 'BONNET_TYPE', 'iValveTypeID', NULL),
('PACKING_MATERIAL', 'PACKING_MATERIAL', 'iPackingGroupID', NULL),
('ValveBodyMaterial', 'ValveBodyMaterial', 'iValveBodyMatlID', NULL),
('ValvePacking', 'ValvePacking', 'iPackingMatlID', NULL),
('iePST_NumberOfStages', 'iePST_NumberOfStages', 'iTrimTypeID', NULL),
('GSPositioner_Type', 'iPOSTYPE4', NULL, NULL),
('iPOSMODEL4', 'iPOSMODEL4', 'iGSPositionerTypeID', NULL),
('iPOSDISPLAY', 'iPOSDISPLAY', 'iGSPositionerModelID', NULL),
('iPOSDIAGNOSTIC', 'iPOSDIAGNOSTIC', 'iGSPositionerModelID', NULL),
('iPOSSWITCH', 'iPOSSWITCH', 'iGSPositionerModelID', NULL),
('iPOSELECTCONN', 'iPOSELECTCONN', 'iGSPositionerModelID', NULL),
('iPOSDOUBLEACTING', 'iPOSDOUBLEACTING', 'iGSPositionerModelID', NULL),
('iPOSAIRSETGAUGE', 'iPOSAIRSETGAUGE', 'iGSPositionerAirsetID', NULL),
('GSPositioner_AirSetGauge', 'iPOSAIRSETGAUGE', 'iGSPositionerAirsetID', NULL),
('iPOSGAUGEINTERNALS', 'iPOSGAUGEINTERNALS', 'iGSPositionerAirsetGaugeID', NULL),
('GSPositioner_PositionerAgency', 'iPOSAGENCY', NULL, NULL),
('iPOSAPPROVALS', 'iPOSAPPROVALS', 'iGSPositionerAgencyID', NULL),
('iPOSAPPROVALDESC', 'iPOSAPPROVALDESC', 'iGSPositionerApprovalID', NULL),
('Pneumatics', 'Pneumatics', 'iGSDoubleActingID', NULL),
('PneumaticConfig', 'Pneumatics', 'iGSDoubleActingID', NULL),
('PositionerMFG', 'PositionerMFG', 'iGSPositionerModelID', NULL),
('PositionerAction', 'PositionerAction', 'iActuatorFailPositionID', NULL),
('InputSignal', 'InputSignal', 'iGSPositionerTypeID', NULL),
('MountingKit', 'MountingKit', 'iGSPositionerModelID', NULL),
('PositionerGauges', 'PositionerGauges', 'iGSPositionerTypeID', NULL),
('ApprovalNote', 'ApprovalNote', 'iGSPositionerApprovalID', NULL),
('GS_ACCESS_SIZING', 'GS_ACCESS_SIZING', 'iTubingMatlID', NULL),
('GS_ACCESS_FITTINGTYPE', 'GS_ACCESS_FITTINGTYPE', 'iTubingMatlID', NULL),
('LIMIT_STOP_CLOSE', 'LIMIT_STOP_CLOSE', 'iActuatorLimitStopOpenID', NULL),
('CV_ADJUSTMENT', 'CV_ADJUSTMENT', 'iActuatorLimitStopOpenID', NULL);

-- Process data: application and fluid types, fluid names, units (metric first).
INSERT INTO PDRC_OPTION (LIST, KEY1, ID, TEXT) VALUES
('iAPPLICATIONTYPE', NULL, 1, 'General service'), ('iAPPLICATIONTYPE', NULL, 2, 'Liquid Service'),
('iAPPLICATIONTYPE', NULL, 3, 'Gas Service'), ('iAPPLICATIONTYPE', NULL, 4, 'Saturated Steam'),
('iAPPLICATIONTYPE', NULL, 5, 'Superheated Steam'),
('iFLUIDTYPE', 1, 1, 'Liquid'), ('iFLUIDTYPE', 1, 2, 'Gas'), ('iFLUIDTYPE', 1, 3, 'Steam'),
('iFLUIDTYPE', 1, 4, 'Two-Phase'), ('iFLUIDTYPE', 2, 1, 'Liquid'), ('iFLUIDTYPE', 3, 2, 'Gas'),
('iFLUIDTYPE', 4, 3, 'Steam'), ('iFLUIDTYPE', 5, 3, 'Steam'),
('iSTANDARDCUSTOM', NULL, 1, 'Standard'), ('iSTANDARDCUSTOM', NULL, 2, 'Custom'),
('iFLUIDNAME', 1, 1, 'Water'), ('iFLUIDNAME', 1, 2, 'Ammonia'), ('iFLUIDNAME', 1, 3, 'Carbon Dioxide'),
('iFLUIDNAME', 1, 4, 'Ethane'), ('iFLUIDNAME', 1, 5, 'Propane'), ('iFLUIDNAME', 1, 6, 'Sulfur Dioxide'),
('iFLUIDNAME', 2, 7, 'Air'), ('iFLUIDNAME', 2, 8, 'Nitrogen'), ('iFLUIDNAME', 2, 9, 'Methane'),
('iFLUIDNAME', 2, 3, 'Carbon Dioxide'), ('iFLUIDNAME', 2, 2, 'Ammonia'),
('iFLUIDNAME', 3, 10, 'Steam'), ('iFLUIDNAME', 4, 1, 'Water'),
('iFLOWRATE', NULL, 2, 'm3/h'), ('iFLOWRATE', NULL, 1, 'USGPM'), ('iFLOWRATE', NULL, 3, 'l/min'),
('iGASFLOWRATE', NULL, 2, 'Nm3/h'), ('iGASFLOWRATE', NULL, 1, 'SCFH'),
('iSTEAMFLWRTE', NULL, 2, 'kg/h'), ('iSTEAMFLWRTE', NULL, 1, 'lb/h'),
('iINLETPRESSUREUNIT', NULL, 3, 'barg'), ('iINLETPRESSUREUNIT', NULL, 4, 'bara'),
('iINLETPRESSUREUNIT', NULL, 1, 'psig'), ('iINLETPRESSUREUNIT', NULL, 2, 'psia'),
('iINLETPRESSUREUNIT', NULL, 5, 'kPag'), ('iINLETPRESSUREUNIT', NULL, 6, 'kPaa'),
('iINLETTEMPERATUREUNIT', NULL, 2, 'deg C'), ('iINLETTEMPERATUREUNIT', NULL, 1, 'deg F'),
('iLIQUIDVELOCITYUNIT', NULL, 2, 'm/s'), ('iLIQUIDVELOCITYUNIT', NULL, 1, 'ft/s'),
('iLENGTHUNIT', NULL, 1, 'in'), ('iLENGTHUNIT', NULL, 2, 'mm'),
('iCOND1UNIT', NULL, 2, 'barg'), ('iCOND1UNIT', NULL, 1, 'psig'), ('iCOND1UNIT', NULL, 3, 'kPag'),
('iGASDENSITYUNIT', NULL, 41, 'MW'), ('iGASDENSITYUNIT', NULL, 52, 'G'),
('iGASDENSITYUNIT', NULL, 53, 'lb/ft3'), ('iGASDENSITYUNIT', NULL, 54, 'kg/m3');

-- Pipes: sizes (ID nominal mm, TEXT inches, TEXT2 mm), schedules by size, OD by size and wall by size and
-- schedule (ID inches, TEXT mm), the largest Cv a size of inlet pipe takes (TEXT).
INSERT INTO PDRC_OPTION (LIST, ID, TEXT, TEXT2) VALUES
('iINPIPESIZE', 15, '0.5', '15'), ('iINPIPESIZE', 25, '1', '25'), ('iINPIPESIZE', 40, '1.5', '40'),
('iINPIPESIZE', 50, '2', '50'), ('iINPIPESIZE', 80, '3', '80'), ('iINPIPESIZE', 100, '4', '100'),
('iINPIPESIZE', 150, '6', '150'), ('iINPIPESIZE', 200, '8', '200');

INSERT INTO PDRC_OPTION (LIST, KEY1, ID, TEXT) VALUES
('iINPIPESCHEDULE', NULL, 40, '40'), ('iINPIPESCHEDULE', NULL, 80, '80'),
('iINPIPESCHEDULE', 15, 160, '160'), ('iINPIPESCHEDULE', 25, 160, '160'),
('iINPIPESCHEDULE', 40, 160, '160'), ('iINPIPESCHEDULE', 50, 160, '160'), ('PIPE_OD', 15, 0.84, '21.3'),
('PIPE_OD', 25, 1.315, '33.4'), ('PIPE_OD', 40, 1.9, '48.3'), ('PIPE_OD', 50, 2.375, '60.3'),
('PIPE_OD', 80, 3.5, '88.9'), ('PIPE_OD', 100, 4.5, '114.3'), ('PIPE_OD', 150, 6.625, '168.3'),
('PIPE_OD', 200, 8.625, '219.1'), ('svsInletPipeSize', 15, 15, '8'), ('svsInletPipeSize', 25, 25, '30'),
('svsInletPipeSize', 40, 40, '68'), ('svsInletPipeSize', 50, 50, '120'), ('svsInletPipeSize', 80, 80, '270'),
('svsInletPipeSize', 100, 100, '480'), ('svsInletPipeSize', 150, 150, '1080'),
('svsInletPipeSize', 200, 200, '1920');

INSERT INTO PDRC_OPTION (LIST, KEY1, KEY2, ID, TEXT) VALUES
('PIPE_WALL', 15, 40, 0.109, '2.77'), ('PIPE_WALL', 15, 80, 0.147, '3.73'), ('PIPE_WALL', 15, 160, 0.188, '4.78'),
('PIPE_WALL', 25, 40, 0.133, '3.38'), ('PIPE_WALL', 25, 80, 0.179, '4.55'), ('PIPE_WALL', 25, 160, 0.25, '6.35'),
('PIPE_WALL', 40, 40, 0.145, '3.68'), ('PIPE_WALL', 40, 80, 0.2, '5.08'), ('PIPE_WALL', 40, 160, 0.281, '7.14'),
('PIPE_WALL', 50, 40, 0.154, '3.91'), ('PIPE_WALL', 50, 80, 0.218, '5.54'), ('PIPE_WALL', 50, 160, 0.344, '8.74'),
('PIPE_WALL', 80, 40, 0.216, '5.49'), ('PIPE_WALL', 80, 80, 0.3, '7.62'), ('PIPE_WALL', 100, 40, 0.237, '6.02'),
('PIPE_WALL', 100, 80, 0.337, '8.56'), ('PIPE_WALL', 150, 40, 0.28, '7.11'),
('PIPE_WALL', 150, 80, 0.432, '10.97'), ('PIPE_WALL', 200, 40, 0.322, '8.18'), ('PIPE_WALL', 200, 80, 0.5, '12.7');

-- Valve: types (the control lists 1, 2, 4, 5, 6, 8 and addresses them by position), generic body materials,
-- body materials (KEY1 the specific material id: ID/TEXT its generic material, TEXT2 its name), packing groups,
-- packings (ValvePacking: KEY1 the packing, ID/TEXT its group; PACKING_MATERIAL: KEY1 the group or -9999 "No
-- Preference"), rating systems and classes (TEXT2 the ASME class number; for a PN class, the one it stands for),
-- end types by rating system, leakage classes, trim characteristics, three-way services, fail positions by valve
-- type, actuator actions, bonnet types by valve type, number of stages by trim type.
INSERT INTO PDRC_OPTION (LIST, KEY1, ID, TEXT) VALUES
('Valve', NULL, 1, 'Globe, Reciprocating'), ('Valve', NULL, 2, 'Globe, Rotary'),
('Valve', NULL, 3, 'Butterfly, Rotary'), ('Valve', NULL, 4, 'Ball, Rotary'),
('Valve', NULL, 5, 'Angle, Reciprocating'), ('Valve', NULL, 6, 'Three Way, Reciprocating'),
('Valve', NULL, 7, 'Diaphragm, Reciprocating'), ('Valve', NULL, 8, 'Regulator'),
('iMATERIAL', NULL, 104, 'Carbon Steel'), ('iMATERIAL', NULL, 163, 'Stainless Steel'),
('iMATERIAL', NULL, 230, 'Chrome Moly'), ('iMATERIAL', NULL, 246, 'Low Temp Carbon Steel'),
('iMATERIAL', NULL, 562, 'Duplex Stainless Steel'), ('iMATERIAL', NULL, 574, 'Alloy 20'),
('iPacking', NULL, 1, 'PTFE'), ('iPacking', NULL, 2, 'Graphite'), ('iPacking', NULL, 3, 'Low Emission'),
('ValvePacking', 31, 1, 'PTFE'), ('ValvePacking', 32, 2, 'Graphite'), ('ValvePacking', 33, 3, 'Low Emission'),
('PACKING_MATERIAL', 1, 31, 'PTFE V-Ring'), ('PACKING_MATERIAL', 1, 33, 'Live-Loaded PTFE'),
('PACKING_MATERIAL', 2, 32, 'Braided Graphite'), ('PACKING_MATERIAL', 3, 33, 'Live-Loaded PTFE'),
('PACKING_MATERIAL', -9999, 31, 'PTFE V-Ring'), ('PACKING_MATERIAL', -9999, 32, 'Braided Graphite'),
('PACKING_MATERIAL', -9999, 33, 'Live-Loaded PTFE'), ('iRATING', NULL, 1, 'ASME'), ('iRATING', NULL, 2, 'EN'),
('iENDTYPE', 1, 1, 'RF Flanges'), ('iENDTYPE', 1, 2, 'RTJ Flanges'), ('iENDTYPE', 1, 5, 'NPT Screwed'),
('iENDTYPE', 2, 6, 'EN Flanges Type B1'), ('iENDTYPE', NULL, 3, 'Butt Weld'), ('iENDTYPE', NULL, 4, 'Socket Weld'),
('iLEAKAGECLASS', NULL, 2, 'II'), ('iLEAKAGECLASS', NULL, 3, 'III'), ('iLEAKAGECLASS', NULL, 4, 'IV'),
('iLEAKAGECLASS', NULL, 5, 'V'), ('iLEAKAGECLASS', NULL, 6, 'VI'), ('iTRIMTYPE', NULL, 1, 'Equal Percentage'),
('iTRIMTYPE', NULL, 2, 'Linear'), ('iTRIMTYPE', NULL, 3, 'Quick Opening'), ('iSERVICE', 6, 11, 'Mixing'),
('iSERVICE', 6, 12, 'Diverting'), ('iFAILSAFE4', 1, 1, 'Close'), ('iFAILSAFE4', 1, 2, 'Open'),
('iFAILSAFE4', 1, 3, 'Last'), ('iFAILSAFE4', 6, 4, 'Fail Close Upper Port'),
('iFAILSAFE4', 6, 5, 'Fail Open Upper Port'), ('iFAILSAFE', NULL, 1, 'No Preference'),
('iFAILSAFE', NULL, 2, 'Single Acting'), ('iFAILSAFE', NULL, 3, 'Double Acting'),
('BONNET_TYPE', 8, 4, 'Regulator Bonnet'), ('BONNET_TYPE', NULL, 1, 'Standard'),
('BONNET_TYPE', NULL, 2, 'Extension'), ('iePST_NumberOfStages', 3, 2, '2 stages'),
('iePST_NumberOfStages', NULL, 1, '1 stage');

INSERT INTO PDRC_OPTION (LIST, KEY1, ID, TEXT, TEXT2) VALUES
('ValveBodyMaterial', 1, 104, 'Carbon Steel', 'ASTM A216 WCB'),
('ValveBodyMaterial', 201, 104, 'Carbon Steel', 'ASTM A216 WCC'),
('ValveBodyMaterial', 202, 163, 'Stainless Steel', 'ASTM A351 CF8M'),
('ValveBodyMaterial', 203, 230, 'Chrome Moly', 'ASTM A217 WC9'),
('ValveBodyMaterial', 204, 246, 'Low Temp Carbon Steel', 'ASTM A352 LCC'),
('ValveBodyMaterial', 205, 562, 'Duplex Stainless Steel', 'ASTM A995 4A'),
('ValveBodyMaterial', 206, 574, 'Alloy 20', 'ASTM A351 CN7M'), ('iRATINGCLASS', 1, 1, 'Class 150', '150'),
('iRATINGCLASS', 1, 2, 'Class 300', '300'), ('iRATINGCLASS', 1, 3, 'Class 600', '600'),
('iRATINGCLASS', 1, 4, 'Class 900', '900'), ('iRATINGCLASS', 1, 5, 'Class 1500', '1500'),
('iRATINGCLASS', 1, 6, 'Class 2500', '2500'), ('iRATINGCLASS', 2, 11, 'PN 16', '150'),
('iRATINGCLASS', 2, 12, 'PN 40', '300'), ('iRATINGCLASS', 2, 13, 'PN 63', '600'),
('iRATINGCLASS', 2, 14, 'PN 100', '600');

-- Positioner (KEY1 as PDRC_LIST names: type, model, airset, gauge, agency, approval, double acting, fail
-- position) and tubing (KEY1 the tubing material; sizes are FITTING_SIZE_IDs) lists, actuation lists.
INSERT INTO PDRC_OPTION (LIST, KEY1, ID, TEXT) VALUES
('iPOSTYPE4', NULL, 1, 'Pneumatic'), ('iPOSTYPE4', NULL, 2, 'Electro-Pneumatic'), ('iPOSTYPE4', NULL, 3, 'Digital'),
('iPOSTYPE4', NULL, 5, 'Digital, superseded'),
('iPOSMODEL4', 1, 11, 'PP-10'), ('iPOSMODEL4', 2, 21, 'EP-20'), ('iPOSMODEL4', 3, 31, 'DP-10'),
('iPOSMODEL4', 3, 32, 'DP-32 HART'), ('iPOSMODEL4', 5, 51, 'DP-50'),
('iPOSDISPLAY', NULL, 1, '-'), ('iPOSDISPLAY', 31, 2, 'LCD'), ('iPOSDISPLAY', 32, 2, 'LCD'),
('iPOSDIAGNOSTIC', NULL, 1, '-'), ('iPOSDIAGNOSTIC', 31, 2, 'Standard'), ('iPOSDIAGNOSTIC', 31, 3, 'Advanced'),
('iPOSDIAGNOSTIC', 32, 2, 'Standard'), ('iPOSDIAGNOSTIC', 32, 3, 'Advanced'),
('iPOSSWITCH', NULL, 1, '-'), ('iPOSSWITCH', 21, 2, 'Limit Switches'), ('iPOSSWITCH', 31, 2, 'Limit Switches'),
('iPOSSWITCH', 31, 3, 'Position Transmitter 4-20 mA'), ('iPOSSWITCH', 32, 2, 'Limit Switches'),
('iPOSSWITCH', 32, 3, 'Position Transmitter 4-20 mA'),
('iPOSOFFSHORE', NULL, 1, '-'), ('iPOSOFFSHORE', NULL, 2, 'Offshore Service'),
('iPOSELECTCONN', 21, 1, '1/2 NPT'), ('iPOSELECTCONN', 31, 1, '1/2 NPT'), ('iPOSELECTCONN', 31, 2, 'M20 x 1.5'),
('iPOSELECTCONN', 32, 1, '1/2 NPT'), ('iPOSELECTCONN', 32, 2, 'M20 x 1.5'), ('iPOSELECTCONN', NULL, 3, '-'),
('iPOSAIRSET', NULL, 1, '-'), ('iPOSAIRSET', NULL, 2, 'Airset'), ('iPOSAIRSET', NULL, 3, 'Filter regulator'),
('iPOSAIRSETGAUGE', NULL, 1, '-'), ('iPOSAIRSETGAUGE', 2, 2, '1.5 inch st. st.'),
('iPOSAIRSETGAUGE', 2, 3, '2 inch st. st.'), ('iPOSAIRSETGAUGE', 3, 2, '1.5 inch st. st.'),
('iPOSAIRSETGAUGE', 3, 3, '2 inch st. st.'),
('iPOSGAUGEINTERNALS', NULL, 1, '-'), ('iPOSGAUGEINTERNALS', 2, 2, 'Brass'),
('iPOSGAUGEINTERNALS', 2, 3, 'Stainless Steel'), ('iPOSGAUGEINTERNALS', 3, 2, 'Brass'),
('iPOSGAUGEINTERNALS', 3, 3, 'Stainless Steel'),
('iPOSDOUBLEACTING', NULL, 1, '-'), ('iPOSDOUBLEACTING', 31, 2, 'Double Acting Relay'),
('iPOSDOUBLEACTING', 32, 2, 'Double Acting Relay'),
('iPOSAGENCY', NULL, 1, '-'), ('iPOSAGENCY', NULL, 2, 'FM'), ('iPOSAGENCY', NULL, 3, 'CSA'),
('iPOSAGENCY', NULL, 4, 'ATEX'),
('iPOSAPPROVALS', NULL, 1, '-'), ('iPOSAPPROVALS', 2, 11, 'Intrinsically Safe'),
('iPOSAPPROVALS', 2, 12, 'Explosion Proof'), ('iPOSAPPROVALS', 3, 21, 'Intrinsically Safe'),
('iPOSAPPROVALS', 3, 22, 'Explosion Proof'), ('iPOSAPPROVALS', 4, 31, 'Intrinsically safe'), ('iPOSAPPROVALS', 4, 32, 'Flameproof'),
('iPOSAPPROVALDESC', NULL, 1, '-'), ('iPOSAPPROVALDESC', 11, 2, 'Class I Div 1 Groups A-D'),
('iPOSAPPROVALDESC', 21, 2, 'Class I Div 1 Groups A-D'), ('iPOSAPPROVALDESC', 12, 3, 'Class I Div 1 Groups B-D'),
('iPOSAPPROVALDESC', 22, 3, 'Class I Div 1 Groups B-D'), ('iPOSAPPROVALDESC', 31, 4, 'II 1G Ex ia IIC T4'),
('iPOSAPPROVALDESC', 32, 5, 'II 2 G Ex d IIC T6'),
('Pneumatics', 2, 2, 'Double Acting'), ('Pneumatics', NULL, 1, 'Single Acting'),
('PositionerMFG', 0, 0, '-'), ('PositionerMFG', NULL, 1, 'Factory'),
('PositionerAction', 2, 2, 'Reverse'), ('PositionerAction', NULL, 1, 'Direct'),
('CamCharacteristics', NULL, 1, 'Linear'), ('CamCharacteristics', NULL, 2, 'Equal Percentage'),
('AirConnections', NULL, 1, '1/4 NPT'), ('AirConnections', NULL, 2, '1/2 NPT'),
('InputSignal', 1, 1, '3-15 psi'), ('InputSignal', 2, 2, '4-20 mA'), ('InputSignal', 3, 2, '4-20 mA'),
('InputSignal', 5, 2, '4-20 mA'),
('SpringRange', NULL, 1, '3-15 psi'), ('SpringRange', NULL, 2, '6-30 psi'),
('Controller', NULL, 1, '-'),
('Tropicalizatioin', NULL, 1, '-'), ('Tropicalizatioin', NULL, 2, 'Tropicalized'),
('RemoteMount', NULL, 1, '-'), ('RemoteMount', NULL, 2, 'Remote Mounted'),
('MountingKit', 0, 0, '-'), ('MountingKit', NULL, 1, 'Standard Mounting Kit'),
('CoverMaterial', NULL, 1, 'Aluminum'), ('CoverMaterial', NULL, 2, 'Stainless Steel'),
('CaseMaterial', NULL, 1, 'Aluminum'), ('CaseMaterial', NULL, 2, 'Stainless Steel'),
('InternalMaterial', NULL, 1, 'Standard'),
('PositionerGauges', 1, 2, 'Supply and Output Gauges'), ('PositionerGauges', NULL, 1, '-'),
('LightningProtection', NULL, 1, '-'),
('EpoxyCoating', NULL, 1, '-'), ('EpoxyCoating', NULL, 2, 'Epoxy Coated'),
('FirmwareDownload', NULL, 1, '-'),
('TightShutoff', NULL, 1, '-'), ('TightShutoff', NULL, 2, 'Tight Shutoff'),
('Sunshade', NULL, 1, '-'), ('Sunshade', NULL, 2, 'Sunshade'),
('ApprovalNote', 11, 2, 'Install per the control drawing'), ('ApprovalNote', 12, 2, 'Install per the control drawing'),
('ApprovalNote', 21, 2, 'Install per the control drawing'), ('ApprovalNote', 22, 2, 'Install per the control drawing'),
('ApprovalNote', 31, 3, 'Install per the certificate'), ('ApprovalNote', 32, 3, 'Install per the certificate'),
('ApprovalNote', NULL, 1, '-'),
('GS_ACCESS_MATERIAL', NULL, 1, '316 SS'), ('GS_ACCESS_MATERIAL', NULL, 2, 'Copper'),
('GS_ACCESS_MATERIAL', NULL, 3, 'Plastic'),
('GS_ACCESS_SIZING', 1, 1, '1/4 in'), ('GS_ACCESS_SIZING', 1, 2, '3/8 in'), ('GS_ACCESS_SIZING', 1, 3, '6 mm'),
('GS_ACCESS_SIZING', 1, 4, '8 mm'), ('GS_ACCESS_SIZING', 2, 1, '1/4 in'), ('GS_ACCESS_SIZING', 2, 2, '3/8 in'),
('GS_ACCESS_SIZING', 3, 1, '1/4 in'),
('GS_ACCESS_FITTINGTYPE', 1, 1, 'Compression'), ('GS_ACCESS_FITTINGTYPE', 2, 2, 'Brass Compression'),
('GS_ACCESS_FITTINGTYPE', 3, 3, 'Brass Push-In'),
('DIAPHRAGM_MATERIAL', NULL, 1, 'Nitrile'), ('DIAPHRAGM_MATERIAL', NULL, 2, 'EPDM'),
('YOKE_MATERIAL', NULL, 1, 'Ductile Iron'), ('YOKE_MATERIAL', NULL, 2, 'Carbon Steel'),
('LIMIT_STOP_OPEN', NULL, 1, '-'), ('LIMIT_STOP_OPEN', NULL, 2, 'Limit Stop Open'),
('LIMIT_STOP_CLOSE', 2, 2, 'Limit Stop Close'), ('LIMIT_STOP_CLOSE', NULL, 1, '-'),
('CV_ADJUSTMENT', NULL, 1, '-'), ('CV_ADJUSTMENT', 2, 2, 'Adjustable Travel'),
('CYLINDER_TUBE_MATERIAL', NULL, 1, 'Aluminum'), ('CYLINDER_TUBE_MATERIAL', NULL, 2, 'Carbon Steel');

INSERT INTO PDRC_MODEL VALUES
(1, '10 Globe', 1, 1, 'Top Guided', 1, 'Contoured',
    1, 'Flow to Open', 4, 'IV', 1, 'Threaded', 1, 'Unbalanced'),
(2, '20 Cage Globe', 1, 2, 'Cage Guided', 2, 'Cage',
    2, 'Flow to Close', 5, 'V', 2, 'Clamped', 2, 'Balanced'),
(22, '22 Multi-Stage Globe', 1, 2, 'Cage Guided', 3, 'Multi-Stage Cage',
    2, 'Flow to Close', 5, 'V', 2, 'Clamped', 2, 'Balanced'),
(14, '40 Eccentric Plug', 2, 3, 'Rotary', 5, 'Rotary Plug',
    1, 'Flow to Open', 4, 'IV', 3, 'Retained', 3, 'Eccentric'),
(15, '50 Segmented Ball', 4, 3, 'Rotary', 4, 'Ball',
    1, 'Flow to Open', 4, 'IV', 3, 'Retained', 4, 'Segmented Ball'),
(5, '30 Angle', 5, 1, 'Top Guided', 1, 'Contoured',
    2, 'Flow to Close', 4, 'IV', 1, 'Threaded', 1, 'Unbalanced'),
(3, '60 Three-Way', 6, 4, 'Three-Way', 11, 'Mixing',
    1, 'Flow to Open', 3, 'III', 1, 'Threaded', 1, 'Unbalanced'),
(54, '62 Three-Way', 6, 4, 'Three-Way', 12, 'Diverting',
    1, 'Flow to Open', 3, 'III', 1, 'Threaded', 1, 'Unbalanced'),
(8, '80 Regulator', 8, 5, 'Self-Operated', 8, 'Regulator Plug',
    1, 'Flow to Open', 4, 'IV', 1, 'Threaded', 1, 'Unbalanced');

-- model, inlet / valve / outlet size, rating class, body material, end type, rated Cv, max Cv
INSERT INTO PDRC_CANDIDATE VALUES
(1, 25, 25, 25, 1, 201, 1, 12, 14), (1, 50, 50, 50, 1, 201, 1, 46, 52), (1, 50, 50, 50, 2, 201, 1, 46, 52),
(1, 80, 80, 80, 2, 202, 1, 100, 115), (1, 100, 80, 100, 2, 201, 1, 100, 115), (1, 100, 100, 100, 3, 201, 1, 180, 205),
(1, 150, 150, 150, 3, 202, 1, 400, 450),
(2, 50, 50, 50, 1, 201, 1, 56, 63), (2, 80, 80, 80, 1, 201, 1, 130, 150), (2, 100, 100, 100, 2, 201, 1, 225, 260),
(2, 150, 150, 150, 2, 202, 1, 500, 575), (2, 200, 200, 200, 3, 201, 1, 880, 1000),
(22, 50, 50, 50, 3, 201, 3, 30, 35), (22, 80, 80, 80, 4, 203, 3, 70, 80), (22, 100, 100, 100, 4, 203, 3, 120, 140),
(14, 25, 25, 25, 1, 201, 1, 15, 18), (14, 50, 50, 50, 1, 201, 1, 60, 70), (14, 80, 80, 80, 2, 201, 1, 150, 175),
(14, 100, 100, 100, 2, 202, 1, 250, 290), (14, 150, 150, 150, 3, 201, 1, 560, 650),
(15, 25, 25, 25, 1, 202, 1, 30, 35), (15, 50, 50, 50, 1, 202, 1, 120, 140), (15, 80, 80, 80, 2, 201, 1, 290, 330),
(15, 100, 100, 100, 3, 201, 1, 520, 600), (15, 150, 150, 150, 3, 201, 1, 1150, 1300),
(5, 25, 25, 25, 1, 201, 1, 10, 12), (5, 50, 50, 50, 2, 201, 1, 40, 46), (5, 80, 80, 80, 3, 201, 1, 90, 104),
(5, 100, 100, 100, 3, 202, 1, 160, 185),
(3, 25, 25, 25, 1, 201, 1, 9, 11), (3, 50, 50, 50, 1, 201, 1, 36, 42), (3, 80, 80, 80, 2, 201, 1, 80, 92),
(3, 100, 100, 100, 2, 201, 1, 140, 160),
(54, 50, 50, 50, 1, 202, 1, 38, 44), (54, 80, 80, 80, 2, 202, 1, 85, 98), (54, 100, 100, 100, 3, 202, 1, 150, 172),
(8, 15, 15, 15, 1, 201, 5, 2.5, 3), (8, 25, 25, 25, 1, 201, 5, 6, 7), (8, 50, 50, 50, 2, 201, 1, 16, 19),
(8, 80, 80, 80, 2, 202, 1, 36, 41),
(2, 25, 25, 25, 1, 201, 1, 1.2, 1.4), (15, 15, 15, 15, 1, 202, 1, 0.9, 1.1),
(1, 40, 40, 40, 3, 201, 1, 34, 38), (1, 50, 50, 50, 3, 201, 1, 35, 40), (2, 80, 80, 80, 3, 201, 1, 130, 150),
(15, 80, 80, 80, 3, 202, 1, 200, 230);

-- TRIM_CHARACTERISTIC: the trim types (ID) of a trim characteristic (KEY1, an iTRIMTYPE id), for GetSolutions.
INSERT INTO PDRC_OPTION (LIST, KEY1, ID, TEXT) VALUES
('TRIM_CHARACTERISTIC', 1, 2, 'Cage'), ('TRIM_CHARACTERISTIC', 1, 4, 'Ball'), ('TRIM_CHARACTERISTIC', 2, 1, 'Contoured'),
('TRIM_CHARACTERISTIC', 2, 5, 'Rotary Plug'), ('TRIM_CHARACTERISTIC', 2, 11, 'Mixing'),
('TRIM_CHARACTERISTIC', 2, 12, 'Diverting'), ('TRIM_CHARACTERISTIC', 3, 3, 'Multi-Stage Cage'),
('TRIM_CHARACTERISTIC', 3, 8, 'Regulator Plug');

-- model, bonnet type, bonnet, studs, nuts, packing O-ring, bellows, stem, plug, seat, cage, packing, bushing
INSERT INTO PDRC_TRIM VALUES
(NULL, 1, 'Standard', 201, 'ASTM A216 WCC', 51, 'B7', 52, '2H', 0, '-', 0, '-',
    41, '316 SST', 41, '316 SST', 41, '316 SST', 41, '316 SST', 31, 'PTFE V-Ring', 41, '316 SST'),
(NULL, 1, 'Standard', 201, 'ASTM A216 WCC', 51, 'B7', 52, '2H', 0, '-', 0, '-',
    42, '17-4 PH', 43, '316 SST/Stellite', 43, '316 SST/Stellite', 44, '416 SST', 31, 'PTFE V-Ring', 45, 'Stellite'),
(NULL, 1, 'Standard', 201, 'ASTM A216 WCC', 51, 'B7', 52, '2H', 0, '-', 0, '-',
    41, '316 SST', 41, '316 SST', 41, '316 SST', 41, '316 SST', 32, 'Braided Graphite', 41, '316 SST'),
(NULL, 1, 'Standard', 201, 'ASTM A216 WCC', 51, 'B7', 52, '2H', 0, '-', 0, '-',
    42, '17-4 PH', 43, '316 SST/Stellite', 43, '316 SST/Stellite', 44, '416 SST', 32, 'Braided Graphite', 45, 'Stellite'),
(NULL, 1, 'Standard', 201, 'ASTM A216 WCC', 51, 'B7', 52, '2H', 61, 'FKM', 0, '-',
    41, '316 SST', 41, '316 SST', 41, '316 SST', 41, '316 SST', 33, 'Live-Loaded PTFE', 41, '316 SST'),
(NULL, 1, 'Standard', 201, 'ASTM A216 WCC', 51, 'B7', 52, '2H', 61, 'FKM', 0, '-',
    42, '17-4 PH', 43, '316 SST/Stellite', 43, '316 SST/Stellite', 44, '416 SST', 33, 'Live-Loaded PTFE', 45, 'Stellite'),
(8, 4, 'Regulator Bonnet', 201, 'ASTM A216 WCC', 51, 'B7', 52, '2H', 0, '-', 0, '-',
    41, '316 SST', 41, '316 SST', 41, '316 SST', 0, '-', 31, 'PTFE V-Ring', 41, '316 SST'),
(8, 4, 'Regulator Bonnet', 201, 'ASTM A216 WCC', 51, 'B7', 52, '2H', 0, '-', 0, '-',
    41, '316 SST', 41, '316 SST', 41, '316 SST', 0, '-', 32, 'Braided Graphite', 41, '316 SST'),
(8, 4, 'Regulator Bonnet', 201, 'ASTM A216 WCC', 51, 'B7', 52, '2H', 61, 'FKM', 0, '-',
    41, '316 SST', 41, '316 SST', 41, '316 SST', 0, '-', 33, 'Live-Loaded PTFE', 41, '316 SST');

INSERT INTO PDRC_MESSAGE VALUES
(100, 3, 'Sizing complete'),
(150, 2, 'Valve opening above 80% at the maximum flow'),
(160, 1, 'Body too big for the conditions'),
(163, 1, 'Size rejected for the conditions'),
(170, 2, 'Valve opening below 10% at the minimum flow'),
(285, 1, 'Parting line of the seat too severe at the outlet'),
(3070, 1, 'Back pressure ratio at the seat parting line too severe'),
(4001, 1, 'Inlet pressure, pressure drop and flow rate must be above zero'),
(4014, 2, 'Molecular weight above 30.06'),
(4020, 2, 'Predicted noise above the limit'),
(4030, 2, 'Outlet velocity above the limit'),
(5010, 1, 'No actuator sizing configuration data returned'),
(5020, 1, 'No actuator of this type gives the thrust needed to shut off'),
(5140, 1, 'Short circuit'),
(5160, 1, 'Size rejected for the conditions'),
(5210, 1, 'Size rejected for the conditions'),
(5250, 1, 'Cv higher than computed'),
(9999, 1, 'Missing trim option to size the actuator');
