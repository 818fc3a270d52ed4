-- Table and rows of the lead-time library stand-in (stubs/MNLead), the whole of MNLead.mdb.
-- LEAD_TIME: weeks that factory FACTORY (facility FACILITY_ID) needs for a valve type, valve model (the configurator's
-- ids) and actuator type (1 spring and diaphragm, 3 piston).
CREATE TABLE LEAD_TIME (
    FACILITY_ID INTEGER,
    FACTORY TEXT COLLATE NOCASE,
    VALVE_TYPE_ID INTEGER,
    VALVE_MODEL_ID INTEGER,
    ACTUATOR_TYPE_ID INTEGER,
    WEEKS INTEGER
);
INSERT INTO LEAD_TIME VALUES (1, 'North Plant', 1, 1, 1, 8);
INSERT INTO LEAD_TIME VALUES (2, 'East Plant', 1, 1, 1, 6);
INSERT INTO LEAD_TIME VALUES (1, 'North Plant', 1, 2, 1, 10);
INSERT INTO LEAD_TIME VALUES (2, 'East Plant', 1, 2, 1, 12);
INSERT INTO LEAD_TIME VALUES (3, 'South Plant', 1, 2, 1, 7);
INSERT INTO LEAD_TIME VALUES (1, 'North Plant', 1, 1, 3, 11);
INSERT INTO LEAD_TIME VALUES (2, 'East Plant', 1, 1, 3, 9);
INSERT INTO LEAD_TIME VALUES (1, 'North Plant', 2, 14, 1, 6);
INSERT INTO LEAD_TIME VALUES (3, 'South Plant', 2, 14, 1, 5);
INSERT INTO LEAD_TIME VALUES (1, 'North Plant', 4, 15, 1, 14);
INSERT INTO LEAD_TIME VALUES (2, 'East Plant', 4, 15, 1, 9);
INSERT INTO LEAD_TIME VALUES (1, 'North Plant', 5, 5, 1, 4);
INSERT INTO LEAD_TIME VALUES (2, 'East Plant', 5, 5, 1, 5);
INSERT INTO LEAD_TIME VALUES (1, 'North Plant', 6, 3, 3, 9);
INSERT INTO LEAD_TIME VALUES (3, 'South Plant', 6, 3, 3, 7);
INSERT INTO LEAD_TIME VALUES (1, 'North Plant', 1, 22, 1, 12);
INSERT INTO LEAD_TIME VALUES (2, 'East Plant', 1, 22, 1, 10);
INSERT INTO LEAD_TIME VALUES (1, 'North Plant', 8, 8, 1, 8);
INSERT INTO LEAD_TIME VALUES (3, 'South Plant', 8, 8, 1, 8);
INSERT INTO LEAD_TIME VALUES (1, 'North Plant', 1, 2, 3, 13);
INSERT INTO LEAD_TIME VALUES (3, 'South Plant', 1, 2, 3, 9);
INSERT INTO LEAD_TIME VALUES (1, 'North Plant', 4, 15, 3, 16);
