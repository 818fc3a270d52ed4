/*
 * Builds the price rows for the current configuration's component charges, joins a line's factory
 * note references into one display string, and tests whether text parses as a 64-bit integer.
 * LoadLvComponentCharges clears m_CurrentComponentPrices, then reads pricing parameters one key at
 * a time through GetParmValue and GetParmValuef. It adds a row for each key whose text is neither
 * "0" nor empty. It fills one typeComponentPrice variable in place, so the section fields nSort
 * and szCateogory carry over to later rows until they are reassigned. GetFNNoteRefs queries
 * factory notes for m_currentline over m_vnxconn. IsNumeric stands alone and uses no shared state.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;



namespace GSCtrl
{
	public partial class QSRC : System.ComponentModel.Component
	{
        /// <summary>
        /// Rebuilds m_CurrentComponentPrices in a fixed order: level configuration components with
        /// their adders, then the LoadItemFactoryNotePrices call, then user accessories, then net
        /// adders. sitem is used only as the argument to LoadItemFactoryNotePrices. Each component
        /// gets a main row (nSubSort 0) carrying list, consumer-net, discount and net prices, and
        /// optional adder rows carrying only a charge. Ordering fields are nSort for the category,
        /// nComponentSort for the component and nSubSort within it.
        /// </summary>
        private void LoadLvComponentCharges(string sitem)
        {
            // A failure anywhere stops the remaining rows. Rows added before the failure stay in
            // m_CurrentComponentPrices, and the catch below either reports the error or ends the
            // process, depending on iAppMode.
            try
            {
                // This one variable is reused for every row. Any field a block does not assign
                // keeps the value from the previous row, so each block sets every per-row field
                // explicitly.
                QSRC.typeComponentPrice myPrice = new QSRC.typeComponentPrice();
                // Clearing first means a repeated call replaces the previous configuration's rows
                // instead of appending to them.
                m_CurrentComponentPrices.Clear();
                // ------------- Sort 0
                myPrice.nSort = 0;
                // This category and nSort of 0 stay on myPrice for every row added until the User
                // Accessories section reassigns them.
                myPrice.szCateogory = "Level Configuration";
                // The gate compares strings, so only the exact text "0" or an empty value
                // suppresses the row. A value such as "0.00" still adds a row, and "-1" passes and
                // is displayed as "CF". Each GetParmValue call is repeated rather than stored, so
                // the same key is read up to four times per block.
                if (GetParmValue("Pricing.Levels.fBaseListPrice") != "0" && GetParmValue("Pricing.Levels.fBaseListPrice") != "") {
                    // The label is built as "Base S/A - [" + model + "]". For example, a
                    // ServiceLevel.sModel of "ABC" gives "Base S/A - [ABC]", and an empty model
                    // gives "Base S/A - []".
                    myPrice.szComponent = "Base S/A";
                    myPrice.szComponent = myPrice.szComponent + " - [";
                    myPrice.szComponent = myPrice.szComponent + GetParmValue("ServiceLevel.sModel");
                    myPrice.szComponent = myPrice.szComponent + "]";
                    // Component sort 0 groups this main row with the Body S/A adders below. Sub
                    // sorts 0 to 3 put the main row first, then the base charge, flange and range
                    // adders.
                    myPrice.nComponentSort = 0;
                    myPrice.nSubSort = 0;
                    // Main rows set the subcomponent text to empty so that no adder label left in
                    // myPrice from an earlier row shows on them.
                    myPrice.szSubComponent = "";
                    // A list price of "-1" is displayed as "CF" instead of the number. Any other
                    // value that passed the gate is copied as text.
                    if (GetParmValue("Pricing.Levels.fBaseListPrice") == "-1") {
                        myPrice.szListPrice = "CF";
                    } else {
                        myPrice.szListPrice = GetParmValue("Pricing.Levels.fBaseListPrice");
                    }

                    myPrice.szSubComponentCharge = "";
                    // Consumer net and net go through GetParmValuef and ToString, but the discount
                    // is copied as raw parameter text, so these columns can differ in number
                    // formatting.
                    myPrice.szCNPrice = GetParmValuef("Pricing.Levels.fBaseConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValue("Pricing.Levels.fBaseDiscount");
                    myPrice.szNet = GetParmValuef("Pricing.Levels.fBaseFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }

                // Adder rows put their amount in the sub-component charge column and leave list
                // price, consumer net and discount blank. The gate works the same way as for main
                // rows.
                if (GetParmValue("Pricing.fBasePriceCharge") != "0" && GetParmValue("Pricing.fBasePriceCharge") != "") {
                    // Adder rows use the plain label "Body S/A", while the main row above carries
                    // the model in brackets.
                    myPrice.szComponent = "Body S/A";
                    myPrice.nComponentSort = 0;
                    myPrice.nSubSort = 1;
                    myPrice.szSubComponent = "(+) Base Charge";
                    // This blanks the list price the main row left in myPrice.
                    myPrice.szListPrice = "";
                    // An adder charge of "-1" is shown as "CF" in the charge column. The list
                    // price column is left empty.
                    if (GetParmValue("Pricing.fBasePriceCharge") == "-1") {
                        myPrice.szSubComponentCharge = "CF";
                    } else {
                        myPrice.szSubComponentCharge = GetParmValue("Pricing.fBasePriceCharge");
                    }

                    // On adder rows the net is the text "0", not empty, while consumer net and
                    // discount are empty.
                    myPrice.szCNPrice = "";
                    myPrice.szDiscount = "";
                    myPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(myPrice);
                }

                // Flange adder, sub sort 2, placed after the base charge within component 0.
                if (GetParmValue("Pricing.fFlangeFinishCharge") != "0" && GetParmValue("Pricing.fFlangeFinishCharge") != "") {
                    myPrice.szComponent = "Body S/A";
                    myPrice.nComponentSort = 0;
                    myPrice.nSubSort = 2;
                    myPrice.szSubComponent = "(+) Flange Profile Adder";
                    myPrice.szListPrice = "";
                    if (GetParmValue("Pricing.fFlangeFinishCharge") == "-1") {
                        myPrice.szSubComponentCharge = "CF";
                    } else {
                        myPrice.szSubComponentCharge = GetParmValue("Pricing.fFlangeFinishCharge");
                    }
                    myPrice.szCNPrice = "";
                    myPrice.szDiscount = "";
                    myPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(myPrice);
                }

                // Range adder, sub sort 3, the last row of component 0.
                if (GetParmValue("Pricing.fRangeCharge") != "0" && GetParmValue("Pricing.fRangeCharge") != "") {
                    myPrice.szComponent = "Body S/A";
                    myPrice.nComponentSort = 0;
                    myPrice.nSubSort = 3;
                    myPrice.szSubComponent = "(+) Special Range Adder";
                    myPrice.szListPrice = "";
                    if (GetParmValue("Pricing.fRangeCharge") == "-1") {
                        myPrice.szSubComponentCharge = "CF";
                    } else {
                        myPrice.szSubComponentCharge = GetParmValue("Pricing.fRangeCharge");
                    }
                    myPrice.szCNPrice = "";
                    myPrice.szDiscount = "";
                    myPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(myPrice);
                }

                //  ------------ Sort 1
                if (GetParmValue("Pricing.Levels.fPirmeInstrumentListPrice") != "0" && GetParmValue("Pricing.Levels.fPirmeInstrumentListPrice") != "") {
                    // Instrument main row, component sort 1. The gate and list price read one key,
                    // while the consumer net, discount and net read three other keys whose names
                    // are spelled differently.
                    myPrice.szComponent = "Instrument";
                    myPrice.nComponentSort = 1;
                    myPrice.nSubSort = 0;
                    myPrice.szSubComponent = "";
                    if (GetParmValue("Pricing.Levels.fPirmeInstrumentListPrice") == "-1") {
                        myPrice.szListPrice = "CF";
                    } else {
                        myPrice.szListPrice = GetParmValue("Pricing.Levels.fPirmeInstrumentListPrice");
                    }

                    myPrice.szSubComponentCharge = "";
                    myPrice.szCNPrice = GetParmValuef("Pricing.Levels.fPrimeInstrumentConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValue("Pricing.Levels.fPrimeInstrumentDiscount");
                    myPrice.szNet = GetParmValuef("Pricing.Levels.fPrimeInstrumentFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }

                // Instrument charge adder, sub sort 1 under the Instrument main row.
                if (GetParmValue("Pricing.fInstrumentCharge") != "0" && GetParmValue("Pricing.fInstrumentCharge") != "") {
                    myPrice.szComponent = "Instrument";
                    myPrice.nComponentSort = 1;
                    myPrice.nSubSort = 1;
                    myPrice.szSubComponent = "(+) Instrument Charge";
                    myPrice.szListPrice = "";
                    if (GetParmValue("Pricing.fInstrumentCharge") == "-1") {
                        myPrice.szSubComponentCharge = "CF";
                    } else {
                        myPrice.szSubComponentCharge = GetParmValue("Pricing.fInstrumentCharge");
                    }
                    myPrice.szCNPrice = "";
                    myPrice.szDiscount = "";
                    myPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(myPrice);
                }

                // Output connection adder, sub sort 2, shown after the instrument charge.
                if (GetParmValue("Pricing.fOutputConnectionCharge") != "0" && GetParmValue("Pricing.fOutputConnectionCharge") != "") {
                    myPrice.szComponent = "Instrument";
                    myPrice.nComponentSort = 1;
                    myPrice.nSubSort = 2;
                    myPrice.szSubComponent = "(+) Output Connection Adder";
                    myPrice.szListPrice = "";
                    if (GetParmValue("Pricing.fOutputConnectionCharge") == "-1") {
                        myPrice.szSubComponentCharge = "CF";
                    } else {
                        myPrice.szSubComponentCharge = GetParmValue("Pricing.fOutputConnectionCharge");
                    }
                    myPrice.szCNPrice = "";
                    myPrice.szDiscount = "";
                    myPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(myPrice);
                }
                // ---------------- Sort 2
                if (GetParmValue("Pricing.Levels.fTorqueTubeListPrice") != "0" && GetParmValue("Pricing.Levels.fTorqueTubeListPrice") != "") {
                    // Torque tube main row, component sort 2. It follows the same list-price, CF
                    // and column rules as the other main rows.
                    myPrice.szComponent = "Torque Tube";
                    myPrice.nComponentSort = 2;
                    myPrice.nSubSort = 0;
                    myPrice.szSubComponent = "";
                    if (GetParmValue("Pricing.Levels.fTorqueTubeListPrice") == "-1") {
                        myPrice.szListPrice = "CF";
                    } else {
                        myPrice.szListPrice = GetParmValue("Pricing.Levels.fTorqueTubeListPrice");
                    }

                    myPrice.szSubComponentCharge = "";
                    myPrice.szCNPrice = GetParmValuef("Pricing.Levels.fTorqueTubeConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValue("Pricing.Levels.fTorqueTubeDiscount");
                    myPrice.szNet = GetParmValuef("Pricing.Levels.fTorqueTubeFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }

                // Torque tube adder, sub sort 1 under component 2.
                if (GetParmValue("Pricing.fTorqueTubeCharge") != "0" && GetParmValue("Pricing.fTorqueTubeCharge") != "") {
                    myPrice.szComponent = "Torque Tube";
                    myPrice.nComponentSort = 2;
                    myPrice.nSubSort = 1;
                    myPrice.szSubComponent = "(+) Torque Tube Charge";
                    myPrice.szListPrice = "";
                    if (GetParmValue("Pricing.fTorqueTubeCharge") == "-1") {
                        myPrice.szSubComponentCharge = "CF";
                    } else {
                        myPrice.szSubComponentCharge = GetParmValue("Pricing.fTorqueTubeCharge");
                    }

                    myPrice.szCNPrice = "";
                    myPrice.szDiscount = "";
                    myPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(myPrice);
                }
                // ---------------- Sort 3
                if (GetParmValue("Pricing.Levels.fDrainConnListPrice") != "0" && GetParmValue("Pricing.Levels.fDrainConnListPrice") != "") {
                    // Drain connection main row, component sort 3. Its keys follow the
                    // Pricing.Levels pattern of the rows above.
                    myPrice.szComponent = "Drain Connection";
                    myPrice.nComponentSort = 3;
                    myPrice.nSubSort = 0;
                    myPrice.szSubComponent = "";
                    if (GetParmValue("Pricing.Levels.fDrainConnListPrice") == "-1") {
                        myPrice.szListPrice = "CF";
                    } else {
                        myPrice.szListPrice = GetParmValue("Pricing.Levels.fDrainConnListPrice");
                    }

                    myPrice.szSubComponentCharge = "";
                    myPrice.szCNPrice = GetParmValuef("Pricing.Levels.fDrainConnConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValue("Pricing.Levels.fDrainConnDiscount");
                    myPrice.szNet = GetParmValuef("Pricing.Levels.fDrainConnFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }

                // Drain adder, sub sort 1 under component 3.
                if (GetParmValue("Pricing.fDrainCharge") != "0" && GetParmValue("Pricing.fDrainCharge") != "") {
                    myPrice.szComponent = "Drain Connection";
                    myPrice.nComponentSort = 3;
                    myPrice.nSubSort = 1;
                    myPrice.szSubComponent = "(+) Drain Connection Adder";
                    myPrice.szListPrice = "";
                    if (GetParmValue("Pricing.fDrainCharge") == "-1") {
                        myPrice.szSubComponentCharge = "CF";
                    } else {
                        myPrice.szSubComponentCharge = GetParmValue("Pricing.fDrainCharge");
                    }

                    myPrice.szCNPrice = "";
                    myPrice.szDiscount = "";
                    myPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(myPrice);
                }
                // ---------------- Sort 4
                if (GetParmValue("Pricing.Levels.fVentConnListPrice") != "0" && GetParmValue("Pricing.Levels.fVentConnListPrice") != "") {
                    // Vent connection main row, component sort 4.
                    myPrice.szComponent = "Vent Connection";
                    myPrice.nComponentSort = 4;
                    myPrice.nSubSort = 0;
                    myPrice.szSubComponent = "";
                    if (GetParmValue("Pricing.Levels.fVentConnListPrice") == "-1") {
                        myPrice.szListPrice = "CF";
                    } else {
                        myPrice.szListPrice = GetParmValue("Pricing.Levels.fVentConnListPrice");
                    }

                    myPrice.szSubComponentCharge = "";
                    myPrice.szCNPrice = GetParmValuef("Pricing.Levels.fVentConnConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValue("Pricing.Levels.fVentConnDiscount");
                    myPrice.szNet = GetParmValuef("Pricing.Levels.fVentConnFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }

                // Vent adder, sub sort 1. Its label has no space after "(+)", unlike the earlier
                // adders.
                if (GetParmValue("Pricing.fVentCharge") != "0" && GetParmValue("Pricing.fVentCharge") != "") {
                    myPrice.szComponent = "Vent Connection";
                    myPrice.nComponentSort = 4;
                    myPrice.nSubSort = 1;
                    myPrice.szSubComponent = "(+)Vent Connection Adder";
                    myPrice.szListPrice = "";
                    if (GetParmValue("Pricing.fVentCharge") == "-1") {
                        myPrice.szSubComponentCharge = "CF";
                    } else {
                        myPrice.szSubComponentCharge = GetParmValue("Pricing.fVentCharge");
                    }

                    myPrice.szCNPrice = "";
                    myPrice.szDiscount = "";
                    myPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(myPrice);
                }
                //   ---------- Sort 5
                if (GetParmValue("Pricing.Base.Protection.fListPrice") != "0" && GetParmValue("Pricing.Base.Protection.fListPrice") != "") {
                    // Protection main row, component sort 5. Its list price key comes from
                    // Pricing.Base.Protection instead of Pricing.Levels.
                    myPrice.szComponent = "Protection";
                    myPrice.nComponentSort = 5;
                    myPrice.nSubSort = 0;
                    myPrice.szSubComponent = "";
                    if (GetParmValue("Pricing.Base.Protection.fListPrice") == "-1") {
                        myPrice.szListPrice = "CF";
                    } else {
                        myPrice.szListPrice = GetParmValue("Pricing.Base.Protection.fListPrice");
                    }

                    // The discount and net of this row are read from the Pricing.Base.Protection
                    // keys.
                    myPrice.szSubComponentCharge = "";
                    myPrice.szCNPrice = GetParmValuef("Pricing.Base.Protection.fConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValue("Pricing.Base.Protection.fDiscount");
                    myPrice.szNet = GetParmValuef("Pricing.Base.Protection.fFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }

                if (GetParmValue("Pricing.fProtectionCharge") != "0" && GetParmValue("Pricing.fProtectionCharge") != "") {
                    // Protection adder, sub sort 1 under component 5.
                    myPrice.szComponent = "Protection";
                    myPrice.nComponentSort = 5;
                    myPrice.nSubSort = 1;
                    myPrice.szSubComponent = "(+)Protection Adder";
                    myPrice.szListPrice = "";
                    if (GetParmValue("Pricing.fProtectionCharge") == "-1") {
                        myPrice.szSubComponentCharge = "CF";
                    } else {
                        myPrice.szSubComponentCharge = GetParmValue("Pricing.fProtectionCharge");
                    }

                    myPrice.szCNPrice = "";
                    myPrice.szDiscount = "";
                    myPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(myPrice);
                }
                // -------------- Sort 6
                if (GetParmValue("Pricing.Base.Compliance.fListPrice") != "0" && GetParmValue("Pricing.Base.Compliance.fListPrice") != "") {
                    // Compliance main row, component sort 6, read from Pricing.Base.Compliance
                    // keys.
                    myPrice.szComponent = "Compliance";
                    myPrice.nComponentSort = 6;
                    myPrice.nSubSort = 0;
                    myPrice.szSubComponent = "";
                    if (GetParmValue("Pricing.Base.Compliance.fListPrice") == "-1") {
                        myPrice.szListPrice = "CF";
                    } else {
                        myPrice.szListPrice = GetParmValue("Pricing.Base.Compliance.fListPrice");
                    }

                    myPrice.szSubComponentCharge = "";
                    myPrice.szCNPrice = GetParmValuef("Pricing.Base.Compliance.fConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValue("Pricing.Base.Compliance.fDiscount");
                    myPrice.szNet = GetParmValuef("Pricing.Base.Compliance.fFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }

                // Compliance adder. The key name is used exactly as written, and a different
                // spelling would read a different parameter.
                if (GetParmValue("Pricing.fComplainceCharge") != "0" && GetParmValue("Pricing.fComplainceCharge") != "") {
                    myPrice.szComponent = "Compliance";
                    myPrice.nComponentSort = 6;
                    myPrice.nSubSort = 1;
                    myPrice.szSubComponent = "(+)Compliance Adder";
                    myPrice.szListPrice = "";
                    if (GetParmValue("Pricing.fComplainceCharge") == "-1") {
                        myPrice.szSubComponentCharge = "CF";
                    } else {
                        myPrice.szSubComponentCharge = GetParmValue("Pricing.fComplainceCharge");
                    }

                    myPrice.szCNPrice = "";
                    myPrice.szDiscount = "";
                    myPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(myPrice);
                }
                // -------- sort 7
                if (GetParmValue("Parameters.Pricing.Base.QualityPlans.fQPTotalFinalPrice") != "0" && GetParmValue("Parameters.Pricing.Base.QualityPlans.fQPTotalFinalPrice") != "") {
                    myPrice.szComponent = "ITP";
                    myPrice.nComponentSort = 7;
                    myPrice.nSubSort = 0;
                    myPrice.szSubComponent = "";
                    if (GetParmValue("Parameters.Pricing.Base.QualityPlans.fQPTotalListPrice") == "-1") {
                        myPrice.szListPrice = "CF";
                    } else {
                        myPrice.szListPrice = GetParmValue("Parameters.Pricing.Base.QualityPlans.fQPTotalListPrice");
                    }

                    myPrice.szSubComponentCharge = "";
                    myPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.QualityPlans.fQPTotalConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValue("Parameters.Pricing.Base.QualityPlans.fQPDiscount");
                    myPrice.szNet = GetParmValuef("Parameters.Pricing.Base.QualityPlans.fQPTotalFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }

                // ITP adder, sub sort 1 under component 7.
                if (GetParmValue("Pricing.fITPCharge") != "0" && GetParmValue("Pricing.fITPCharge") != "") {
                    myPrice.szComponent = "ITP";
                    myPrice.nComponentSort = 7;
                    myPrice.nSubSort = 1;
                    myPrice.szSubComponent = "(+)ITP Adder";
                    myPrice.szListPrice = "";
                    if (GetParmValue("Pricing.fITPCharge") == "-1") {
                        myPrice.szSubComponentCharge = "CF";
                    } else {
                        myPrice.szSubComponentCharge = GetParmValue("Pricing.fITPCharge");
                    }

                    myPrice.szCNPrice = "";
                    myPrice.szDiscount = "";
                    myPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(myPrice);
                }
                // ----------------- Sort 8
                if (GetParmValue("Parameters.Pricing.Base.Accessories.fTUBListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.Accessories.fTUBListPrice") != "") {
                    // The tubing label joins material and fitting type. For example, "SS" and
                    // "Swage" give "Tubing - [SS, Swage]".
                    myPrice.szComponent = "Tubing";
                    myPrice.szComponent = myPrice.szComponent + " - [";
                    // This uses the three-argument GetParmValue with m_bFactory, unlike the
                    // single-key reads elsewhere in this method.
                    myPrice.szComponent = myPrice.szComponent + GetParmValue("Parameters.Configuration.Accessories.Tubing.sTubingMaterial", "Parameters.Configuration.Accessories.Tubing.sTubingMaterial", m_bFactory);
                    myPrice.szComponent = myPrice.szComponent + ", ";
                    myPrice.szComponent = myPrice.szComponent + GetParmValue("Parameters.Configuration.Accessories.Tubing.sFittingType", "Parameters.Configuration.Accessories.Tubing.sFittingType", m_bFactory);
                    myPrice.szComponent = myPrice.szComponent + "]";
                    // Component sort 8 has a main row only; no adder block follows for tubing.
                    myPrice.nComponentSort = 8;
                    myPrice.nSubSort = 0;
                    myPrice.szSubComponent = "";
                    if (GetParmValue("Parameters.Pricing.Base.Accessories.fTUBListPrice") == "-1") {
                        myPrice.szListPrice = "CF";
                    } else {
                        myPrice.szListPrice = GetParmValue("Parameters.Pricing.Base.Accessories.fTUBListPrice");
                    }

                    myPrice.szSubComponentCharge = "";
                    myPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Accessories.fTUBConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValue("Parameters.Pricing.Base.Accessories.fTUBDiscount");
                    myPrice.szNet = GetParmValuef("Parameters.Pricing.Base.Accessories.fTUBFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }
                // ----------- Sort 9
                if (GetParmValue("Pricing.Base.General.fListPrice") != "0" && GetParmValue("Pricing.Base.General.fListPrice") != "") {
                    myPrice.szComponent = "General Adders";
                    myPrice.nComponentSort = 9;
                    myPrice.nSubSort = 0;
                    myPrice.szSubComponent = "";
                    if (GetParmValue("Pricing.Base.General.fListPrice") == "-1") {
                        myPrice.szListPrice = "CF";
                    } else {
                        myPrice.szListPrice = GetParmValue("Pricing.Base.General.fListPrice");
                    }

                    myPrice.szSubComponentCharge = "";
                    myPrice.szCNPrice = GetParmValuef("Pricing.Base.General.fConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValue("Pricing.Base.General.fDiscount");
                    myPrice.szNet = GetParmValuef("Pricing.Base.General.fFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }

                // Painting adder under component 9. It follows the same charge and CF rules as the
                // other adders.
                if (GetParmValue("Pricing.fPaintCharge") != "0" && GetParmValue("Pricing.fPaintCharge") != "") {
                    myPrice.szComponent = "General Adders";
                    myPrice.nComponentSort = 9;
                    myPrice.nSubSort = 1;
                    myPrice.szSubComponent = "(+) Painting Adder";
                    myPrice.szListPrice = "";
                    if (GetParmValue("Pricing.fPaintCharge") == "-1") {
                        myPrice.szSubComponentCharge = "CF";
                    } else {
                        myPrice.szSubComponentCharge = GetParmValue("Pricing.fPaintCharge");
                    }

                    myPrice.szCNPrice = "";
                    myPrice.szDiscount = "";
                    myPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(myPrice);
                }

                // Packing adder under component 9, with the label "(+) Packaging Adder".
                if (GetParmValue("Pricing.fPackingCharge") != "0" && GetParmValue("Pricing.fPackingCharge") != "") {
                    myPrice.szComponent = "General Adders";
                    myPrice.nComponentSort = 9;
                    myPrice.nSubSort = 1;
                    myPrice.szSubComponent = "(+) Packaging Adder";
                    myPrice.szListPrice = "";
                    if (GetParmValue("Pricing.fPackingCharge") == "-1") {
                        myPrice.szSubComponentCharge = "CF";
                    } else {
                        myPrice.szSubComponentCharge = GetParmValue("Pricing.fPackingCharge");
                    }

                    myPrice.szCNPrice = "";
                    myPrice.szDiscount = "";
                    myPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(myPrice);
                }
                // Load Item FN Charges here before Accessories
                LoadItemFactoryNotePrices(sitem);

                // ----------------  Sort 3
                myPrice.nSort = 3;
                // Rows from here on get nSort 3 and this category until the Net Adders section
                // reassigns both fields.
                myPrice.szCateogory = "User Accessories";
                // Only the exact text "-1" selects the single aggregate row below. Any other
                // value, including "0" or empty, lists the six accessory slots individually, each
                // gated on its own net price.
                if (GetParmValue("Pricing.fUserAccyTotalFinalListPrice") != "-1") {
                    /// Accessory 1
                    if (GetParmValue("Accessory1.iNetPrice") != "0" && GetParmValue("Accessory1.iNetPrice") != "") {
                        // The accessory's model text becomes the component label. Component sorts
                        // 13 to 18 map to slots 1 to 6.
                        myPrice.szComponent = GetParmValue("Accessory1.sModel");
                        myPrice.nComponentSort = 13;
                        myPrice.nSubSort = 0;
                        myPrice.szSubComponent = "";
                        myPrice.szSubComponentCharge = "";
                        // The list price is a single space, not empty, on accessory and net adder
                        // rows.
                        myPrice.szListPrice = " ";
                        // Consumer net comes from the slot's net price. The discount is the shared
                        // user accessory discount, the same for all six slots.
                        myPrice.szCNPrice = GetParmValuef("Accessory1.iNetPrice").ToString();
                        myPrice.szDiscount = GetParmValuef("Pricing.fuserAccyDiscount").ToString();
                        // Net is computed here by getNetPrice from the consumer net and discount
                        // strings just stored, not read from a final-price parameter as on the
                        // level rows.
                        myPrice.szNet = this.getNetPrice(myPrice.szCNPrice, myPrice.szDiscount).ToString();
                        m_CurrentComponentPrices.Add(myPrice);
                    }

                    /// Accessory 2
                    if (GetParmValue("Accessory2.iNetPrice") != "0" && GetParmValue("Accessory2.iNetPrice") != "") {
                        // Slot 2, component sort 14. It uses the same shared discount and the same
                        // computed net as slot 1.
                        myPrice.szComponent = GetParmValue("Accessory2.sModel");
                        myPrice.nComponentSort = 14;
                        myPrice.nSubSort = 0;
                        myPrice.szSubComponent = "";
                        myPrice.szSubComponentCharge = "";
                        myPrice.szListPrice = " ";
                        myPrice.szCNPrice = GetParmValuef("Accessory2.iNetPrice").ToString();
                        myPrice.szDiscount = GetParmValuef("Pricing.fuserAccyDiscount").ToString();
                        myPrice.szNet = this.getNetPrice(myPrice.szCNPrice, myPrice.szDiscount).ToString();
                        m_CurrentComponentPrices.Add(myPrice);
                    }

                    /// Accessory 3
                    if (GetParmValue("Accessory3.iNetPrice") != "0" && GetParmValue("Accessory3.iNetPrice") != "") {
                        // Slot 3, component sort 15, with the same rules as slot 1.
                        myPrice.szComponent = GetParmValue("Accessory3.sModel");
                        myPrice.nComponentSort = 15;
                        myPrice.nSubSort = 0;
                        myPrice.szSubComponent = "";
                        myPrice.szSubComponentCharge = "";
                        myPrice.szListPrice = " ";
                        myPrice.szCNPrice = GetParmValuef("Accessory3.iNetPrice").ToString();
                        myPrice.szDiscount = GetParmValuef("Pricing.fuserAccyDiscount").ToString();
                        myPrice.szNet = this.getNetPrice(myPrice.szCNPrice, myPrice.szDiscount).ToString();
                        m_CurrentComponentPrices.Add(myPrice);
                    }

                    /// Accessory 4
                    if (GetParmValue("Accessory4.iNetPrice") != "0" && GetParmValue("Accessory4.iNetPrice") != "") {
                        // Slot 4, component sort 16, with the same rules as slot 1.
                        myPrice.szComponent = GetParmValue("Accessory4.sModel");
                        myPrice.nComponentSort = 16;
                        myPrice.nSubSort = 0;
                        myPrice.szSubComponent = "";
                        myPrice.szSubComponentCharge = "";
                        myPrice.szListPrice = " ";
                        myPrice.szCNPrice = GetParmValuef("Accessory4.iNetPrice").ToString();
                        myPrice.szDiscount = GetParmValuef("Pricing.fuserAccyDiscount").ToString();
                        myPrice.szNet = this.getNetPrice(myPrice.szCNPrice, myPrice.szDiscount).ToString();
                        m_CurrentComponentPrices.Add(myPrice);
                    }

                    /// Accessory 5
                    if (GetParmValue("Accessory5.iNetPrice") != "0" && GetParmValue("Accessory5.iNetPrice") != "") {
                        // Slot 5, component sort 17, with the same rules as slot 1.
                        myPrice.szComponent = GetParmValue("Accessory5.sModel");
                        myPrice.nComponentSort = 17;
                        myPrice.nSubSort = 0;
                        myPrice.szSubComponent = "";
                        myPrice.szSubComponentCharge = "";
                        myPrice.szListPrice = " ";
                        myPrice.szCNPrice = GetParmValuef("Accessory5.iNetPrice").ToString();
                        myPrice.szDiscount = GetParmValuef("Pricing.fuserAccyDiscount").ToString();
                        myPrice.szNet = this.getNetPrice(myPrice.szCNPrice, myPrice.szDiscount).ToString();
                        m_CurrentComponentPrices.Add(myPrice);
                    }

                    /// Accessory 6
                    if (GetParmValue("Accessory6.iNetPrice") != "0" && GetParmValue("Accessory6.iNetPrice") != "") {
                        // Slot 6, component sort 18, the last individual accessory slot.
                        myPrice.szComponent = GetParmValue("Accessory6.sModel");
                        myPrice.nComponentSort = 18;
                        myPrice.nSubSort = 0;
                        myPrice.szSubComponent = "";
                        myPrice.szSubComponentCharge = "";
                        myPrice.szListPrice = " ";
                        myPrice.szCNPrice = GetParmValuef("Accessory6.iNetPrice").ToString();
                        myPrice.szDiscount = GetParmValuef("Pricing.fuserAccyDiscount").ToString();
                        myPrice.szNet = this.getNetPrice(myPrice.szCNPrice, myPrice.szDiscount).ToString();
                        m_CurrentComponentPrices.Add(myPrice);
                    }
                } else {
                    // Aggregate row, component sort 19, added whenever the total final list price
                    // is "-1". It is not gated on any amount. Its label is read through
                    // GetParmValue with the key "User Accessories" as written.
                    myPrice.szComponent = GetParmValue("User Accessories");
                    myPrice.nComponentSort = 19;
                    myPrice.nSubSort = 0;
                    myPrice.szSubComponent = "";
                    myPrice.szSubComponentCharge = "";
                    // The list price is always "CF" here. Consumer net comes from the accessory
                    // total, and net is computed by getNetPrice with the shared accessory
                    // discount.
                    myPrice.szListPrice = "CF";
                    myPrice.szCNPrice = GetParmValuef("Pricing.fUserAccyTotalConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValuef("Pricing.fuserAccyDiscount").ToString();
                    myPrice.szNet = this.getNetPrice(myPrice.szCNPrice, myPrice.szDiscount).ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }
                // ----------------  Sort 4
                myPrice.nSort = 4;
                // Rows from here on get nSort 4 and this category. There are five adder slots with
                // component sorts 20 to 24, each gated on its own consumer net.
                myPrice.szCateogory = "Net Adders";
                /// Adders 
                if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder1ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder1ConsumerNet") != "") {
                    // The adder's label comes from its sAdder parameter. Consumer net and discount
                    // are read from Parameters.Pricing.Base.Adders keys.
                    myPrice.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder1");
                    myPrice.nComponentSort = 20;
                    myPrice.nSubSort = 0;
                    myPrice.szSubComponent = "";
                    myPrice.szSubComponentCharge = "";
                    myPrice.szListPrice = " ";
                    myPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder1ConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder1Discount").ToString();
                    // Unlike the accessory rows, net is read from a Pricing.fAdderN final-price
                    // key, not computed.
                    myPrice.szNet = GetParmValuef("Pricing.fAdder1FinalPrice").ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }
                /// Adder 2
                if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder2ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder2ConsumerNet") != "") {
                    // Adder 2, component sort 21, with the same key pattern as adder 1.
                    myPrice.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder2");
                    myPrice.nComponentSort = 21;
                    myPrice.nSubSort = 0;
                    myPrice.szSubComponent = "";
                    myPrice.szSubComponentCharge = "";
                    myPrice.szListPrice = " ";
                    myPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder2ConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder2Discount").ToString();
                    myPrice.szNet = GetParmValuef("Pricing.fAdder2FinalPrice").ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }
                /// Adder 3
                if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder3ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder3ConsumerNet") != "") {
                    // Adder 3, component sort 22.
                    myPrice.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder3");
                    myPrice.nComponentSort = 22;
                    myPrice.nSubSort = 0;
                    myPrice.szSubComponent = "";
                    myPrice.szSubComponentCharge = "";
                    myPrice.szListPrice = " ";
                    myPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder3ConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder3Discount").ToString();
                    myPrice.szNet = GetParmValuef("Pricing.fAdder3FinalPrice").ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }
                /// Adder 4
                if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder4ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder4ConsumerNet") != "") {
                    // Adder 4, component sort 23.
                    myPrice.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder4");
                    myPrice.nComponentSort = 23;
                    myPrice.nSubSort = 0;
                    myPrice.szSubComponent = "";
                    myPrice.szSubComponentCharge = "";
                    myPrice.szListPrice = " ";
                    myPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder4ConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder4Discount").ToString();
                    myPrice.szNet = GetParmValuef("Pricing.fAdder4FinalPrice").ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }
                /// Adder 5
                if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder5ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder5ConsumerNet") != "") {
                    // Adder 5, component sort 24, the last row this method adds.
                    myPrice.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder5");
                    myPrice.nComponentSort = 24;
                    myPrice.nSubSort = 0;
                    myPrice.szSubComponent = "";
                    myPrice.szSubComponentCharge = "";
                    myPrice.szListPrice = " ";
                    myPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder5ConsumerNet").ToString();
                    myPrice.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder5Discount").ToString();
                    myPrice.szNet = GetParmValuef("Pricing.fAdder5FinalPrice").ToString();
                    m_CurrentComponentPrices.Add(myPrice);
                }

            } catch (System.Exception excep) {
                // In mode 0 the error is passed to HandleException and the method returns with
                // whatever rows were already added.
                if (this.iAppMode == 0) {
                    // Handle Errors - Log to file
                    ExceptionHandler.HandleException(this.iAppMode, excep, "LoadLvComponentCharges", "QSRC");
                } else {
                    // Log error to file
                    ExceptionHandler.WriteLog(excep.Message, "LoadLvComponentCharges", "QSRC", ref this.notifyIcon1, (this.sVNXFile), this.sPrintStartTime);
                    // In any other mode the error is logged and the process ends with
                    // EXIT_FAILURE, so no caller continues with a partial list.
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }



        /// <summary>
        /// Returns the factory note references of the current line as one string. Each entry is " ●
        /// " + reference + ":" + subject. For example, two rows REF1/Alpha and REF2/Beta give " ●
        /// REF1:Alpha ● REF2:Beta". The string starts with the separator and has none at the end.
        /// </summary>
        public string GetFNNoteRefs()
        {

            // This stays empty when the line has no notes, or when an error occurs before the
            // first row is read.
            string myString = "";

            string szNoteRef = "";
            try {
                //// Prepare SQL string before execution
                szNoteRef = "Select CO_LINE_FN.REFERENCE, FACTORY_NOTES.TITLE From CO_LINE_FN, FACTORY_NOTES ";
                // The line number is bound as a positional parameter instead of being concatenated
                // into the SQL text.
                szNoteRef = szNoteRef + "Where CO_LINE_FN.LINE_NO = ?";
                szNoteRef = szNoteRef + " And CO_LINE_FN.FACTORY_NOTE_ID = FACTORY_NOTES.FACTORY_NOTE_ID";
                // Ordering by note id sets the order of entries in the returned string.
                szNoteRef = szNoteRef + " ORDER BY CO_LINE_FN.FACTORY_NOTE_ID;";

                // The command runs directly on m_vnxconn without opening it, so that connection
                // must already be open. Otherwise ExecuteReader throws and the catch below handles
                // it.
                System.Data.OleDb.OleDbCommand myQuery = new System.Data.OleDb.OleDbCommand(szNoteRef, this.m_vnxconn);
                // OleDb binds "?" placeholders by position, so the parameter name is only a label;
                // this single value fills the one placeholder.
                myQuery.Parameters.AddWithValue("?", this.m_currentline.lineno);
                System.Data.OleDb.OleDbDataReader myReader = myQuery.ExecuteReader();

                while (myReader.Read()) {
                    //// Concatenate note references and titles, each preceded by " ● "
                    myString = myString + " ● ";
                    myString = myString + myReader.GetValue(myReader.GetOrdinal("REFERENCE")).ToString();
                    myString = myString + ":";
                    // Standard technical notes take their subject from getTransTechnicalNotes, and
                    // all others use the TITLE column from FACTORY_NOTES.
                    if (this.IsStdTecNotes(myReader.GetValue(myReader.GetOrdinal("REFERENCE")).ToString())) {
                        // A fresh typeNote is created for each row and filled through the ref
                        // argument, and only its szNoteSubject is used.
                        QSRC.typeNote myNote = new QSRC.typeNote();
                        this.getTransTechnicalNotes(ref myNote, myReader.GetValue(myReader.GetOrdinal("REFERENCE")).ToString());
                        myString = myString + myNote.szNoteSubject;
                    } else {
                        myString = myString + myReader.GetValue(myReader.GetOrdinal("TITLE")).ToString();
                    }
                }
                //// Close opened objects
                if (myReader.IsClosed == false) {
                    myReader.Close();
                }


            } catch (System.Exception excep) {
                // Unlike LoadLvComponentCharges, this handler never ends the process. In either
                // mode it returns the text built before the failure.
                if (this.iAppMode == 0) {
                    // Handle Errors - Log to file
                    ExceptionHandler.HandleException(this.iAppMode, excep, "GetFNNoteRefs", "QSRC");
                } else {
                    // Log error to file
                    ExceptionHandler.WriteLog(excep.Message, "GetFNNoteRefs", "QSRC", ref this.notifyIcon1, (this.sVNXFile), this.sPrintStartTime);
                }
            }

            return myString;
        }

        /// <summary>
        /// Returns true when str converts to a 64-bit integer. "-42" and " 7 " give true. "12.5",
        /// "abc" and "9223372036854775808" (overflow) give false, because any exception is caught
        /// and turned into false.
        /// </summary>
        public bool IsNumeric(string str) {
            try {
                // Convert.ToInt64 parses with the current culture and returns 0 for a null string,
                // so IsNumeric(null) returns true, while an empty string throws and returns false.
                Convert.ToInt64(str);
                return true;
            } catch {
                return false;
            }
        }
    }
}
