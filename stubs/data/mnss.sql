-- Sample rows of the product library (MNSS.mdb), for the tables of src/GSCtrl/Schema/mnss.sql.
-- Languages: 1 English, 2 French. Factory 1 is the factory of every sample quote line.

-- Quality plans: note type 3 (painting) is the paint procedure; plan 41 has no French text.
INSERT INTO NOTETYPE_LNG VALUES
 (1, 1, 'General'), (2, 1, 'Documentation'), (3, 1, 'Painting'), (4, 1, 'Functional tests'), (5, 1, 'Non-destructive examination'),
 (1, 2, 'Général'), (2, 2, 'Documentation'), (3, 2, 'Peinture'), (4, 2, 'Essais fonctionnels'), (5, 2, 'Contrôles non destructifs');
INSERT INTO SUBNOTETYPE_LNG VALUES
 (1, 1, 'Cleaning'), (2, 1, 'Packaging'), (3, 1, 'Certificates'), (4, 1, 'Pressure test'), (5, 1, 'Seat leakage'), (6, 1, 'NACE'), (7, 1, 'Paint system'),
 (1, 2, 'Nettoyage'), (2, 2, 'Emballage'), (3, 2, 'Certificats'), (4, 2, 'Épreuve'), (5, 2, 'Étanchéité du siège'), (6, 2, 'NACE'), (7, 2, 'Système de peinture');
INSERT INTO QPLANS_LNG VALUES
 (4, 1, 'QP-004', 'Standard paint system', 'Blast clean to SA 2.5, epoxy primer and polyurethane top coat.', 'FP-PNT-004', 'ISO 12944'),
 (6, 1, 'QP-006', 'Custom paint procedure', 'Paint to the customer procedure named in the note reference.', 'FP-PNT-006', 'Customer specification'),
 (11, 1, 'QP-011', 'Standard cleaning', 'Parts degreased and cleaned before assembly.', 'FP-CLN-011', 'ISO 9001'),
 (12, 1, 'QP-012', 'Export packing', 'Seaworthy wooden crate with desiccant.', 'FP-PCK-012', 'ISPM 15'),
 (21, 1, 'QP-021', 'Material certificates', 'EN 10204 3.1 certificates for pressure-retaining parts.', 'FP-DOC-021', 'EN 10204'),
 (31, 1, 'QP-031', 'Hydrostatic test', 'Shell test at 1.5 times the rated pressure.', 'FP-HT-031', 'ASME B16.34'),
 (32, 1, 'QP-032', 'Seat leakage test', 'Seat leakage test to class IV.', 'FP-SL-032', 'ANSI/FCI 70-2'),
 (41, 1, 'QP-041', 'NACE compliance', 'Wetted parts to NACE MR0175.', 'FP-NACE-041', 'NACE MR0175'),
 (4, 2, 'QP-004', 'Système de peinture standard', 'Sablage SA 2.5, primaire époxy et finition polyuréthane.', 'FP-PNT-004 (FR)', 'ISO 12944'),
 (6, 2, 'QP-006', 'Procédure de peinture spécifique', 'Peinture selon la procédure client citée en référence.', 'FP-PNT-006 (FR)', 'Spécification client'),
 (11, 2, 'QP-011', 'Nettoyage standard', 'Pièces dégraissées et nettoyées avant montage.', 'FP-CLN-011 (FR)', 'ISO 9001'),
 (12, 2, 'QP-012', 'Emballage export', 'Caisse bois maritime avec déshydratant.', 'FP-PCK-012 (FR)', 'NIMP 15'),
 (21, 2, 'QP-021', 'Certificats matière', 'Certificats EN 10204 3.1 des pièces sous pression.', 'FP-DOC-021 (FR)', 'EN 10204'),
 (31, 2, 'QP-031', 'Épreuve hydrostatique', 'Épreuve du corps à 1,5 fois la pression nominale.', 'FP-HT-031 (FR)', 'ASME B16.34'),
 (32, 2, 'QP-032', 'Essai d''étanchéité du siège', 'Essai d''étanchéité du siège en classe IV.', 'FP-SL-032 (FR)', 'ANSI/FCI 70-2');
INSERT INTO FACTORY_QPLANS_L VALUES
 (1, 4, 3, 7, 1), (1, 6, 3, 7, 0), (1, 11, 1, 1, 1), (1, 12, 1, 2, 0), (1, 21, 2, 3, 1), (1, 31, 4, 4, 1), (1, 32, 4, 5, 0), (1, 41, 5, 6, 0),
 (2, 11, 1, 1, 1), (2, 31, 4, 4, 1);

