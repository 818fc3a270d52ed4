-- Tables and rows of the pricing control stand-in (stubs/Axmnpricing), applied to MNSS.mdb.
-- PRC_PRICE_LIST: a price list's region data. PRICE_KEY is the list's key; no pass phrase is known to open it.
CREATE TABLE PRC_PRICE_LIST (
    PRICE_LIST_ID INTEGER PRIMARY KEY,
    CURRENCY TEXT COLLATE NOCASE,
    INCLUDED TEXT COLLATE NOCASE,
    FACTORY_ID INTEGER,
    PRICE_KEY TEXT COLLATE NOCASE NOT NULL CHECK (replace(PRICE_KEY, '-', '') <> '')
);
INSERT INTO PRC_PRICE_LIST VALUES (1, 'USD', 'Packing', 1, '78WKJ9KKR59TWRWQNX7XOK5GXO2TY7MM');
INSERT INTO PRC_PRICE_LIST VALUES (2, 'EUR', 'Packing, Freight', 2, 'JXR4S56K6PUIQ4N93YL3XKXMVU9MSNOQ');

-- PRC_PRICE: list price of option OPTION_ID in pricing input slot SLOT at factory FACTORY_ID ('CF' = factory quotes).
-- Slots: 0 valve model, 2 valve size, 5 body material (the configurator's ids), 58 actuator model, 59 actuator size
-- (the sizing control's ids).
CREATE TABLE PRC_PRICE (
    FACTORY_ID INTEGER,
    SLOT INTEGER,
    OPTION_ID INTEGER,
    LIST_PRICE TEXT COLLATE NOCASE,
    DESCRIPTION TEXT COLLATE NOCASE
);
INSERT INTO PRC_PRICE VALUES (1, 0, 1, '2400', 'Valve model 1');
INSERT INTO PRC_PRICE VALUES (1, 0, 2, '2950', 'Valve model 2');
INSERT INTO PRC_PRICE VALUES (1, 0, 3, '1800', 'Valve model 3');
INSERT INTO PRC_PRICE VALUES (1, 0, 4, '3100', 'Valve model 4');
INSERT INTO PRC_PRICE VALUES (1, 0, 5, '1650', 'Valve model 5');
INSERT INTO PRC_PRICE VALUES (1, 0, 6, '2200', 'Valve model 6');
INSERT INTO PRC_PRICE VALUES (1, 0, 7, '3600', 'Valve model 7');
INSERT INTO PRC_PRICE VALUES (1, 0, 8, '1950', 'Valve model 8');
INSERT INTO PRC_PRICE VALUES (1, 0, 14, '2700', 'Valve model 14');
INSERT INTO PRC_PRICE VALUES (1, 0, 15, '2500', 'Valve model 15');
INSERT INTO PRC_PRICE VALUES (1, 0, 22, '4200', 'Valve model 22');
INSERT INTO PRC_PRICE VALUES (1, 0, 54, '2300', 'Valve model 54');
INSERT INTO PRC_PRICE VALUES (1, 2, 15, '0', 'Size 0.5 in');
INSERT INTO PRC_PRICE VALUES (1, 2, 25, '150', 'Size 1 in');
INSERT INTO PRC_PRICE VALUES (1, 2, 40, '320', 'Size 1.5 in');
INSERT INTO PRC_PRICE VALUES (1, 2, 50, '540', 'Size 2 in');
INSERT INTO PRC_PRICE VALUES (1, 2, 80, '810', 'Size 3 in');
INSERT INTO PRC_PRICE VALUES (1, 2, 100, '1200', 'Size 4 in');
INSERT INTO PRC_PRICE VALUES (1, 2, 150, '1750', 'Size 6 in');
INSERT INTO PRC_PRICE VALUES (1, 2, 200, '2400', 'Size 8 in');
INSERT INTO PRC_PRICE VALUES (1, 5, 201, '0', 'Carbon steel body');
INSERT INTO PRC_PRICE VALUES (1, 5, 202, '640', 'Stainless steel body');
INSERT INTO PRC_PRICE VALUES (1, 5, 203, 'CF', 'Alloy body');
INSERT INTO PRC_PRICE VALUES (1, 5, 204, '380', 'Low temperature carbon steel body');
INSERT INTO PRC_PRICE VALUES (1, 5, 205, 'CF', 'Duplex body');
INSERT INTO PRC_PRICE VALUES (1, 5, 206, 'CF', 'Alloy 20 body');
INSERT INTO PRC_PRICE VALUES (1, 58, 1, '900', 'Actuator model 1');
INSERT INTO PRC_PRICE VALUES (1, 58, 2, '1300', 'Actuator model 2');
INSERT INTO PRC_PRICE VALUES (1, 58, 3, '1100', 'Actuator model 3');
INSERT INTO PRC_PRICE VALUES (1, 59, 1, '0', 'Actuator size 1');
INSERT INTO PRC_PRICE VALUES (1, 59, 2, '250', 'Actuator size 2');
INSERT INTO PRC_PRICE VALUES (1, 59, 3, '480', 'Actuator size 3');
INSERT INTO PRC_PRICE VALUES (1, 59, 4, '760', 'Actuator size 4');
INSERT INTO PRC_PRICE VALUES (2, 0, 1, '2600', 'Valve model 1');
INSERT INTO PRC_PRICE VALUES (2, 0, 2, '3150', 'Valve model 2');
INSERT INTO PRC_PRICE VALUES (2, 0, 3, '1900', 'Valve model 3');
INSERT INTO PRC_PRICE VALUES (2, 0, 4, '3300', 'Valve model 4');
INSERT INTO PRC_PRICE VALUES (2, 2, 15, '0', 'Size 0.5 in');
INSERT INTO PRC_PRICE VALUES (2, 2, 25, '170', 'Size 1 in');
INSERT INTO PRC_PRICE VALUES (2, 2, 40, '350', 'Size 1.5 in');
INSERT INTO PRC_PRICE VALUES (2, 2, 50, '590', 'Size 2 in');
INSERT INTO PRC_PRICE VALUES (2, 5, 202, '700', 'Stainless steel body');
INSERT INTO PRC_PRICE VALUES (2, 5, 203, 'CF', 'Alloy body');
