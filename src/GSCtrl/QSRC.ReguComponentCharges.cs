/*
 * Builds the pricing breakdown shown for one quote line by rebuilding m_CurrentComponentPrices
 * from scratch. It reads stored pricing parameters through GetParmValue and GetParmValuef and adds
 * one row per non-zero price. First come the Valve Configuration rows: a main row and its "(+)"
 * adder rows for each of the Body S/A, Trim, Actuation, Compliance, ITP and General Adders groups.
 * Then LoadItemFactoryNotePrices runs, and then up to five numbered Net Adders rows follow. Each
 * row carries nSort, nComponentSort and nSubSort keys that fix its category, group and position
 * within the group. Any exception goes either to an interactive handler or to a log followed by
 * process exit, depending on iAppMode.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using MNLead;
using MNSSEL;
using GSCtrl;
using System.Windows.Forms;

namespace GSCtrl
{
    public partial class QSRC : System.ComponentModel.Component
    {
        /// <summary>
        /// <para>LoadReguComponentCharges</para>
        /// </summary>
        /// <param name="szline">szline</param>
        private void LoadReguComponentCharges(string szline)
        {
            // Every lookup and append sits inside this one try. An exception partway through stops
            // the remaining blocks, but the rows already appended stay in
            // m_CurrentComponentPrices.
            try
            {
                // A single local record is filled and appended for every row. Fields set in one
                // block keep their values until a later block overwrites them, which is why each
                // block resets szSubComponent, szListPrice and the other columns explicitly. nSort
                // and szCateogory are set once below and carry across all Valve Configuration
                // blocks.
                typeComponentPrice udtComponentPrice = new typeComponentPrice();

                // Clearing first makes each call rebuild the list, so calling the method twice
                // does not stack duplicate rows.
                m_CurrentComponentPrices.Clear();

                // Category key 0 groups every row up to the Net Adders section under "Valve
                // Configuration". The Net Adders rows later switch this to 4.
                udtComponentPrice.nSort = 0;
                udtComponentPrice.szCateogory = "Valve Configuration";

                // Every block is gated the same way, by a text comparison rather than a number
                // check: "0" and "" skip the row, and anything else adds it. For example, a stored
                // value of "0.00" is not equal to "0", so it would still produce a row.
                if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fBODListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.SubAssemblies.fBODListPrice") != "")
                {
                    udtComponentPrice.szComponent = "Body S/A";
                    udtComponentPrice.szComponent = udtComponentPrice.szComponent + " - [";
                    // This builds a label such as "Body S/A - [<model>]". The three-argument
                    // GetParmValue receives two keys plus m_bFactory.
                    udtComponentPrice.szComponent = udtComponentPrice.szComponent + GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sModelNum", "Parameters.Sizing.ValveActuator.ValveSelection.svsModelNum", m_bFactory);
                    udtComponentPrice.szComponent = udtComponentPrice.szComponent + "]";
                    // The pair (0, 0) marks the main Body S/A row. Adder rows for the same group
                    // keep nComponentSort 0 and use nSubSort 1 and up, so they follow the main row
                    // when the rows are sorted by these keys.
                    udtComponentPrice.nComponentSort = 0;
                    udtComponentPrice.nSubSort = 0;
                    // This is blanked because the reused local may still hold text from an earlier
                    // adder row.
                    udtComponentPrice.szSubComponent = "";

                    // The value "-1" is a sentinel shown as the text "CF". Any other value is
                    // copied into the list price column exactly as stored.
                    if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fBODListPrice") == "-1")
                        udtComponentPrice.szListPrice = "CF";
                    else
                        udtComponentPrice.szListPrice = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fBODListPrice");

                    // Main rows fill the list price and leave the sub-charge blank. Adder rows do
                    // the reverse, so each row fills only one of these two columns.
                    udtComponentPrice.szSubComponentCharge = "";
                    // Consumer net and final price go through the float getter and then ToString,
                    // so they show the float's formatting. The discount is the stored string as it
                    // is.
                    udtComponentPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fBODConsumerNet").ToString();
                    udtComponentPrice.szDiscount = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fBODDiscount");
                    udtComponentPrice.szNet = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fBODFinalPrice").ToString();
                    // The rows are appended in the order these blocks run, so the list order
                    // matches the code order until a consumer sorts it by the keys.
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                if (GetParmValue("Pricing.fBasePriceCharge") != "0" && GetParmValue("Pricing.fBasePriceCharge") != "")
                {
                    // The adder label has no bracketed suffix, and the list price is left empty.
                    udtComponentPrice.szComponent = "Body S/A";
                    // This adder shares group 0 with the main body row and takes sub-position 1
                    // beneath it.
                    udtComponentPrice.nComponentSort = 0;
                    udtComponentPrice.nSubSort = 1;
                    udtComponentPrice.szSubComponent = "(+) Base Charge";
                    udtComponentPrice.szListPrice = "";

                    // The same "-1" to "CF" rule applies, but here it fills the sub-charge column
                    // instead of the list price.
                    if (GetParmValue("Pricing.fBasePriceCharge") == "-1")
                        udtComponentPrice.szSubComponentCharge = "CF";
                    else
                        udtComponentPrice.szSubComponentCharge = GetParmValue("Pricing.fBasePriceCharge");

                    // Adder rows leave consumer net and discount blank and set net to "0". The
                    // adder amount therefore appears only in the sub-charge column and adds
                    // nothing to the net column.
                    udtComponentPrice.szCNPrice = "";
                    udtComponentPrice.szDiscount = "";
                    udtComponentPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // The Trim main row is group 1 and is gated on the trim list price.
                if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fTRMListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.SubAssemblies.fTRMListPrice") != "")
                {
                    udtComponentPrice.szComponent = "Trim";
                    udtComponentPrice.szComponent = udtComponentPrice.szComponent + " - [";
                    // The label takes the form "Trim - [<trim type>]", with the trim type fetched
                    // through the same two-key lookup with m_bFactory.
                    udtComponentPrice.szComponent = udtComponentPrice.szComponent + GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sTrimType", "Parameters.Sizing.ValveActuator.ValveSelection.svsTrimType", m_bFactory);
                    udtComponentPrice.szComponent = udtComponentPrice.szComponent + "]";
                    udtComponentPrice.nComponentSort = 1;
                    udtComponentPrice.nSubSort = 0;
                    udtComponentPrice.szSubComponent = "";

                    if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fTRMListPrice") == "-1")
                        udtComponentPrice.szListPrice = "CF";
                    else
                        udtComponentPrice.szListPrice = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fTRMListPrice");

                    // This clears the sub-charge that the reused local may still hold from the
                    // base-charge adder above.
                    udtComponentPrice.szSubComponentCharge = "";

                    // This follows the same column sources as the body row, but reads the TRM
                    // keys.
                    udtComponentPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fTRMConsumerNet").ToString();
                    udtComponentPrice.szDiscount = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fTRMDiscount");
                    udtComponentPrice.szNet = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fTRMFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // The plug material adder takes sub-position 1 in group 1.
                if (GetParmValue("Pricing.fPlugMaterialCharge") != "0" && GetParmValue("Pricing.fPlugMaterialCharge") != "")
                {
                    udtComponentPrice.szComponent = "Trim";
                    udtComponentPrice.nComponentSort = 1;
                    udtComponentPrice.nSubSort = 1;
                    udtComponentPrice.szSubComponent = "(+) Plug Material Adder";
                    udtComponentPrice.szListPrice = "";

                    if (GetParmValue("Pricing.fPlugMaterialCharge") == "-1")
                        udtComponentPrice.szSubComponentCharge = "CF";
                    else
                        udtComponentPrice.szSubComponentCharge = GetParmValue("Pricing.fPlugMaterialCharge");

                    udtComponentPrice.szCNPrice = "";
                    udtComponentPrice.szDiscount = "";
                    udtComponentPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // The disc material adder keeps sub-position 2 even when the plug adder row was
                // skipped, so gaps in nSubSort are possible.
                if (GetParmValue("Pricing.fDiscMaterialCharge") != "0" && GetParmValue("Pricing.fDiscMaterialCharge") != "")
                {
                    udtComponentPrice.szComponent = "Trim";
                    udtComponentPrice.nComponentSort = 1;
                    udtComponentPrice.nSubSort = 2;
                    udtComponentPrice.szSubComponent = "(+) Disc Material Adder";
                    udtComponentPrice.szListPrice = "";

                    if (GetParmValue("Pricing.fDiscMaterialCharge") == "-1")
                        udtComponentPrice.szSubComponentCharge = "CF";
                    else
                        udtComponentPrice.szSubComponentCharge = GetParmValue("Pricing.fDiscMaterialCharge");

                    udtComponentPrice.szCNPrice = "";
                    udtComponentPrice.szDiscount = "";
                    udtComponentPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // The Actuation main row is group 2. Its label looks like "Actuation -
                // [Model:<model> Size:<size>]".
                if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fACTListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.SubAssemblies.fACTListPrice") != "")
                {
                    udtComponentPrice.szComponent = "Actuation";
                    udtComponentPrice.szComponent = udtComponentPrice.szComponent + " - [Model:";
                    // Model and size are each looked up through the two-key form with m_bFactory.
                    udtComponentPrice.szComponent = udtComponentPrice.szComponent + GetParmValue("Parameters.Sizing.ValveActuator.Actuator.sModel", "Parameters.Sizing.ValveActuator.Actuator.svsModel", m_bFactory);
                    udtComponentPrice.szComponent = udtComponentPrice.szComponent + " Size:";
                    udtComponentPrice.szComponent = udtComponentPrice.szComponent + GetParmValue("Parameters.Sizing.ValveActuator.Actuator.sSize", "Parameters.Sizing.ValveActuator.Actuator.svsSize", m_bFactory);
                    udtComponentPrice.szComponent = udtComponentPrice.szComponent + "]";
                    udtComponentPrice.nComponentSort = 2;
                    udtComponentPrice.nSubSort = 0;
                    udtComponentPrice.szSubComponent = "";

                    if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fACTListPrice") == "-1")
                        udtComponentPrice.szListPrice = "CF";
                    else
                        udtComponentPrice.szListPrice = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fACTListPrice");

                    udtComponentPrice.szSubComponentCharge = "";
                    // The consumer net, discount and final price come from the ACT keys.
                    udtComponentPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fACTConsumerNet").ToString();
                    udtComponentPrice.szDiscount = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fACTDiscount");
                    udtComponentPrice.szNet = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fACTFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // The four actuation adders use sub-positions 1 through 4 in the fixed order
                // spring case, diaphragm material, diaphragm protector, set screw.
                if (GetParmValue("Pricing.fSpringCaseMaterialCharge") != "0" && GetParmValue("Pricing.fSpringCaseMaterialCharge") != "")
                {
                    udtComponentPrice.szComponent = "Actuation";
                    udtComponentPrice.nComponentSort = 2;
                    udtComponentPrice.nSubSort = 1;
                    udtComponentPrice.szSubComponent = "(+) Spring Case Adder";
                    udtComponentPrice.szListPrice = "";

                    if (GetParmValue("Pricing.fSpringCaseMaterialCharge") == "-1")
                        udtComponentPrice.szSubComponentCharge = "CF";
                    else
                        udtComponentPrice.szSubComponentCharge = GetParmValue("Pricing.fSpringCaseMaterialCharge");

                    udtComponentPrice.szCNPrice = "";
                    udtComponentPrice.szDiscount = "";
                    udtComponentPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // The diaphragm material adder takes sub-position 2 in group 2.
                if (GetParmValue("Pricing.fDiaphragmMaterialCharge") != "0" && GetParmValue("Pricing.fDiaphragmMaterialCharge") != "")
                {
                    udtComponentPrice.szComponent = "Actuation";
                    udtComponentPrice.nComponentSort = 2;
                    udtComponentPrice.nSubSort = 2;
                    udtComponentPrice.szSubComponent = "(+) Diaphragm Material Adder";
                    udtComponentPrice.szListPrice = "";

                    if (GetParmValue("Pricing.fDiaphragmMaterialCharge") == "-1")
                        udtComponentPrice.szSubComponentCharge = "CF";
                    else
                        udtComponentPrice.szSubComponentCharge = GetParmValue("Pricing.fDiaphragmMaterialCharge");

                    udtComponentPrice.szCNPrice = "";
                    udtComponentPrice.szDiscount = "";
                    udtComponentPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // The diaphragm protector adder takes sub-position 3 in group 2.
                if (GetParmValue("Pricing.fDiaphragmProtectionCharge") != "0" && GetParmValue("Pricing.fDiaphragmProtectionCharge") != "")
                {
                    udtComponentPrice.szComponent = "Actuation";
                    udtComponentPrice.nComponentSort = 2;
                    udtComponentPrice.nSubSort = 3;
                    udtComponentPrice.szSubComponent = "(+) Diaphragm Protector Adder";
                    udtComponentPrice.szListPrice = "";

                    if (GetParmValue("Pricing.fDiaphragmProtectionCharge") == "-1")
                        udtComponentPrice.szSubComponentCharge = "CF";
                    else
                        udtComponentPrice.szSubComponentCharge = GetParmValue("Pricing.fDiaphragmProtectionCharge");

                    udtComponentPrice.szCNPrice = "";
                    udtComponentPrice.szDiscount = "";
                    udtComponentPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // The set screw adder takes sub-position 4, the last of the actuation adders.
                if (GetParmValue("Pricing.fSetScrewCharge") != "0" && GetParmValue("Pricing.fSetScrewCharge") != "")
                {
                    udtComponentPrice.szComponent = "Actuation";
                    udtComponentPrice.nComponentSort = 2;
                    udtComponentPrice.nSubSort = 4;
                    udtComponentPrice.szSubComponent = "(+) Set Screw Adder";
                    udtComponentPrice.szListPrice = "";

                    if (GetParmValue("Pricing.fSetScrewCharge") == "-1")
                        udtComponentPrice.szSubComponentCharge = "CF";
                    else
                        udtComponentPrice.szSubComponentCharge = GetParmValue("Pricing.fSetScrewCharge");

                    udtComponentPrice.szCNPrice = "";
                    udtComponentPrice.szDiscount = "";
                    udtComponentPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // The Compliance main row is group 3. Its bracketed suffix comes from
                // GetPositionerModel() rather than from a parameter key.
                if (GetParmValue("Pricing.Base.Compliance.fListPrice") != "0" && GetParmValue("Pricing.Base.Compliance.fListPrice") != "")
                {
                    udtComponentPrice.szComponent = "Compliance";
                    udtComponentPrice.szComponent = udtComponentPrice.szComponent + " - [";
                    // The label takes the form "Compliance - [<value returned by
                    // GetPositionerModel>]".
                    udtComponentPrice.szComponent = udtComponentPrice.szComponent + GetPositionerModel();
                    udtComponentPrice.szComponent = udtComponentPrice.szComponent + "]";
                    udtComponentPrice.nComponentSort = 3;
                    udtComponentPrice.nSubSort = 0;
                    udtComponentPrice.szSubComponent = "";

                    if (GetParmValue("Pricing.Base.Compliance.fListPrice") == "-1")
                        udtComponentPrice.szListPrice = "CF";
                    else
                        udtComponentPrice.szListPrice = GetParmValue("Pricing.Base.Compliance.fListPrice");

                    udtComponentPrice.szSubComponentCharge = "";
                    udtComponentPrice.szCNPrice = GetParmValuef("Pricing.Base.Compliance.fConsumerNet").ToString();
                    udtComponentPrice.szDiscount = GetParmValue("Pricing.Base.Compliance.fDiscount");
                    udtComponentPrice.szNet = GetParmValuef("Pricing.Base.Compliance.fFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                if (GetParmValue("Pricing.fComplainceCharge") != "0" && GetParmValue("Pricing.fComplainceCharge") != "")
                {
                    // This adder shares nComponentSort 3 with the Compliance main row, but its
                    // component text is set to "Positioner".
                    udtComponentPrice.szComponent = "Positioner";
                    udtComponentPrice.nComponentSort = 3;
                    udtComponentPrice.nSubSort = 1;
                    udtComponentPrice.szSubComponent = "(+) Compliance Adder";
                    udtComponentPrice.szListPrice = "";

                    if (GetParmValue("Pricing.fComplainceCharge") == "-1")
                        udtComponentPrice.szSubComponentCharge = "CF";
                    else
                        udtComponentPrice.szSubComponentCharge = GetParmValue("Pricing.fComplainceCharge");

                    udtComponentPrice.szCNPrice = "";
                    udtComponentPrice.szDiscount = "";
                    udtComponentPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // The ITP row is gated on the total final price, not on the list price it
                // displays. A non-zero final price with a list price of "0" still produces a row
                // showing "0".
                if (GetParmValue("Parameters.Pricing.Base.QualityPlans.fQPTotalFinalPrice") != "0" && GetParmValue("Parameters.Pricing.Base.QualityPlans.fQPTotalFinalPrice") != "")
                {
                    // The ITP label has no bracketed suffix. Group 4 places it after Compliance.
                    udtComponentPrice.szComponent = "ITP";
                    udtComponentPrice.nComponentSort = 4;
                    udtComponentPrice.nSubSort = 0;
                    udtComponentPrice.szSubComponent = "";

                    // The displayed list price and its "CF" sentinel are read from the total list
                    // price key, not from the key used in the gate above.
                    if (GetParmValue("Parameters.Pricing.Base.QualityPlans.fQPTotalListPrice") == "-1")
                        udtComponentPrice.szListPrice = "CF";
                    else
                        udtComponentPrice.szListPrice = GetParmValue("Parameters.Pricing.Base.QualityPlans.fQPTotalListPrice");

                    udtComponentPrice.szSubComponentCharge = "";
                    udtComponentPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.QualityPlans.fQPTotalConsumerNet").ToString();
                    udtComponentPrice.szDiscount = GetParmValue("Parameters.Pricing.Base.QualityPlans.fQPDiscount");
                    udtComponentPrice.szNet = GetParmValuef("Parameters.Pricing.Base.QualityPlans.fQPTotalFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // The ITP adder takes sub-position 1 in group 4.
                if (GetParmValue("Pricing.fITPCharge") != "0" && GetParmValue("Pricing.fITPCharge") != "")
                {
                    udtComponentPrice.szComponent = "ITP";
                    udtComponentPrice.nComponentSort = 4;
                    udtComponentPrice.nSubSort = 1;
                    udtComponentPrice.szSubComponent = "(+) ITP Adder";
                    udtComponentPrice.szListPrice = "";

                    if (GetParmValue("Pricing.fITPCharge") == "-1")
                        udtComponentPrice.szSubComponentCharge = "CF";
                    else
                        udtComponentPrice.szSubComponentCharge = GetParmValue("Pricing.fITPCharge");

                    udtComponentPrice.szCNPrice = "";
                    udtComponentPrice.szDiscount = "";
                    udtComponentPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // General Adders is group 5, the last Valve Configuration group. Its label has no
                // bracketed suffix.
                if (GetParmValue("Pricing.Base.General.fListPrice") != "0" && GetParmValue("Pricing.Base.General.fListPrice") != "")
                {
                    udtComponentPrice.szComponent = "General Adders";
                    udtComponentPrice.nComponentSort = 5;
                    udtComponentPrice.nSubSort = 0;
                    udtComponentPrice.szSubComponent = "";

                    if (GetParmValue("Pricing.Base.General.fListPrice") == "-1")
                        udtComponentPrice.szListPrice = "CF";
                    else
                        udtComponentPrice.szListPrice = GetParmValue("Pricing.Base.General.fListPrice");

                    udtComponentPrice.szSubComponentCharge = "";
                    udtComponentPrice.szCNPrice = GetParmValuef("Pricing.Base.General.fConsumerNet").ToString();
                    udtComponentPrice.szDiscount = GetParmValue("Pricing.Base.General.fDiscount");
                    udtComponentPrice.szNet = GetParmValuef("Pricing.Base.General.fFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // The painting adder takes sub-position 1 in group 5.
                if (GetParmValue("Pricing.fPaintCharge") != "0" && GetParmValue("Pricing.fPaintCharge") != "")
                {
                    udtComponentPrice.szComponent = "General Adders";
                    udtComponentPrice.nComponentSort = 5;
                    udtComponentPrice.nSubSort = 1;
                    udtComponentPrice.szSubComponent = "(+) Painting Adder";
                    udtComponentPrice.szListPrice = "";

                    if (GetParmValue("Pricing.fPaintCharge") == "-1")
                        udtComponentPrice.szSubComponentCharge = "CF";
                    else
                        udtComponentPrice.szSubComponentCharge = GetParmValue("Pricing.fPaintCharge");

                    udtComponentPrice.szCNPrice = "";
                    udtComponentPrice.szDiscount = "";
                    udtComponentPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // The packaging adder takes sub-position 2 in group 5.
                if (GetParmValue("Pricing.fPackingCharge") != "0" && GetParmValue("Pricing.fPackingCharge") != "")
                {
                    udtComponentPrice.szComponent = "General Adders";
                    udtComponentPrice.nComponentSort = 5;
                    udtComponentPrice.nSubSort = 2;
                    udtComponentPrice.szSubComponent = "(+) Packaging Adder";
                    udtComponentPrice.szListPrice = "";

                    if (GetParmValue("Pricing.fPackingCharge") == "-1")
                        udtComponentPrice.szSubComponentCharge = "CF";
                    else
                        udtComponentPrice.szSubComponentCharge = GetParmValue("Pricing.fPackingCharge");

                    udtComponentPrice.szCNPrice = "";
                    udtComponentPrice.szDiscount = "";
                    udtComponentPrice.szNet = "0";
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }
                
                // This is the only use of szline in the method. The call runs after all Valve
                // Configuration rows and before the numbered Net Adders rows.
                LoadItemFactoryNotePrices(szline);

                // Category key 4 and the "Net Adders" label now apply to the five numbered adder
                // blocks below.
                udtComponentPrice.nSort = 4;
                udtComponentPrice.szCateogory = "Net Adders";

                // Numbered adders are gated on their consumer net value, not on a list price, with
                // the same text test against "0" and "".
                if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder1ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder1ConsumerNet") != "")
                {
                    // The row's component text is the adder's own stored name rather than a fixed
                    // label.
                    udtComponentPrice.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder1");
                    // Slots 1 to 5 map to nComponentSort 24 to 28. For example, adder 3 gets 26.
                    udtComponentPrice.nComponentSort = 24;
                    udtComponentPrice.nSubSort = 0;
                    udtComponentPrice.szSubComponent = "";
                    udtComponentPrice.szSubComponentCharge = "";
                    // The list price is set to a single space, not an empty string, unlike the
                    // adder rows above.
                    udtComponentPrice.szListPrice = " ";
                    udtComponentPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder1ConsumerNet").ToString();
                    // Unlike the Valve Configuration rows, the discount here goes through the
                    // float getter and ToString.
                    udtComponentPrice.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder1Discount").ToString();
                    // The final price comes from a "Pricing." key rather than from the
                    // "Parameters.Pricing.Base.Adders" keys used for name, consumer net and
                    // discount.
                    udtComponentPrice.szNet = GetParmValuef("Pricing.fAdder1FinalPrice").ToString();
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // Adder slot 2 goes to nComponentSort 25, built the same way as slot 1.
                if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder2ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder2ConsumerNet") != "")
                {
                    udtComponentPrice.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder2");
                    udtComponentPrice.nComponentSort = 25;
                    udtComponentPrice.nSubSort = 0;
                    udtComponentPrice.szSubComponent = "";
                    udtComponentPrice.szSubComponentCharge = "";
                    udtComponentPrice.szListPrice = " ";
                    udtComponentPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder2ConsumerNet").ToString();
                    udtComponentPrice.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder2Discount").ToString();
                    udtComponentPrice.szNet = GetParmValuef("Pricing.fAdder2FinalPrice").ToString();
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // Adder slot 3 goes to nComponentSort 26.
                if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder3ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder3ConsumerNet") != "")
                {
                    udtComponentPrice.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder3");
                    udtComponentPrice.nComponentSort = 26;
                    udtComponentPrice.nSubSort = 0;
                    udtComponentPrice.szSubComponent = "";
                    udtComponentPrice.szSubComponentCharge = "";
                    udtComponentPrice.szListPrice = " ";
                    udtComponentPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder3ConsumerNet").ToString();
                    udtComponentPrice.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder3Discount").ToString();
                    udtComponentPrice.szNet = GetParmValuef("Pricing.fAdder3FinalPrice").ToString();
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // Adder slot 4 goes to nComponentSort 27.
                if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder4ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder4ConsumerNet") != "")
                {
                    udtComponentPrice.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder4");
                    udtComponentPrice.nComponentSort = 27;
                    udtComponentPrice.nSubSort = 0;
                    udtComponentPrice.szSubComponent = "";
                    udtComponentPrice.szSubComponentCharge = "";
                    udtComponentPrice.szListPrice = " ";
                    udtComponentPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder4ConsumerNet").ToString();
                    udtComponentPrice.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder4Discount").ToString();
                    udtComponentPrice.szNet = GetParmValuef("Pricing.fAdder4FinalPrice").ToString();
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }

                // Adder slot 5 goes to nComponentSort 28 and is the last row this method adds.
                if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder5ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder5ConsumerNet") != "")
                {
                    udtComponentPrice.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder5");
                    udtComponentPrice.nComponentSort = 28;
                    udtComponentPrice.nSubSort = 0;
                    udtComponentPrice.szSubComponent = "";
                    udtComponentPrice.szSubComponentCharge = "";
                    udtComponentPrice.szListPrice = " ";
                    udtComponentPrice.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder5ConsumerNet").ToString();
                    udtComponentPrice.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder5Discount").ToString();
                    udtComponentPrice.szNet = GetParmValuef("Pricing.fAdder5FinalPrice").ToString();
                    m_CurrentComponentPrices.Add(udtComponentPrice);
                }
            }
            catch (Exception theException)
            {
                // iAppMode 0 routes the error to the interactive handler. Any other mode logs it
                // and terminates the process.
                if (iAppMode == 0)
                {
                    // The handler receives the mode, the exception and the two label strings
                    // shown, and control returns to the caller afterward.
                    ExceptionHandler.HandleException(iAppMode, theException, "LoadCvComponentCharges", "QSRC");
                }
                else
                {
                    // The log call receives notifyIcon1 by reference along with sVNXFile and
                    // sPrintStartTime.
                    ExceptionHandler.WriteLog(theException.Message, "LoadCvComponentCharges", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    // The process exits with the EXIT_FAILURE code, so in this mode the caller
                    // never regains control after an exception.
                    System.Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }
    }
}