-- Standard technical notes; SYS12 has no French text.
INSERT INTO SYSFACTORYNOTES_LNG VALUES
 ('SYS05', 1, 'Flow direction', 'Install with flow under the plug, as marked on the body.'),
 ('SYS05', 2, 'Sens d''écoulement', 'Installer avec l''écoulement sous le clapet, selon le marquage du corps.'),
 ('SYS12', 1, 'Storage', 'Store indoors in the original packing until installation.');

INSERT INTO LIQUIDPROPERTIES_LNG VALUES (1, 1, 'Water'), (2, 1, 'Crude oil'), (1, 2, 'Eau'), (2, 2, 'Pétrole brut');
INSERT INTO GASPROPERTIES_LNG VALUES (1, 1, 'Natural gas'), (2, 1, 'Nitrogen'), (1, 2, 'Gaz naturel'), (2, 2, 'Azote');

-- Translated line parameters: body material, plug material (generic name when the line asks for
-- it) and actuator action.
INSERT INTO PARM_LANGUAGE_L VALUES
 ('Parameters.Sizing.ValveActuator.ValveSelection.sBodyMaterial', 'Parameters.Sizing.ValveActuator.ValveSelection.iBodyMaterial', 'MATERIAL_LNG', 'MATERIAL_ID', 'MATERIAL', 0, 'Parameters.Specials.bBodyMaterial', ''),
 ('Parameters.Configuration.Materials.sPlug', 'Parameters.Configuration.Materials.iPlug', 'MATERIAL_LNG', 'MATERIAL_ID', 'MATERIAL', 1, 'Parameters.Specials.bMatPlug', 'UserDefaults.bGenericPlugMatl'),
 ('Parameters.Sizing.ValveActuator.Actuator.sAction', 'Parameters.Sizing.ValveActuator.Actuator.iAction', 'AIRACTION_LNG', 'AIR_ACTION_ID', 'AIR_ACTION', 0, 'Special.Actuator.bAction', '');

-- Numeric control-valve parameters: the service grid (rows except the sound level, row 24) and the
-- other numbers guided sell writes.
WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 36)
INSERT INTO BTL_PARAM
SELECT 'Parameters.Sizing.ServiceData.ServiceConditions.Condition' || c.i || '.' || s.x, 1, 1
FROM n AS c, (SELECT 'fRow' || i AS x FROM n WHERE i <> 24
 UNION ALL VALUES ('fFp'), ('fInitialSuperheat'), ('fInletSpVolume'), ('fValveInletVelocity'), ('fValveOutletVelocity')) AS s
WHERE c.i <= 8
UNION ALL SELECT column1, 1, 1 FROM (VALUES
 ('Actuator.dTravel'), ('Actuator.fForceToClose'), ('Actuator.fForceToOpen'), ('Actuator.fLimitStopCloseTravelPct'),
 ('Actuator.fLimitStopOpenTravelPct'), ('Actuator.fSetAtPressure'), ('Parameters.Configuration.Valve.fInletSize'),
 ('Parameters.Configuration.Valve.fOutletSize'), ('Parameters.HiddenParms.fMaxAllowNoise'), ('Parameters.HiddenParms.ftravel'),
 ('Parameters.Sizing.ServiceData.OptionalInput.fDesignPressure'), ('Parameters.Sizing.ServiceData.OptionalInput.fDesignTemperature'),
 ('Parameters.Sizing.ServiceData.OptionalInput.fShutoffDP'), ('Parameters.Sizing.ServiceData.PipeData.fInletOD'),
 ('Parameters.Sizing.ServiceData.PipeData.fInletSizeMM'), ('Parameters.Sizing.ServiceData.PipeData.fInletWall'),
 ('Parameters.Sizing.ServiceData.PipeData.fOutletOD'), ('Parameters.Sizing.ServiceData.PipeData.fOutletSizeMM'),
 ('Parameters.Sizing.ServiceData.PipeData.fOutletWall'), ('Parameters.Sizing.ValveActuator.Actuator.fActuatorLimitOpen'),
 ('Parameters.Sizing.ValveActuator.Actuator.fAvailSupply'), ('Parameters.Sizing.ValveActuator.Actuator.fDPPreLoad'),
 ('Parameters.Sizing.ValveActuator.Actuator.fMaxDPSupply'), ('Parameters.Sizing.ValveActuator.Actuator.fMaximumPl'),
 ('Parameters.Sizing.ValveActuator.Actuator.fPreLoad'), ('Parameters.Sizing.ValveActuator.Actuator.fShowMaxPressureDrop'),
 ('Parameters.Sizing.ValveActuator.Actuator.fShutoffDP'), ('Parameters.Sizing.ValveActuator.Actuator.fSpringRangeMax'),
 ('Parameters.Sizing.ValveActuator.Actuator.fSpringRangeMin'), ('Parameters.Sizing.ValveActuator.Actuator.fWithMaxSupply'),
 ('Parameters.Sizing.ValveActuator.ValveSelection.fAdjCv'), ('Parameters.Sizing.ValveActuator.ValveSelection.fRatedCv'),
 ('Parameters.Sizing.ValveActuator.ValveSelection.fValveSize'), ('Parameters.Sizing.ValveActuator.ValveSelection.fValveSizeIn'),
 ('ServiceData.fMinDesignTemperature'));

