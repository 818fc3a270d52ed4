-- User library (.vul in the Personal folder, QSRC.m_vulconn and ucGuidedSell.m_vulconn): the
-- tables and columns that the project's SQL reads and writes, as SQLite.

-- Guided-sell user defaults, read by id (QSRC.GetGSUserDefault), written by ATTRIBNAME.
CREATE TABLE GS_USERDEFAULTS (
    ID INTEGER,
    GDESC TEXT COLLATE NOCASE,
    ATTRIBNAME TEXT COLLATE NOCASE,
    ATTRIBVALUE TEXT COLLATE NOCASE,
    ATTRIBTYPE TEXT COLLATE NOCASE,
    FATTRIBVALUE DOUBLE,
    USER_ID TEXT COLLATE NOCASE
);

-- Price lists the user has unlocked with their pass phrase.
CREATE TABLE SEC_PRICE_LIST (
    PRICE_LIST_ID INTEGER,
    SEC_HASH_KEY TEXT COLLATE NOCASE
);