-- Cv curves: 1 is quadratic below and above 50% travel (11% Cv at 25%, 61.75% at 75%), 2 is linear.
INSERT INTO CURVEFIT_S VALUES
 (1, 0.5, 0.01, 0.2, 0.8, 0, 0, 0, -0.08, 0.48, 0.6, 0, 0, 0),
 (2, 0.5, 0, 1, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0);

-- ITP catalogue. Options 1, 2, 5, 6, 7, 8 are the defaults of type 1 (Standard ITP); 20-32 are
-- non-standard (categories 3-6 and subcategories from 22 make the "Special" plan); subcategory 0 is
-- "no sub-subcategory".
INSERT INTO ITP_CATEGORY_M VALUES (1, 1), (2, 2), (3, 3), (4, 4), (5, 5), (6, 6);
INSERT INTO ITP_CATEGORY_LNG VALUES
 (1, 1, 'Documentation'), (2, 1, 'Materials'), (3, 1, 'Manufacturing controls'), (4, 1, 'Tests'), (5, 1, 'Final inspection'), (6, 1, 'Painting and packing'),
 (1, 2, 'Documentation'), (2, 2, 'Matériaux'), (3, 2, 'Contrôles de fabrication'), (4, 2, 'Essais'), (5, 2, 'Inspection finale'), (6, 2, 'Peinture et emballage');
INSERT INTO ITP_SUBCATEGORY_M VALUES (0, 0), (10, 10), (11, 11), (22, 22), (23, 23), (24, 24), (25, 25), (26, 26), (30, 30), (31, 31), (32, 32);
INSERT INTO ITP_SUBCATEGORY_LNG VALUES
 (0, 1, '-'), (10, 1, 'Certificates'), (11, 1, 'Material certificates'), (22, 1, 'Pressure tests'), (23, 1, 'Functional tests'),
 (24, 1, 'Positive material identification'), (25, 1, 'NACE'), (26, 1, 'Visual and dimensional'), (30, 1, 'Body'), (31, 1, 'Trim'), (32, 1, 'Bolting'),
 (0, 2, '-'), (10, 2, 'Certificats'), (11, 2, 'Certificats matière'), (22, 2, 'Essais de pression'), (23, 2, 'Essais fonctionnels'),
 (24, 2, 'Identification positive des matériaux'), (25, 2, 'NACE'), (26, 2, 'Visuel et dimensionnel'), (30, 2, 'Corps'), (31, 2, 'Équipement interne'), (32, 2, 'Boulonnerie');
INSERT INTO ITP_REQUIREMENT_M VALUES (1, 1), (2, 2), (3, 3), (4, 4), (5, 5), (6, 6), (7, 7), (8, 8), (9, 9), (10, 10), (11, 11), (12, 12), (13, 13);
INSERT INTO ITP_REQUIREMENT_LNG VALUES
 (1, 1, 'Certificate of conformity'), (2, 1, 'Material certificates for pressure parts'), (3, 1, 'Hydrostatic shell test'),
 (4, 1, 'Seat leakage test'), (5, 1, 'Stroke test'), (6, 1, 'Final visual and dimensional inspection'),
 (7, 1, 'NACE certificate of compliance, exposed parts'), (8, 1, 'NACE hardness test, exposed parts'), (9, 1, 'NACE hardness test, exposed bolting'),
 (10, 1, 'PMI certificate of compliance, body'), (11, 1, 'PMI test report, body'), (12, 1, 'PMI test report, trim'), (13, 1, 'Packing leakage test'),
 (1, 2, 'Certificat de conformité'), (2, 2, 'Certificats matière des pièces sous pression'), (3, 2, 'Épreuve hydrostatique du corps'),
 (4, 2, 'Essai d''étanchéité du siège'), (5, 2, 'Essai de course'), (6, 2, 'Contrôle visuel et dimensionnel final'),
 (7, 2, 'Certificat de conformité NACE, pièces exposées'), (8, 2, 'Essai de dureté NACE, pièces exposées'), (9, 2, 'Essai de dureté NACE, boulonnerie exposée'),
 (10, 2, 'Certificat IPM, corps'), (11, 2, 'Rapport d''essai IPM, corps'), (12, 2, 'Rapport d''essai IPM, équipement interne'), (13, 2, 'Essai d''étanchéité de la garniture');
INSERT INTO ITP_STANDARDS_M VALUES (1, 1), (2, 2), (3, 3), (4, 4), (5, 5), (6, 6);
INSERT INTO ITP_STANDARDS_LNG VALUES
 (1, 1, 'ASME B16.34'), (2, 1, 'ANSI/FCI 70-2'), (3, 1, 'ASTM E1476'), (4, 1, 'NACE MR0175'), (5, 1, 'EN 10204 3.1'), (6, 1, 'Manufacturer standard'),
 (1, 2, 'ASME B16.34'), (2, 2, 'ANSI/FCI 70-2'), (3, 2, 'ASTM E1476'), (4, 2, 'NACE MR0175'), (5, 2, 'EN 10204 3.1'), (6, 2, 'Standard du fabricant');
INSERT INTO ITP_ACCEPT_LNG VALUES
 (1, 1, 'No visible leakage'), (2, 1, 'Class IV'), (3, 1, 'Per material specification'), (4, 1, 'Per NACE MR0175'), (5, 1, 'Per drawing'), (6, 1, '-'),
 (1, 2, 'Aucune fuite visible'), (2, 2, 'Classe IV'), (3, 2, 'Selon spécification matière'), (4, 2, 'Selon NACE MR0175'), (5, 2, 'Selon plan'), (6, 2, '-');
INSERT INTO ITP_SAMPLING_PLAN_LNG VALUES
 (1, 1, '100%'), (2, 1, '10% min 1'), (3, 1, '-'),
 (1, 2, '100 %'), (2, 2, '10 % min. 1'), (3, 2, '-');
INSERT INTO ITP_PROCEDURES_LNG VALUES
 (1, 1, 'QP-HT-01'), (2, 1, 'QP-SL-02'), (3, 1, 'QP-PMI-03'), (4, 1, 'QP-VI-04'), (5, 1, 'None'), (6, 1, 'QP-NACE-05'),
 (1, 2, 'QP-HT-01'), (2, 2, 'QP-SL-02'), (3, 2, 'QP-PMI-03'), (4, 2, 'QP-VI-04'), (5, 2, 'Aucune'), (6, 2, 'QP-NACE-05');
INSERT INTO ITP_QUALITYPLAN VALUES
 (1, 'Hydrostatic Pressure Test'), (2, 'Retaining Part Tightness'), (3, 'Plug-Seat Leakage Test'), (4, 'Packing Leakage Test'),
 (5, 'Final inspection'), (6, 'Functional Test'), (7, 'Stroking Test'), (8, 'PMI Certificate of Compliance'), (9, 'PMI Test report'),
 (10, 'Nace Certificate of Compliance'), (11, 'Nace Test report'), (12, 'Material Certificates');
-- option, category, subcategory, sub-subcategory, requirement, standard, acceptance, sampling,
-- procedure, BOM impact, routing impact, test
INSERT INTO ITP_OPTION_M VALUES
 (1, 1, 10, 0, 1, 5, 6, 3, 5, 0, 0, 12),
 (2, 2, 11, 0, 2, 5, 3, 1, 5, 0, 0, 12),
 (5, 4, 22, 0, 3, 1, 1, 1, 1, 0, 1, 1),
 (6, 4, 22, 0, 4, 2, 2, 1, 2, 0, 1, 3),
 (7, 4, 23, 0, 5, 6, 5, 1, 4, 0, 0, 7),
 (8, 5, 26, 0, 6, 6, 5, 1, 4, 0, 0, 5),
 (9, 4, 22, 0, 13, 2, 1, 1, 2, 0, 0, 4),
 (20, 3, 25, 30, 7, 4, 4, 1, 5, 1, 0, 10),
 (21, 3, 25, 30, 8, 4, 4, 2, 6, 1, 1, 11),
 (23, 3, 25, 32, 9, 4, 4, 2, 6, 0, 0, 11),
 (28, 3, 24, 30, 10, 3, 3, 1, 3, 1, 0, 8),
 (31, 3, 24, 30, 11, 3, 3, 2, 3, 0, 1, 9),
 (32, 3, 24, 31, 12, 3, 3, 2, 3, 0, 1, 9);
INSERT INTO ITP_L SELECT ITP_OPTION_ID, ITP_CATEGORY_ID, ITP_SUBCATEGORY_ID, ITP_SUBCATEGORYUI_ID, ITP_REQUIREMENT_ID,
 ITP_STANDARD_ID, ITP_ACCEPTCRITERIA_ID, ITP_SAMPLINGPLAN_ID, ITP_PROCEDURE_ID, ITP_BOM_IMPACT, ITP_ROUTING_IMPACT FROM ITP_OPTION_M;
INSERT INTO ITP_DEFAULT_L VALUES (1, 1), (1, 2), (1, 5), (1, 6), (1, 7), (1, 8), (2, 1), (2, 2), (2, 5), (2, 6), (2, 7), (2, 8), (2, 20);
INSERT INTO ITP_TYPE_LNG VALUES
 (1, 1, 'Standard ITP'), (2, 1, 'Standard + Nace'), (3, 1, 'Standard + PMI'), (4, 1, 'Standard + ASME B16-34 special class'),
 (5, 1, 'Standard + European directive'), (6, 1, 'Standard + European directive + Nace'), (7, 1, 'Special'),
 (8, 1, 'Standard + European Directive + PMI'), (9, 1, 'Standard + European directive + ATEX'),
 (1, 2, 'PIT standard'), (2, 2, 'PIT standard + NACE'), (7, 2, 'Spécial');

-- Valve and actuator options (ids 1-4 for body materials match the sample lines).
INSERT INTO MATERIAL_LNG VALUES
 (1, 1, 'ASTM A216 WCB', 'Carbon steel'), (2, 1, 'ASTM A351 CF8M', 'Stainless steel'), (3, 1, 'ASTM A217 WC9', 'Alloy steel'), (4, 1, '316 SST', 'Stainless steel'),
 (1, 2, 'ASTM A216 WCB (acier moulé)', 'Acier carbone'), (2, 2, 'ASTM A351 CF8M (inox moulé)', 'Acier inoxydable'), (4, 2, '316 inox', 'Acier inoxydable');
INSERT INTO AIRACTION_LNG VALUES
 (1, 1, 'Air to open', 'Fail Closed'), (2, 1, 'Air to close', 'Fail Open'),
 (1, 2, 'Air pour ouvrir', 'Fermée par manque d''air'), (2, 2, 'Air pour fermer', 'Ouverte par manque d''air');
INSERT INTO SPRINGRANGE_M VALUES (1, 3, 15), (2, 6, 30), (3, 21, 45);
INSERT INTO TRAVEL_M VALUES (1, 0.75), (2, 1.5), (3, 2);
INSERT INTO CYLINDER_TUBE_MATERIAL_LNG VALUES (1, 1, 'Aluminium'), (2, 1, 'Stainless steel');
INSERT INTO ACTUATOR_OPTION_VALUE_LNG VALUES (1, 1, 'None'), (2, 1, 'Reduced Cv 80%');
INSERT INTO LIMITSTOP_LNG VALUES (1, 1, 'None'), (2, 1, 'Adjustable open stop');
INSERT INTO ACTUATORTYPE_LNG VALUES (1, 1, 'Spring diaphragm'), (2, 1, 'Piston'), (3, 1, 'Rotary');
-- valve model, air action, actuator model, actuator size, flow direction, end connection, position
INSERT INTO ACTUATORMTGPOSITION_L VALUES (1, 1, 0, 0, 0, 0, 1), (1, 2, 0, 0, 0, 0, 1), (1, 1, 1, 1, 1, 1, 3), (2, 1, 0, 0, 0, 0, 2);
INSERT INTO ACTUATORMOUNTPOSITION_L VALUES (1, 'Vertical, actuator up'), (2, 'Horizontal'), (3, 'Vertical, actuator down');
INSERT INTO MOUNTINGPOSITION_M VALUES (1, 'Vertical, actuator up'), (2, 'Horizontal'), (3, 'Vertical, actuator down');
-- fitting sizes 1-3: 1/4, 3/8 and 1/2 in tube (UOM 1), 4: 6 mm tube (UOM 2)
INSERT INTO TUBING_S VALUES (1, 4.57, 1), (2, 7.75, 1), (3, 10.92, 1), (4, 4, 2);
INSERT INTO ACTUATOR_FITTING_SIZE_L VALUES (1, 1, 1), (1, 1, 2), (1, 2, 2), (1, 2, 3), (2, 1, 3);
