/*
 * Builds the itemised price breakdown for one configured valve by reading priced parameters
 * through GetParmValue and GetParmValuef and appending rows to the shared m_CurrentComponentPrices
 * list. The list is cleared first. Then one typeComponentPrice variable is refilled and added once
 * per row: a header row for a sub-assembly or accessory, carrying list price, consumer net,
 * discount and net, followed by "(+)" adder rows that carry their amount in the sub-component
 * charge column. A reading of "0" or "" suppresses the row it gates, and "-1" is shown as the text
 * CF. Between the configured-hardware rows and the user accessory and net adder rows, the list and
 * the caller's szline go to LoadItemFactoryNotePricesExcel. One catch covers the whole build and
 * either hands the failure to ExceptionHandler or logs it and ends the process, depending on
 * iAppMode.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;



using MNLead;

namespace GSCtrl
{
	public partial class QSRC : System.ComponentModel.Component
	{

		#region class functions
        /// <summary>
        /// Takes szline only to pass it to LoadItemFactoryNotePricesExcel; the rows' own values
        /// come from parameter lookups, literal labels and helper calls. Rows are appended in fixed
        /// code order: Valve Configuration rows with nSort 0, then whatever that call appends, then
        /// User Accessories rows with nSort 3 and Net Adders rows with nSort 4. Calling the method
        /// twice rebuilds the list rather than extending it, because of the Clear at the start.
        /// </summary>
        public void LoadCvComponentCharges(string szline)
        {
            // One try block covers the entire build. An exception from a lookup or helper stops
            // the method at that point, so rows for later components are not added. The catch at
            // the end decides what happens next, based on iAppMode.
            try
            {
                // Every Add below passes this one variable after overwriting some of its fields.
                // Any field a block does not assign keeps the value the previous block set. This
                // is why header blocks blank the charge columns and adder blocks blank the price
                // columns.
                typeComponentPrice MyCompItem = new typeComponentPrice();
                // Empties the shared result list before anything is read, so a second call starts
                // from zero rows instead of appending a duplicate breakdown. Rows from an earlier
                // call are gone even if this call later fails partway through.
                m_CurrentComponentPrices.Clear();

                // nSort and szCateogory are set here once and not touched again until the User
                // Accessories section. Every row added from the Body S/A header through the ITP
                // quality-plan row therefore carries nSort 0 and this category. A new block
                // inserted before the LoadItemFactoryNotePricesExcel call inherits both without
                // extra code.
                MyCompItem.nSort = 0;
                MyCompItem.szCateogory = "Valve Configuration";
                // Gates the body sub-assembly header row. The list price is read as text and
                // compared exactly, so only a literal "0" or "" suppresses the row; a reading such
                // as "0.0" passes and is shown. With fBODListPrice reading "1500" the list column
                // shows 1500, and with "-1" it shows CF. A null reading would pass both inequality
                // tests.
                if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fBODListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.SubAssemblies.fBODListPrice") != "")
                {
                    // The label is built in four steps into "Body S/A - [model]". For a model
                    // reading of V100 the result is "Body S/A - [V100]"; an empty model reading
                    // leaves "Body S/A - []". The adder rows below reset szComponent to plain
                    // "Body S/A", without the bracketed part.
                    MyCompItem.szComponent = "Body S/A";
                    MyCompItem.szComponent = MyCompItem.szComponent + " - [";
                    // This GetParmValue overload receives a primary key, a second key and
                    // m_bFactory. Which key supplies the model text is decided inside that
                    // overload, not here; the same three-argument pattern is used for the bonnet,
                    // trim, packing, actuator and accessory model labels further down.
                    MyCompItem.szComponent = MyCompItem.szComponent + GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sModelNum", "Parameters.Sizing.ValveActuator.ValveSelection.svsModelNum", m_bFactory);
                    MyCompItem.szComponent = MyCompItem.szComponent + "]";
                    // Component sort 0 with sub sort 0 marks the first row of the Body S/A group.
                    // The Body S/A adders below keep component sort 0 and number their sub sort
                    // from 1 to 13, one fixed value per block.
                    MyCompItem.nComponentSort = 0;
                    MyCompItem.nSubSort = 0;
                    // Header rows blank szSubComponent and szSubComponentCharge, because those two
                    // columns belong to the "(+)" adder rows. Without this, a label or charge left
                    // in the variable by an earlier row would be stored with the header.
                    MyCompItem.szSubComponent = "";
                    // A list price of exactly "-1" becomes the text CF instead of a number. Any
                    // other reading that passed the gate above is copied into the list column as
                    // it was read, with no numeric conversion or formatting.
                    if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fBODListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fBODListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    // Consumer net and net come from the numeric reader GetParmValuef and are
                    // turned back into text with ToString. The discount on the next line is stored
                    // as the raw text from GetParmValue, so the three price columns of a header
                    // row do not all go through the same conversion.
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fBODConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fBODDiscount");
                    // The net value is read from its own final-price key. It is not worked out
                    // here from list price, consumer net or discount, so the columns of this row
                    // are only as consistent as the parameters that hold them.
                    MyCompItem.szNet = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fBODFinalPrice").ToString();
                    // Added only when the list-price gate passed. The adder blocks below test
                    // their own keys, so Body S/A adder rows can appear in the list even when this
                    // header row was not added.
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Adder rows clear szListPrice, so no list text of an earlier header or summary
                // row is stored with them.
                if (GetParmValue("Pricing.fBasePriceCharge") != "0" && GetParmValue("Pricing.fBasePriceCharge") != "")
                {
                    // First Body S/A adder, gated on Pricing.fBasePriceCharge, a key outside the
                    // Parameters.Pricing.Base branch used by the header. With a reading of "320"
                    // the row shows 320 in the charge column, an empty list price, consumer net
                    // and discount, and net "0".
                    MyCompItem.szComponent = "Body S/A";
                    MyCompItem.nComponentSort = 0;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Valve Base Charge";
                    MyCompItem.szListPrice = "";
                    // For adder rows, the CF substitution for "-1" goes into szSubComponentCharge
                    // rather than szListPrice, because adder rows show their amount in the charge
                    // column.
                    if (GetParmValue("Pricing.fBasePriceCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fBasePriceCharge");
                    }
                    // Consumer net and discount are blanked so the header's figures are not
                    // repeated on this row, and net is set to the text "0". In this row, the
                    // adder's amount appears only in the charge column.
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Oversized ends adder, Body S/A sub sort 2. A reading of "-1" shows CF; "0" or an
                // empty reading adds no row. Skipped rows leave a gap in the sub sort sequence,
                // because later rows keep their fixed numbers rather than being renumbered.
                if (GetParmValue("Pricing.fOversizeEndCharge") != "0" && GetParmValue("Pricing.fOversizeEndCharge") != "")
                {
                    MyCompItem.szComponent = "Body S/A";
                    MyCompItem.nComponentSort = 0;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Oversized Ends Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fOversizeEndCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fOversizeEndCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Undersized ends adder, sub sort 3. Because sub sorts are fixed literals, this
                // row carries 3 whether or not the oversize row above was added; with only this
                // adder present, the group reads sub sort 0 then 3.
                if (GetParmValue("Pricing.fUndersizeEndCharge") != "0" && GetParmValue("Pricing.fUndersizeEndCharge") != "")
                {
                    MyCompItem.szComponent = "Body S/A";
                    MyCompItem.nComponentSort = 0;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Undersized Ends Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fUndersizeEndCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fUndersizeEndCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Flange profile adder at sub sort 4. The label shown is "Flange Profile Adder"
                // while the amount comes from Pricing.fFlangeFinishCharge, so a search for one
                // name will not find the other.
                if (GetParmValue("Pricing.fFlangeFinishCharge") != "0" && GetParmValue("Pricing.fFlangeFinishCharge") != "")
                {
                    MyCompItem.szComponent = "Body S/A";
                    MyCompItem.nComponentSort = 0;
                    MyCompItem.nSubSort = 4;
                    MyCompItem.szSubComponent = "(+) Flange Profile Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fFlangeFinishCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fFlangeFinishCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Body bolting material adder, sub sort 5. With Pricing.fBodyBoltingCharge reading
                // "75.5", the charge column holds the text 75.5 exactly as read; adder amounts are
                // not passed through GetParmValuef.
                if (GetParmValue("Pricing.fBodyBoltingCharge") != "0" && GetParmValue("Pricing.fBodyBoltingCharge") != "")
                {
                    MyCompItem.szComponent = "Body S/A";
                    MyCompItem.nComponentSort = 0;
                    MyCompItem.nSubSort = 5;
                    MyCompItem.szSubComponent = "(+) Body Bolting Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fBodyBoltingCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fBodyBoltingCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Line bolting adder, sub sort 6, read from Pricing.fLineBoltingKitCharge. It is
                // tested apart from the body bolting row above, so both, either or neither bolting
                // row can appear.
                if (GetParmValue("Pricing.fLineBoltingKitCharge") != "0" && GetParmValue("Pricing.fLineBoltingKitCharge") != "")
                {
                    MyCompItem.szComponent = "Body S/A";
                    MyCompItem.nComponentSort = 0;
                    MyCompItem.nSubSort = 6;
                    MyCompItem.szSubComponent = "(+) Line Bolting Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fLineBoltingKitCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fLineBoltingKitCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Multi-stage adder, sub sort 7. The key is read up to four times in this block:
                // twice in the gate and once more for the "-1" test, plus once for the copied
                // value when that test fails.
                if (GetParmValue("Pricing.fMultistageCharge") != "0" && GetParmValue("Pricing.fMultistageCharge") != "")
                {
                    MyCompItem.szComponent = "Body S/A";
                    MyCompItem.nComponentSort = 0;
                    MyCompItem.nSubSort = 7;
                    MyCompItem.szSubComponent = "(+) Multi-Stage Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fMultistageCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fMultistageCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Steam jacket adder, sub sort 8, still labelled Body S/A and grouped under
                // component sort 0 like the other valve body adders.
                if (GetParmValue("Pricing.fSteamJacketCharge") != "0" && GetParmValue("Pricing.fSteamJacketCharge") != "")
                {
                    MyCompItem.szComponent = "Body S/A";
                    MyCompItem.nComponentSort = 0;
                    MyCompItem.nSubSort = 8;
                    MyCompItem.szSubComponent = "(+) Steam Jacket Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fSteamJacketCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fSteamJacketCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Bore liner material adder, sub sort 9, read from Pricing.fBoreLinerCharge. It is
                // separate from the Trim group's liner material adder further down, which reads
                // Pricing.fLinerCharge.
                if (GetParmValue("Pricing.fBoreLinerCharge") != "0" && GetParmValue("Pricing.fBoreLinerCharge") != "")
                {
                    MyCompItem.szComponent = "Body S/A";
                    MyCompItem.nComponentSort = 0;
                    MyCompItem.nSubSort = 9;
                    MyCompItem.szSubComponent = "(+) Bore Liner Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fBoreLinerCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fBoreLinerCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Drain plug adder, sub sort 10. A reading of "-1" puts CF in the charge column
                // while net stays "0", as with the other Body S/A adders.
                if (GetParmValue("Pricing.fDrainPlugCharge") != "0" && GetParmValue("Pricing.fDrainPlugCharge") != "")
                {
                    MyCompItem.szComponent = "Body S/A";
                    MyCompItem.nComponentSort = 0;
                    MyCompItem.nSubSort = 10;
                    MyCompItem.szSubComponent = "(+) Drain Plug Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fDrainPlugCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fDrainPlugCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Special ends adder, sub sort 11, gated on Pricing.fEndTypeCharge. It sits beside
                // the oversize and undersize end adders but depends only on its own key.
                if (GetParmValue("Pricing.fEndTypeCharge") != "0" && GetParmValue("Pricing.fEndTypeCharge") != "")
                {
                    MyCompItem.szComponent = "Body S/A";
                    MyCompItem.nComponentSort = 0;
                    MyCompItem.nSubSort = 11;
                    MyCompItem.szSubComponent = "(+) Special Ends Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fEndTypeCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fEndTypeCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Lifting lug adder, sub sort 12. Its label text "(+)Lifting Lug Adder" has no
                // space after the marker, unlike its neighbours, so code matching labels by exact
                // text must use it as written.
                if (GetParmValue("Pricing.fLiftingLugCharge") != "0" && GetParmValue("Pricing.fLiftingLugCharge") != "")
                {
                    MyCompItem.szComponent = "Body S/A";
                    MyCompItem.nComponentSort = 0;
                    MyCompItem.nSubSort = 12;
                    MyCompItem.szSubComponent = "(+)Lifting Lug Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fLiftingLugCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fLiftingLugCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Valve protection adder, sub sort 13, the last Body S/A row. The Actuation and
                // Positioner groups have their own protection adders, read from other keys and
                // labelled differently.
                if (GetParmValue("Pricing.fProtectionCharge") != "0" && GetParmValue("Pricing.fProtectionCharge") != "")
                {
                    MyCompItem.szComponent = "Body S/A";
                    MyCompItem.nComponentSort = 0;
                    MyCompItem.nSubSort = 13;
                    MyCompItem.szSubComponent = "(+) Valve Protection Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fProtectionCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fProtectionCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Bonnet header, component sort 1, gated on fBONListPrice. The label becomes
                // "Bonnet - [type]" from the bonnet type reading; for a reading of Extended it is
                // "Bonnet - [Extended]". A list price of "-1" shows CF, and the price columns come
                // from the fBON keys.
                if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fBONListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.SubAssemblies.fBONListPrice") != "")
                {
                    MyCompItem.szComponent = "Bonnet";
                    MyCompItem.szComponent = MyCompItem.szComponent + " - [";
                    MyCompItem.szComponent = MyCompItem.szComponent + GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sBonnetType", "Parameters.Sizing.ValveActuator.ValveSelection.svsBonnetType", m_bFactory);
                    MyCompItem.szComponent = MyCompItem.szComponent + "]";
                    MyCompItem.nComponentSort = 1;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fBONListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fBONListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fBONConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fBONDiscount");
                    MyCompItem.szNet = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fBONFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Bonnet extension adder, Bonnet sub sort 1. szComponent is reset to plain
                // "Bonnet" here, so adder rows do not carry the bracketed bonnet type shown on the
                // header.
                if (GetParmValue("Pricing.fBonnetCharge") != "0" && GetParmValue("Pricing.fBonnetCharge") != "")
                {
                    MyCompItem.szComponent = "Bonnet";
                    MyCompItem.nComponentSort = 1;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Bonnet Extension Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fBonnetCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fBonnetCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Bellows adder, sub sort 2. For Pricing.fBellowsCharge reading "-1", the row
                // reads Bonnet / (+) Bellows Adder / CF, with an empty list price, consumer net
                // and discount and net "0".
                if (GetParmValue("Pricing.fBellowsCharge") != "0" && GetParmValue("Pricing.fBellowsCharge") != "")
                {
                    MyCompItem.szComponent = "Bonnet";
                    MyCompItem.nComponentSort = 1;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Bellows Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fBellowsCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fBellowsCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Guide bushing or bearing material adder, sub sort 3, from
                // Pricing.fBearingCharge. Like the other adders, it is added whether or not the
                // Bonnet header row was added.
                if (GetParmValue("Pricing.fBearingCharge") != "0" && GetParmValue("Pricing.fBearingCharge") != "")
                {
                    MyCompItem.szComponent = "Bonnet";
                    MyCompItem.nComponentSort = 1;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Guide Bushing / Bearing Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fBearingCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fBearingCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Lubricator adder, sub sort 4, the last row that uses component sort 1.
                if (GetParmValue("Pricing.fLubricatorCharge") != "0" && GetParmValue("Pricing.fLubricatorCharge") != "")
                {
                    MyCompItem.szComponent = "Bonnet";
                    MyCompItem.nComponentSort = 1;
                    MyCompItem.nSubSort = 4;
                    MyCompItem.szSubComponent = "(+) Lubricator Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fLubricatorCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fLubricatorCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Trim header, component sort 2, gated on fTRMListPrice and labelled with the trim
                // type reading, e.g. "Trim - [Cage]" for a reading of Cage. Consumer net, discount
                // and net come from the fTRM keys.
                if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fTRMListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.SubAssemblies.fTRMListPrice") != "")
                {
                    MyCompItem.szComponent = "Trim";
                    MyCompItem.szComponent = MyCompItem.szComponent + " - [";
                    MyCompItem.szComponent = MyCompItem.szComponent + GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sTrimType", "Parameters.Sizing.ValveActuator.ValveSelection.svsTrimType", m_bFactory);
                    MyCompItem.szComponent = MyCompItem.szComponent + "]";
                    MyCompItem.nComponentSort = 2;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fTRMListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fTRMListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fTRMConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fTRMDiscount");
                    MyCompItem.szNet = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fTRMFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Trim type adder, Trim sub sort 1. The Trim adders number up to sub sort 14; the
                // stem protection row placed among them uses other sort values and another label.
                if (GetParmValue("Pricing.fTrimPriceCharge") != "0" && GetParmValue("Pricing.fTrimPriceCharge") != "")
                {
                    MyCompItem.szComponent = "Trim";
                    MyCompItem.nComponentSort = 2;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Trim Type Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fTrimPriceCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fTrimPriceCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Stroke-dependent trim type adder, sub sort 2, read from
                // Pricing.fTrimTypeTravelCharge. It is tested apart from the plain trim type
                // adder, so both rows can appear together, each with its own amount.
                if (GetParmValue("Pricing.fTrimTypeTravelCharge") != "0" && GetParmValue("Pricing.fTrimTypeTravelCharge") != "")
                {
                    MyCompItem.szComponent = "Trim";
                    MyCompItem.nComponentSort = 2;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Trim Type Adder (with stroke)";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fTrimTypeTravelCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fTrimTypeTravelCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Trim material adder, sub sort 3. A reading of "0" here suppresses this row
                // alone; the plug, seat ring and cage material rows that follow are gated on their
                // own keys.
                if (GetParmValue("Pricing.fTrimMaterialCharge") != "0" && GetParmValue("Pricing.fTrimMaterialCharge") != "")
                {
                    MyCompItem.szComponent = "Trim";
                    MyCompItem.nComponentSort = 2;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Trim Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fTrimMaterialCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fTrimMaterialCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Plug material adder, sub sort 4, from Pricing.fPlugMaterialCharge. This is
                // different from the plug type adder at sub sort 11, which reads
                // Pricing.fPlugCharge.
                if (GetParmValue("Pricing.fPlugMaterialCharge") != "0" && GetParmValue("Pricing.fPlugMaterialCharge") != "")
                {
                    MyCompItem.szComponent = "Trim";
                    MyCompItem.nComponentSort = 2;
                    MyCompItem.nSubSort = 4;
                    MyCompItem.szSubComponent = "(+) Plug Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPlugMaterialCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPlugMaterialCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Stroke-dependent plug material adder, sub sort 5, paired with the row above in
                // the same way as the two trim type rows.
                if (GetParmValue("Pricing.fPlugMaterialTravelCharge") != "0" && GetParmValue("Pricing.fPlugMaterialTravelCharge") != "")
                {
                    MyCompItem.szComponent = "Trim";
                    MyCompItem.nComponentSort = 2;
                    MyCompItem.nSubSort = 5;
                    MyCompItem.szSubComponent = "(+) Plug Material Adder (with stroke)";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPlugMaterialTravelCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPlugMaterialTravelCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Seat ring material adder, sub sort 6. The charge text is stored unconverted, so
                // a reading such as "1,200" stays in the row as that exact text.
                if (GetParmValue("Pricing.fSeatRingMaterialCharge") != "0" && GetParmValue("Pricing.fSeatRingMaterialCharge") != "")
                {
                    MyCompItem.szComponent = "Trim";
                    MyCompItem.nComponentSort = 2;
                    MyCompItem.nSubSort = 6;
                    MyCompItem.szSubComponent = "(+) Seat Ring Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fSeatRingMaterialCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fSeatRingMaterialCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Cage material adder, sub sort 7. As with its neighbours, "-1" shows CF and "0"
                // or "" leaves the row out.
                if (GetParmValue("Pricing.fCageMaterialCharge") != "0" && GetParmValue("Pricing.fCageMaterialCharge") != "")
                {
                    MyCompItem.szComponent = "Trim";
                    MyCompItem.nComponentSort = 2;
                    MyCompItem.nSubSort = 7;
                    MyCompItem.szSubComponent = "(+) Cage Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fCageMaterialCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fCageMaterialCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Reduced capacity adder, sub sort 8, gated on Pricing.fReducedCapacityCharge.
                if (GetParmValue("Pricing.fReducedCapacityCharge") != "0" && GetParmValue("Pricing.fReducedCapacityCharge") != "")
                {
                    MyCompItem.szComponent = "Trim";
                    MyCompItem.nComponentSort = 2;
                    MyCompItem.nSubSort = 8;
                    MyCompItem.szSubComponent = "(+) Reduced Capacity Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fReducedCapacityCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fReducedCapacityCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Leakage class adder, sub sort 9. The key names class V while the label is
                // generic; whether the row appears depends only on Pricing.fClassVLeakageCharge
                // being something other than "0" or "".
                if (GetParmValue("Pricing.fClassVLeakageCharge") != "0" && GetParmValue("Pricing.fClassVLeakageCharge") != "")
                {
                    MyCompItem.szComponent = "Trim";
                    MyCompItem.nComponentSort = 2;
                    MyCompItem.nSubSort = 9;
                    MyCompItem.szSubComponent = "(+) Leakage Class Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fClassVLeakageCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fClassVLeakageCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Stem or shaft material adder, sub sort 10, the last Trim row before the stem
                // protection row.
                if (GetParmValue("Pricing.fStemShaftCharge") != "0" && GetParmValue("Pricing.fStemShaftCharge") != "")
                {
                    MyCompItem.szComponent = "Trim";
                    MyCompItem.nComponentSort = 2;
                    MyCompItem.nSubSort = 10;
                    MyCompItem.szSubComponent = "(+) Stem/Shaft Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fStemShaftCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fStemShaftCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Stem protection adder. Unlike the Trim rows around it, it is labelled Protection
                // and carries component sort 15 with sub sort 2, the same pair used later by the
                // Booster Airset gauge adder. Anything that groups rows by these fields places it
                // by those values, not by where it is added.
                if (GetParmValue("Pricing.fStemProtectionCharge") != "0" && GetParmValue("Pricing.fStemProtectionCharge") != "")
                {
                    MyCompItem.szComponent = "Protection";
                    MyCompItem.nComponentSort = 15;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Stem Protection Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fStemProtectionCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fStemProtectionCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Plug type adder, sub sort 11. It returns to the Trim label and component sort 2
                // after the stem protection row, because both fields are assigned again here
                // rather than carried over.
                if (GetParmValue("Pricing.fPlugCharge") != "0" && GetParmValue("Pricing.fPlugCharge") != "")
                {
                    MyCompItem.szComponent = "Trim";
                    MyCompItem.nComponentSort = 2;
                    MyCompItem.nSubSort = 11;
                    MyCompItem.szSubComponent = "(+) Plug Type Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPlugCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPlugCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Conical spring material adder, sub sort 12.
                if (GetParmValue("Pricing.fConicalSpringCharge") != "0" && GetParmValue("Pricing.fConicalSpringCharge") != "")
                {
                    MyCompItem.szComponent = "Trim";
                    MyCompItem.nComponentSort = 2;
                    MyCompItem.nSubSort = 12;
                    MyCompItem.szSubComponent = "(+) Conical Spring Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fConicalSpringCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fConicalSpringCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Seal ring set material adder, sub sort 13.
                if (GetParmValue("Pricing.fSealRingCharge") != "0" && GetParmValue("Pricing.fSealRingCharge") != "")
                {
                    MyCompItem.szComponent = "Trim";
                    MyCompItem.nComponentSort = 2;
                    MyCompItem.nSubSort = 13;
                    MyCompItem.szSubComponent = "(+) Seal Ring Set Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fSealRingCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fSealRingCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Liner material adder, sub sort 14, the last Trim row, read from
                // Pricing.fLinerCharge.
                if (GetParmValue("Pricing.fLinerCharge") != "0" && GetParmValue("Pricing.fLinerCharge") != "")
                {
                    MyCompItem.szComponent = "Trim";
                    MyCompItem.nComponentSort = 2;
                    MyCompItem.nSubSort = 14;
                    MyCompItem.szSubComponent = "(+) Liner Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fLinerCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fLinerCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Packing header, component sort 3, labelled with the packing reading, e.g.
                // "Packing - [Graphite]" for a reading of Graphite. No row in this method uses
                // component sort 4; the Actuation group follows at 5.
                if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fPAKListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.SubAssemblies.fPAKListPrice") != "")
                {
                    MyCompItem.szComponent = "Packing";
                    MyCompItem.szComponent = MyCompItem.szComponent + " - [";
                    MyCompItem.szComponent = MyCompItem.szComponent + GetParmValue("Parameters.Sizing.ValveActuator.ValveSelection.sPacking", "Parameters.Sizing.ValveActuator.ValveSelection.svsPacking", m_bFactory);
                    MyCompItem.szComponent = MyCompItem.szComponent + "]";
                    MyCompItem.nComponentSort = 3;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fPAKListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fPAKListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fPAKConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fPAKDiscount");
                    MyCompItem.szNet = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fPAKFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Packing material adder, Packing sub sort 1.
                if (GetParmValue("Pricing.fPackingCharge") != "0" && GetParmValue("Pricing.fPackingCharge") != "")
                {
                    MyCompItem.szComponent = "Packing";
                    MyCompItem.nComponentSort = 3;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Packing Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPackingCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPackingCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Packing box O-ring material adder, sub sort 2, the last row with component sort
                // 3.
                if (GetParmValue("Pricing.fPackingBoxORingCharge") != "0" && GetParmValue("Pricing.fPackingBoxORingCharge") != "")
                {
                    MyCompItem.szComponent = "Packing";
                    MyCompItem.nComponentSort = 3;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Packing Box O-Ring Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPackingBoxORingCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPackingBoxORingCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Actuation header, component sort 5, gated on fACTListPrice. Its label joins two
                // readings: model 87 and size 40 give "Actuation - [Model:87 Size:40]", and an
                // empty size reading ends the label with "Size:]".
                if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fACTListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.SubAssemblies.fACTListPrice") != "")
                {
                    MyCompItem.szComponent = "Actuation";
                    // The model text follows "Model:" directly with no space, while " Size:"
                    // begins with a space, which keeps the two readings apart in the label.
                    MyCompItem.szComponent = MyCompItem.szComponent + " - [Model:";
                    MyCompItem.szComponent = MyCompItem.szComponent + GetParmValue("Parameters.Sizing.ValveActuator.Actuator.sModel", "Parameters.Sizing.ValveActuator.Actuator.svsModel", m_bFactory);
                    MyCompItem.szComponent = MyCompItem.szComponent + " Size:";
                    MyCompItem.szComponent = MyCompItem.szComponent + GetParmValue("Parameters.Sizing.ValveActuator.Actuator.sSize", "Parameters.Sizing.ValveActuator.Actuator.svsSize", m_bFactory);
                    MyCompItem.szComponent = MyCompItem.szComponent + "]";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fACTListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fACTListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fACTConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fACTDiscount");
                    MyCompItem.szNet = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fACTFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Actuator base charge, Actuation sub sort 1. Its label is just "(+) Base Charge",
                // so it is told apart from the Body S/A valve base charge by its component text
                // and sort keys.
                if (GetParmValue("Pricing.fActuatorCharge") != "0" && GetParmValue("Pricing.fActuatorCharge") != "")
                {
                    MyCompItem.szComponent = "Actuation";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Base Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fActuatorCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fActuatorCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Actuator mounting charge, sub sort 2, gated on Pricing.fActuatorMountCharge.
                if (GetParmValue("Pricing.fActuatorMountCharge") != "0" && GetParmValue("Pricing.fActuatorMountCharge") != "")
                {
                    MyCompItem.szComponent = "Actuation";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Mounting Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fActuatorMountCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fActuatorMountCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Diaphragm material adder, sub sort 3.
                if (GetParmValue("Pricing.fDiaphragmMaterialCharge") != "0" && GetParmValue("Pricing.fDiaphragmMaterialCharge") != "")
                {
                    MyCompItem.szComponent = "Actuation";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Diaphragm Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fDiaphragmMaterialCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fDiaphragmMaterialCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Yoke material adder, sub sort 4.
                if (GetParmValue("Pricing.fYokeMaterialCharge") != "0" && GetParmValue("Pricing.fYokeMaterialCharge") != "")
                {
                    MyCompItem.szComponent = "Actuation";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 4;
                    MyCompItem.szSubComponent = "(+) Yoke Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fYokeMaterialCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fYokeMaterialCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Handwheel adder, sub sort 5. With Pricing.fHandWheelCharge reading "410", the
                // charge column shows 410 and net stays "0".
                if (GetParmValue("Pricing.fHandWheelCharge") != "0" && GetParmValue("Pricing.fHandWheelCharge") != "")
                {
                    MyCompItem.szComponent = "Actuation";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 5;
                    MyCompItem.szSubComponent = "(+) Handwheel Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fHandWheelCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fHandWheelCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Limit stops adder, sub sort 6.
                if (GetParmValue("Pricing.fLimitStopCharge") != "0" && GetParmValue("Pricing.fLimitStopCharge") != "")
                {
                    MyCompItem.szComponent = "Actuation";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 6;
                    MyCompItem.szSubComponent = "(+) Limit Stops Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fLimitStopCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fLimitStopCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Adjustment adder, sub sort 7, gated on Pricing.fActuatorAdjustCharge.
                if (GetParmValue("Pricing.fActuatorAdjustCharge") != "0" && GetParmValue("Pricing.fActuatorAdjustCharge") != "")
                {
                    MyCompItem.szComponent = "Actuation";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 7;
                    MyCompItem.szSubComponent = "(+) Adjustment Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fActuatorAdjustCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fActuatorAdjustCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Cylinder tube material adder, sub sort 8.
                if (GetParmValue("Pricing.fCylinderMaterialCharge") != "0" && GetParmValue("Pricing.fCylinderMaterialCharge") != "")  
                {
                    MyCompItem.szComponent = "Actuation";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 8;
                    MyCompItem.szSubComponent = "(+) Cylinder Tube Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fCylinderMaterialCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fCylinderMaterialCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Low temperature adder, sub sort 9, still grouped under Actuation.
                if (GetParmValue("Pricing.fLowTemperatureCharge") != "0" && GetParmValue("Pricing.fLowTemperatureCharge") != "")
                {
                    MyCompItem.szComponent = "Actuation";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 9;
                    MyCompItem.szSubComponent = "(+) Low Temperature Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fLowTemperatureCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fLowTemperatureCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Actuator bolting material adder, sub sort 10, from
                // Pricing.fBoltingMaterialCharge. This key is separate from the two Body S/A
                // bolting keys read earlier.
                if (GetParmValue("Pricing.fBoltingMaterialCharge") != "0" && GetParmValue("Pricing.fBoltingMaterialCharge") != "")
                {
                    MyCompItem.szComponent = "Actuation";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 10;
                    MyCompItem.szSubComponent = "(+) Bolting Material Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fBoltingMaterialCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fBoltingMaterialCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Pneumatic connection adder, sub sort 11. The Positioner group has a row with the
                // same label, read from Pricing.fPositionerAirConnectionCharge; the component text
                // and sort keys tell the two apart.
                if (GetParmValue("Pricing.fAirConnectionCharge") != "0" && GetParmValue("Pricing.fAirConnectionCharge") != "")
                {
                    MyCompItem.szComponent = "Actuation";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 11;
                    MyCompItem.szSubComponent = "(+) Pneumatic Connection Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fAirConnectionCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fAirConnectionCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Protection adder, sub sort 12, the actuator counterpart of the Body S/A and
                // Positioner protection rows, each gated on its own key.
                if (GetParmValue("Pricing.fActuatorProtectCharge") != "0" && GetParmValue("Pricing.fActuatorProtectCharge") != "")
                {
                    MyCompItem.szComponent = "Actuation";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 12;
                    MyCompItem.szSubComponent = "(+) Protection Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fActuatorProtectCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fActuatorProtectCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Compliance adder, sub sort 13.
                if (GetParmValue("Pricing.fActuatorComplianceCharge") != "0" && GetParmValue("Pricing.fActuatorComplianceCharge") != "")
                {
                    MyCompItem.szComponent = "Actuation";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 13;
                    MyCompItem.szSubComponent = "(+) Compliance Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fActuatorComplianceCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fActuatorComplianceCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Actuator ITP adder, sub sort 14, kept under the Actuation label. The
                // positioner's ITP adder further down carries the component text ITP instead.
                if (GetParmValue("Pricing.fActuatorITPCharge") != "0" && GetParmValue("Pricing.fActuatorITPCharge") != "")
                {
                    MyCompItem.szComponent = "Actuation";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 14;
                    MyCompItem.szSubComponent = "(+) ITP Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fActuatorITPCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fActuatorITPCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Painting adder, sub sort 15, the last Actuation row.
                if (GetParmValue("Pricing.fActuatorPaintCharge") != "0" && GetParmValue("Pricing.fActuatorPaintCharge") != "")
                {
                    MyCompItem.szComponent = "Actuation";
                    MyCompItem.nComponentSort = 5;
                    MyCompItem.nSubSort = 15;
                    MyCompItem.szSubComponent = "(+) Painting Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fActuatorPaintCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fActuatorPaintCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Volume tank header, component sort 6. Its list, consumer net, discount and net
                // keys sit under Pricing.VolumeTank, not under the Parameters.Pricing.Base branch
                // used by the sub-assembly headers.
                if (GetParmValue("Pricing.VolumeTank.fListPrice") != "0" && GetParmValue("Pricing.VolumeTank.fListPrice") != "")
                {
                    MyCompItem.szComponent = "Volume Tank";
                    MyCompItem.szComponent = MyCompItem.szComponent + " - [";
                    // The bracketed text comes from GetPositionerModel, the call that also labels
                    // the Positioner header. Both labels show the same text whenever that call
                    // returns the same value.
                    MyCompItem.szComponent = MyCompItem.szComponent + GetPositionerModel();
                    MyCompItem.szComponent = MyCompItem.szComponent + "]";
                    MyCompItem.nComponentSort = 6;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Pricing.VolumeTank.fListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Pricing.VolumeTank.fListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Pricing.VolumeTank.fConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Pricing.VolumeTank.fDiscount");
                    MyCompItem.szNet = GetParmValuef("Pricing.VolumeTank.fFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Volume tank base charge, sub sort 1. The szComponent reset drops the bracketed
                // model text from the header.
                if (GetParmValue("Pricing.fVolumeTankCharge") != "0" && GetParmValue("Pricing.fVolumeTankCharge") != "")
                {
                    MyCompItem.szComponent = "Volume Tank";
                    MyCompItem.nComponentSort = 6;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Volume Tank Base Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fVolumeTankCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fVolumeTankCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Positioner header, component sort 7, priced from the fPOS keys under
                // Parameters.Pricing.Base.Accessories and labelled through GetPositionerModel.
                if (GetParmValue("Parameters.Pricing.Base.Accessories.fPOSListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.Accessories.fPOSListPrice") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.szComponent = MyCompItem.szComponent + " - [";
                    MyCompItem.szComponent = MyCompItem.szComponent + GetPositionerModel();
                    MyCompItem.szComponent = MyCompItem.szComponent + "]";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Parameters.Pricing.Base.Accessories.fPOSListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Parameters.Pricing.Base.Accessories.fPOSListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Accessories.fPOSConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Parameters.Pricing.Base.Accessories.fPOSDiscount");
                    MyCompItem.szNet = GetParmValuef("Parameters.Pricing.Base.Accessories.fPOSFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Positioner base charge, Positioner sub sort 1. The Positioner adders run to sub
                // sort 15, and two ITP-labelled rows continue the numbering at 16 and 17 under the
                // same component sort.
                if (GetParmValue("Pricing.fPositionerCharge") != "0" && GetParmValue("Pricing.fPositionerCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Positioner Base Charge";
                    MyCompItem.szListPrice = "";
                    // Only the "-1" value is tested here. Any other present reading of
                    // fPositionerCharge is copied straight into the charge column.
                    if (GetParmValue("Pricing.fPositionerCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Remote mount charge, sub sort 2, gated on Pricing.fPositionerRemoteMountCharge.
                if (GetParmValue("Pricing.fPositionerRemoteMountCharge") != "0" && GetParmValue("Pricing.fPositionerRemoteMountCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Positioner Remote Mount Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerRemoteMountCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerRemoteMountCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Diagnostic level adder, sub sort 3.
                if (GetParmValue("Pricing.fPositionerDiagnosticLevelCharge") != "0" && GetParmValue("Pricing.fPositionerDiagnosticLevelCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Diagnostic Level Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerDiagnosticLevelCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerDiagnosticLevelCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Pneumatic train adder, sub sort 4.
                if (GetParmValue("Pricing.fPositionerPneumaticTrainCharge") != "0" && GetParmValue("Pricing.fPositionerPneumaticTrainCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 4;
                    MyCompItem.szSubComponent = "(+) Pneumatic Train Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerPneumaticTrainCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerPneumaticTrainCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Display adder, sub sort 5. A reading of "-1" shows CF in the charge column; the
                // row still has net "0".
                if (GetParmValue("Pricing.fPositionerDisplayCharge") != "0" && GetParmValue("Pricing.fPositionerDisplayCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 5;
                    MyCompItem.szSubComponent = "(+) Positioner Display Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerDisplayCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerDisplayCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Option board adder, sub sort 6.
                if (GetParmValue("Pricing.fPositionerOptionBoardCharge") != "0" && GetParmValue("Pricing.fPositionerOptionBoardCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 6;
                    MyCompItem.szSubComponent = "(+) Option Board Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerOptionBoardCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerOptionBoardCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Firmware download adder, sub sort 7.
                if (GetParmValue("Pricing.fPositionerFirmwareDownloadCharge") != "0" && GetParmValue("Pricing.fPositionerFirmwareDownloadCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 7;
                    MyCompItem.szSubComponent = "(+) Firmware Download Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerFirmwareDownloadCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerFirmwareDownloadCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Electrical connection adder, sub sort 8.
                if (GetParmValue("Pricing.fPositionerElectConnectionCharge") != "0" && GetParmValue("Pricing.fPositionerElectConnectionCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 8;
                    MyCompItem.szSubComponent = "(+) Electrical Connection Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerElectConnectionCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerElectConnectionCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Pneumatic connection adder, sub sort 9. It has the same label as the Actuation
                // row at sub sort 11 but a different key and component.
                if (GetParmValue("Pricing.fPositionerAirConnectionCharge") != "0" && GetParmValue("Pricing.fPositionerAirConnectionCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 9;
                    MyCompItem.szSubComponent = "(+) Pneumatic Connection Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerAirConnectionCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerAirConnectionCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Modular bypass adder, sub sort 10.
                if (GetParmValue("Pricing.fPositionerModularBypassCharge") != "0" && GetParmValue("Pricing.fPositionerModularBypassCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 10;
                    MyCompItem.szSubComponent = "(+) Modular Bypass Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerModularBypassCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerModularBypassCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Cam characteristic adder, sub sort 11, gated on
                // Pricing.fPositionerCamCharacterCharge.
                if (GetParmValue("Pricing.fPositionerCamCharacterCharge") != "0" && GetParmValue("Pricing.fPositionerCamCharacterCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 11;
                    MyCompItem.szSubComponent = "(+) Cam Characteristic Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerCamCharacterCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerCamCharacterCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Mounting kit charge, sub sort 12. It is gated apart from the mount charge that
                // follows, so a kit and a mount charge can both appear.
                if (GetParmValue("Pricing.fPositionerMountKitCharge") != "0" && GetParmValue("Pricing.fPositionerMountKitCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 12;
                    MyCompItem.szSubComponent = "(+) Positioner Mounting Kit Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerMountKitCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerMountKitCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Mount charge, sub sort 13.
                if (GetParmValue("Pricing.fPositionerMountCharge") != "0" && GetParmValue("Pricing.fPositionerMountCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 13;
                    MyCompItem.szSubComponent = "(+) Positioner Mount Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerMountCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerMountCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Protection adder, sub sort 14, with the same label as the Actuation protection
                // row.
                if (GetParmValue("Pricing.fPositionerProtectionCharge") != "0" && GetParmValue("Pricing.fPositionerProtectionCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 14;
                    MyCompItem.szSubComponent = "(+) Protection Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerProtectionCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerProtectionCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Compliance adder, sub sort 15, the last row labelled Positioner.
                if (GetParmValue("Pricing.fPositionerComplianceCharge") != "0" && GetParmValue("Pricing.fPositionerComplianceCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 15;
                    MyCompItem.szSubComponent = "(+) Compliance Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerComplianceCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerComplianceCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Positioner ITP adder. It keeps component sort 7 with sub sort 16, so by its sort
                // fields it stays in the Positioner group, but its component text is ITP. The
                // quality-plan row near the end also uses the ITP label, with component sort 22.
                if (GetParmValue("Pricing.fPositionerITPCharge") != "0" && GetParmValue("Pricing.fPositionerITPCharge") != "")
                {
                    MyCompItem.szComponent = "ITP";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 16;
                    MyCompItem.szSubComponent = "(+) ITP Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerITPCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerITPCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Painting adder at sub sort 17. It also shows ITP as its component, because
                // szComponent is assigned that text here rather than carried over.
                if (GetParmValue("Pricing.fPositionerPaintCharge") != "0" && GetParmValue("Pricing.fPositionerPaintCharge") != "")
                {
                    MyCompItem.szComponent = "ITP";
                    MyCompItem.nComponentSort = 7;
                    MyCompItem.nSubSort = 17;
                    MyCompItem.szSubComponent = "(+) Painting Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerPaintCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerPaintCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Positioner airset header, component sort 8, with no bracketed model in its
                // label. Its keys begin with Pricing.Base.Accessories, without the Parameters
                // prefix used by the positioner header's keys.
                if (GetParmValue("Pricing.Base.Accessories.fPOSAirsetListPrice") != "0" && GetParmValue("Pricing.Base.Accessories.fPOSAirsetListPrice") != "")
                {
                    MyCompItem.szComponent = "Positioner Airset";
                    MyCompItem.nComponentSort = 8;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Pricing.Base.Accessories.fPOSAirsetListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Pricing.Base.Accessories.fPOSAirsetListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Pricing.Base.Accessories.fPOSAirsetConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Pricing.Base.Accessories.fPOSAirsetDiscount");
                    MyCompItem.szNet = GetParmValuef("Pricing.Base.Accessories.fPOSAirsetFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset base charge, sub sort 1. The same label is reused under several airset
                // groups; the component text and component sort place it in a group.
                if (GetParmValue("Pricing.fPositionerAirsetCharge") != "0" && GetParmValue("Pricing.fPositionerAirsetCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner Airset";
                    MyCompItem.nComponentSort = 8;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Airset Base Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerAirsetCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerAirsetCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset gauge adder, sub sort 2.
                if (GetParmValue("Pricing.fPositionerAirsetGaugeCharge") != "0" && GetParmValue("Pricing.fPositionerAirsetGaugeCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner Airset";
                    MyCompItem.nComponentSort = 8;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Airset Gauge Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerAirsetGaugeCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerAirsetGaugeCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset mounting charge, sub sort 3, the last row with component sort 8.
                if (GetParmValue("Pricing.fPositionerAirsetMountCharge") != "0" && GetParmValue("Pricing.fPositionerAirsetMountCharge") != "")
                {
                    MyCompItem.szComponent = "Positioner Airset";
                    MyCompItem.nComponentSort = 8;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Airset Mounting Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fPositionerAirsetMountCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fPositionerAirsetMountCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Transducer header, component sort 9, priced from the fTRN keys under
                // Parameters.Pricing.Base.Accessories.
                if (GetParmValue("Parameters.Pricing.Base.Accessories.fTRNListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.Accessories.fTRNListPrice") != "")
                {
                    MyCompItem.szComponent = "Transducer";
                    MyCompItem.szComponent = MyCompItem.szComponent + " - [";
                    // The second key here is the short "Transducer.svsModel", not a full
                    // Parameters path like the primary key; the overload decides which of the two
                    // is read.
                    MyCompItem.szComponent = MyCompItem.szComponent + GetParmValue("Parameters.Configuration.Accessories.Transducer.sModel", "Transducer.svsModel", m_bFactory);
                    MyCompItem.szComponent = MyCompItem.szComponent + "]";
                    MyCompItem.nComponentSort = 9;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Parameters.Pricing.Base.Accessories.fTRNListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Parameters.Pricing.Base.Accessories.fTRNListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Accessories.fTRNConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Parameters.Pricing.Base.Accessories.fTRNDiscount");
                    MyCompItem.szNet = GetParmValuef("Parameters.Pricing.Base.Accessories.fTRNFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Transducer base charge, sub sort 1.
                if (GetParmValue("Pricing.fTransducerCharge") != "0" && GetParmValue("Pricing.fTransducerCharge") != "")
                {
                    MyCompItem.szComponent = "Transducer";
                    MyCompItem.nComponentSort = 9;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Transducer Base Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fTransducerCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fTransducerCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Transducer mounting charge, sub sort 2.
                if (GetParmValue("Pricing.fTransducerMountCharge") != "0" && GetParmValue("Pricing.fTransducerMountCharge") != "")
                {
                    MyCompItem.szComponent = "Transducer";
                    MyCompItem.nComponentSort = 9;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Transducer Mounting Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fTransducerMountCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fTransducerMountCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Transducer remote mount charge, sub sort 3, read from
                // Pricing.fTransducerRemMountCharge.
                if (GetParmValue("Pricing.fTransducerRemMountCharge") != "0" && GetParmValue("Pricing.fTransducerRemMountCharge") != "")
                {
                    MyCompItem.szComponent = "Transducer";
                    MyCompItem.nComponentSort = 9;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Transducer Remote Mount Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fTransducerRemMountCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fTransducerRemMountCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Transducer airset header, component sort 10, labelled without a model and priced
                // from Pricing.Base.Accessories.fTRNAirset keys.
                if (GetParmValue("Pricing.Base.Accessories.fTRNAirsetListPrice") != "0" && GetParmValue("Pricing.Base.Accessories.fTRNAirsetListPrice") != "")
                {
                    MyCompItem.szComponent = "Transducer Airset";
                    MyCompItem.nComponentSort = 10;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Pricing.Base.Accessories.fTRNAirsetListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Pricing.Base.Accessories.fTRNAirsetListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Pricing.Base.Accessories.fTRNAirsetConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Pricing.Base.Accessories.fTRNAirsetDiscount");
                    MyCompItem.szNet = GetParmValuef("Pricing.Base.Accessories.fTRNAirsetFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset base charge for the transducer airset, sub sort 1.
                if (GetParmValue("Pricing.fTransducerAirsetCharge") != "0" && GetParmValue("Pricing.fTransducerAirsetCharge") != "")
                {
                    MyCompItem.szComponent = "Transducer Airset";
                    MyCompItem.nComponentSort = 10;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Airset Base Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fTransducerAirsetCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fTransducerAirsetCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset gauge adder, sub sort 2.
                if (GetParmValue("Pricing.fTransducerAirsetGaugeCharge") != "0" && GetParmValue("Pricing.fTransducerAirsetGaugeCharge") != "")
                {
                    MyCompItem.szComponent = "Transducer Airset";
                    MyCompItem.nComponentSort = 10;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Airset Gauge Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fTransducerAirsetGaugeCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fTransducerAirsetGaugeCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset mounting charge, sub sort 3.
                if (GetParmValue("Pricing.fTransducerAirsetMountCharge") != "0" && GetParmValue("Pricing.fTransducerAirsetMountCharge") != "")
                {
                    MyCompItem.szComponent = "Transducer Airset";
                    MyCompItem.nComponentSort = 10;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Airset Mounting Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fTransducerAirsetMountCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fTransducerAirsetMountCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Switch header, component sort 11, labelled with the switch model reading, e.g.
                // "Switch - [S1]", and priced from the fSWT keys.
                if (GetParmValue("Parameters.Pricing.Base.Accessories.fSWTListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.Accessories.fSWTListPrice") != "")
                {
                    MyCompItem.szComponent = "Switch";
                    MyCompItem.szComponent = MyCompItem.szComponent + " - [";
                    // As with the transducer, the second key is the short form "Switch.svsModel".
                    MyCompItem.szComponent = MyCompItem.szComponent + GetParmValue("Parameters.Configuration.Accessories.Switch.sModel", "Switch.svsModel", m_bFactory);
                    MyCompItem.szComponent = MyCompItem.szComponent + "]";
                    MyCompItem.nComponentSort = 11;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Parameters.Pricing.Base.Accessories.fSWTListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Parameters.Pricing.Base.Accessories.fSWTListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Accessories.fSWTConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Parameters.Pricing.Base.Accessories.fSWTDiscount");
                    MyCompItem.szNet = GetParmValuef("Parameters.Pricing.Base.Accessories.fSWTFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Position switch base charge, Switch sub sort 1.
                if (GetParmValue("Pricing.fSwitchCharge") != "0" && GetParmValue("Pricing.fSwitchCharge") != "")
                {
                    MyCompItem.szComponent = "Switch";
                    MyCompItem.nComponentSort = 11;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Position Switch Base Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fSwitchCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fSwitchCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Reverse action adder, sub sort 2.
                if (GetParmValue("Pricing.fSwitchReverseActionCharge") != "0" && GetParmValue("Pricing.fSwitchReverseActionCharge") != "")
                {
                    MyCompItem.szComponent = "Switch";
                    MyCompItem.nComponentSort = 11;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Position Switch Reverse Action Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fSwitchReverseActionCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fSwitchReverseActionCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Additional switch adder, sub sort 3. The amount is shown as read; no count of
                // extra switches is applied to it here.
                if (GetParmValue("Pricing.fSwitchAdditionalSwitchCharge") != "0" && GetParmValue("Pricing.fSwitchAdditionalSwitchCharge") != "")
                {
                    MyCompItem.szComponent = "Switch";
                    MyCompItem.nComponentSort = 11;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Position Switch Additional Switch Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fSwitchAdditionalSwitchCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fSwitchAdditionalSwitchCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Mounting charge, sub sort 4.
                if (GetParmValue("Pricing.fSwitchMountCharge") != "0" && GetParmValue("Pricing.fSwitchMountCharge") != "")
                {
                    MyCompItem.szComponent = "Switch";
                    MyCompItem.nComponentSort = 11;
                    MyCompItem.nSubSort = 4;
                    MyCompItem.szSubComponent = "(+) Position Switch Mounting Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fSwitchMountCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fSwitchMountCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Mounting kit charge, sub sort 5, the last row with component sort 11.
                if (GetParmValue("Pricing.fSwitchMountKitCharge") != "0" && GetParmValue("Pricing.fSwitchMountKitCharge") != "")
                {
                    MyCompItem.szComponent = "Switch";
                    MyCompItem.nComponentSort = 11;
                    MyCompItem.nSubSort = 5;
                    MyCompItem.szSubComponent = "(+) Position Switch Mounting Kit Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fSwitchMountKitCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fSwitchMountKitCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Solenoid header, component sort 12, priced from the fSOL keys and labelled with
                // the solenoid model reading.
                if (GetParmValue("Parameters.Pricing.Base.Accessories.fSOLListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.Accessories.fSOLListPrice") != "")
                {
                    MyCompItem.szComponent = "Solenoid";
                    MyCompItem.szComponent = MyCompItem.szComponent + " - [";
                    MyCompItem.szComponent = MyCompItem.szComponent + GetParmValue("Parameters.Configuration.Accessories.Solenoid.sModel", "Solenoid.svsModel", m_bFactory);
                    MyCompItem.szComponent = MyCompItem.szComponent + "]";
                    MyCompItem.nComponentSort = 12;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Parameters.Pricing.Base.Accessories.fSOLListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Parameters.Pricing.Base.Accessories.fSOLListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Accessories.fSOLConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Parameters.Pricing.Base.Accessories.fSOLDiscount");
                    MyCompItem.szNet = GetParmValuef("Parameters.Pricing.Base.Accessories.fSOLFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Solenoid base charge, sub sort 1.
                if (GetParmValue("Pricing.fSolenoidCharge") != "0" && GetParmValue("Pricing.fSolenoidCharge") != "")
                {
                    MyCompItem.szComponent = "Solenoid";
                    MyCompItem.nComponentSort = 12;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Solenoid Base Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fSolenoidCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fSolenoidCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Solenoid mounting charge, sub sort 2.
                if (GetParmValue("Pricing.fSolenoidMountCharge") != "0" && GetParmValue("Pricing.fSolenoidMountCharge") != "")
                {
                    MyCompItem.szComponent = "Solenoid";
                    MyCompItem.nComponentSort = 12;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Solenoid Mounting Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fSolenoidMountCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fSolenoidMountCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Solenoid mounting kit charge, sub sort 3.
                if (GetParmValue("Pricing.fSolenoidMountKitCharge") != "0" && GetParmValue("Pricing.fSolenoidMountKitCharge") != "")
                {
                    MyCompItem.szComponent = "Solenoid";
                    MyCompItem.nComponentSort = 12;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Solenoid Mounting Kit Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fSolenoidMountKitCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fSolenoidMountKitCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Solenoid airset header, component sort 13, with keys under
                // Pricing.Base.Accessories.fSOLAirset and no bracketed model.
                if (GetParmValue("Pricing.Base.Accessories.fSOLAirsetListPrice") != "0" && GetParmValue("Pricing.Base.Accessories.fSOLAirsetListPrice") != "")
                {
                    MyCompItem.szComponent = "Solenoid Airset";
                    MyCompItem.nComponentSort = 13;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Pricing.Base.Accessories.fSOLAirsetListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Pricing.Base.Accessories.fSOLAirsetListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Pricing.Base.Accessories.fSOLAirsetConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Pricing.Base.Accessories.fSOLAirsetDiscount");
                    MyCompItem.szNet = GetParmValuef("Pricing.Base.Accessories.fSOLAirsetFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset base charge, sub sort 1.
                if (GetParmValue("Pricing.fSolenoidAirsetCharge") != "0" && GetParmValue("Pricing.fSolenoidAirsetCharge") != "")
                {
                    MyCompItem.szComponent = "Solenoid Airset";
                    MyCompItem.nComponentSort = 13;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Airset Base Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fSolenoidAirsetCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fSolenoidAirsetCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset gauge adder, sub sort 2.
                if (GetParmValue("Pricing.fSolenoidAirsetGaugeCharge") != "0" && GetParmValue("Pricing.fSolenoidAirsetGaugeCharge") != "")
                {
                    MyCompItem.szComponent = "Solenoid Airset";
                    MyCompItem.nComponentSort = 13;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Airset Gauge Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fSolenoidAirsetGaugeCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fSolenoidAirsetGaugeCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset mounting charge, sub sort 3.
                if (GetParmValue("Pricing.fSolenoidAirsetMountCharge") != "0" && GetParmValue("Pricing.fSolenoidAirsetMountCharge") != "")
                {
                    MyCompItem.szComponent = "Solenoid Airset";
                    MyCompItem.nComponentSort = 13;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Airset Mounting Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fSolenoidAirsetMountCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fSolenoidAirsetMountCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Booster header, component sort 14, priced from the fBOS keys and labelled with
                // the booster model reading.
                if (GetParmValue("Parameters.Pricing.Base.Accessories.fBOSListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.Accessories.fBOSListPrice") != "")
                {
                    MyCompItem.szComponent = "Booster";
                    MyCompItem.szComponent = MyCompItem.szComponent + " - [";
                    MyCompItem.szComponent = MyCompItem.szComponent + GetParmValue("Parameters.Configuration.Accessories.Booster.sModel", "Booster.svsModel", m_bFactory);
                    MyCompItem.szComponent = MyCompItem.szComponent + "]";
                    MyCompItem.nComponentSort = 14;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Parameters.Pricing.Base.Accessories.fBOSListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Parameters.Pricing.Base.Accessories.fBOSListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Accessories.fBOSConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Parameters.Pricing.Base.Accessories.fBOSDiscount");
                    MyCompItem.szNet = GetParmValuef("Parameters.Pricing.Base.Accessories.fBOSFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Booster base charge, sub sort 1.
                if (GetParmValue("Pricing.fBoosterCharge") != "0" && GetParmValue("Pricing.fBoosterCharge") != "")
                {
                    MyCompItem.szComponent = "Booster";
                    MyCompItem.nComponentSort = 14;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Booster Base Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fBoosterCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fBoosterCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Booster mounting charge, sub sort 2.
                if (GetParmValue("Pricing.fBoosterMountCharge") != "0" && GetParmValue("Pricing.fBoosterMountCharge") != "")
                {
                    MyCompItem.szComponent = "Booster";
                    MyCompItem.nComponentSort = 14;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Booster Mounting Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fBoosterMountCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fBoosterMountCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Booster airset header, component sort 15. The stem protection row added earlier
                // also uses component sort 15.
                if (GetParmValue("Pricing.Base.Accessories.fBOSAirsetListPrice") != "0" && GetParmValue("Pricing.Base.Accessories.fBOSAirsetListPrice") != "")
                {
                    MyCompItem.szComponent = "Booster Airset";
                    MyCompItem.nComponentSort = 15;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Pricing.Base.Accessories.fBOSAirsetListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Pricing.Base.Accessories.fBOSAirsetListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Pricing.Base.Accessories.fBOSAirsetConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Pricing.Base.Accessories.fBOSAirsetDiscount");
                    MyCompItem.szNet = GetParmValuef("Pricing.Base.Accessories.fBOSAirsetFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset base charge, sub sort 1.
                if (GetParmValue("Pricing.fBoosterAirsetCharge") != "0" && GetParmValue("Pricing.fBoosterAirsetCharge") != "")
                {
                    MyCompItem.szComponent = "Booster Airset";
                    MyCompItem.nComponentSort = 15;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Airset Base Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fBoosterAirsetCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fBoosterAirsetCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset gauge adder, sub sort 2. The component sort and sub sort pair (15, 2) is
                // the same as on the stem protection row, so the two rows differ only in their
                // text columns.
                if (GetParmValue("Pricing.fBoosterAirsetGaugeCharge") != "0" && GetParmValue("Pricing.fBoosterAirsetGaugeCharge") != "")
                {
                    MyCompItem.szComponent = "Booster Airset";
                    MyCompItem.nComponentSort = 15;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Airset Gauge Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fBoosterAirsetGaugeCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fBoosterAirsetGaugeCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset mounting charge, sub sort 3.
                if (GetParmValue("Pricing.fBoosterAirsetMountCharge") != "0" && GetParmValue("Pricing.fBoosterAirsetMountCharge") != "")
                {
                    MyCompItem.szComponent = "Booster Airset";
                    MyCompItem.nComponentSort = 15;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Airset Mounting Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fBoosterAirsetMountCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fBoosterAirsetMountCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Additional airset header, component sort 16, priced from the fAIR keys.
                if (GetParmValue("Parameters.Pricing.Base.Accessories.fAIRListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.Accessories.fAIRListPrice") != "")
                {
                    MyCompItem.szComponent = "Additional Airset";
                    MyCompItem.szComponent = MyCompItem.szComponent + " - [";
                    // Both key arguments are the same path here, so the primary and second lookups
                    // name one parameter whatever m_bFactory is.
                    MyCompItem.szComponent = MyCompItem.szComponent + GetParmValue("Parameters.Configuration.Accessories.Airset.sAirset", "Parameters.Configuration.Accessories.Airset.sAirset", m_bFactory);
                    MyCompItem.szComponent = MyCompItem.szComponent + "]";
                    MyCompItem.nComponentSort = 16;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Parameters.Pricing.Base.Accessories.fAIRListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Parameters.Pricing.Base.Accessories.fAIRListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Accessories.fAIRConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Parameters.Pricing.Base.Accessories.fAIRDiscount");
                    MyCompItem.szNet = GetParmValuef("Parameters.Pricing.Base.Accessories.fAIRFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset base charge, sub sort 1.
                if (GetParmValue("Pricing.fAdditionalAirsetCharge") != "0" && GetParmValue("Pricing.fAdditionalAirsetCharge") != "")
                {
                    MyCompItem.szComponent = "Additional Airset";
                    MyCompItem.nComponentSort = 16;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Airset Base Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fAdditionalAirsetCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fAdditionalAirsetCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset gauge adder, sub sort 2.
                if (GetParmValue("Pricing.fAdditionalAirsetGaugeCharge") != "0" && GetParmValue("Pricing.fAdditionalAirsetGaugeCharge") != "")
                {
                    MyCompItem.szComponent = "Additional Airset";
                    MyCompItem.nComponentSort = 16;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Airset Gauge Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fAdditionalAirsetGaugeCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fAdditionalAirsetGaugeCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset mounting charge, sub sort 3, the last row with component sort 16.
                if (GetParmValue("Pricing.fAdditionalAirsetMountCharge") != "0" && GetParmValue("Pricing.fAdditionalAirsetMountCharge") != "")
                {
                    MyCompItem.szComponent = "Additional Airset";
                    MyCompItem.nComponentSort = 16;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Airset Mounting Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fAdditionalAirsetMountCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fAdditionalAirsetMountCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Transfer and lockup header, component sort 17, with no bracketed model; its
                // price keys sit under Pricing.TransferValves.
                if (GetParmValue("Pricing.TransferValves.fListPrice") != "0" && GetParmValue("Pricing.TransferValves.fListPrice") != "")
                {
                    MyCompItem.szComponent = "Transfer / Lockups";
                    MyCompItem.nComponentSort = 17;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Pricing.TransferValves.fListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Pricing.TransferValves.fListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    // Consumer net and final price come from the Pricing.TransferValves keys, not
                    // from a Parameters.Pricing.Base path like the sub-assembly headers.
                    MyCompItem.szCNPrice = GetParmValuef("Pricing.TransferValves.fConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Pricing.TransferValves.fDiscount");
                    MyCompItem.szNet = GetParmValuef("Pricing.TransferValves.fFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // First of three numbered regulator charges. The key number and sub sort match:
                // fTransferLockup1Charge gives sub sort 1, and the next two blocks give 2 and 3.
                if (GetParmValue("Pricing.fTransferLockup1Charge") != "0" && GetParmValue("Pricing.fTransferLockup1Charge") != "")
                {
                    MyCompItem.szComponent = "Transfer / Lockups";
                    MyCompItem.nComponentSort = 17;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Air Pressure Regulator Base Charge 1";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fTransferLockup1Charge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fTransferLockup1Charge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Second regulator charge, sub sort 2, gated on its own key, so it can appear when
                // charge 1 is absent.
                if (GetParmValue("Pricing.fTransferLockup2Charge") != "0" && GetParmValue("Pricing.fTransferLockup2Charge") != "")
                {
                    MyCompItem.szComponent = "Transfer / Lockups";
                    MyCompItem.nComponentSort = 17;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Air Pressure Regulator Base Charge 2";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fTransferLockup2Charge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fTransferLockup2Charge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Third regulator charge, sub sort 3.
                if (GetParmValue("Pricing.fTransferLockup3Charge") != "0" && GetParmValue("Pricing.fTransferLockup3Charge") != "")
                {
                    MyCompItem.szComponent = "Transfer / Lockups";
                    MyCompItem.nComponentSort = 17;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Air Pressure Regulator Base Charge 3";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fTransferLockup3Charge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fTransferLockup3Charge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Transfer and lockup airset header, component sort 18, priced from
                // Pricing.TransferValves.Airset keys.
                if (GetParmValue("Pricing.TransferValves.Airset.fListPrice") != "0" && GetParmValue("Pricing.TransferValves.Airset.fListPrice") != "")
                {
                    MyCompItem.szComponent = "Transfer / Lockups Airset";
                    MyCompItem.nComponentSort = 18;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Pricing.TransferValves.Airset.fListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Pricing.TransferValves.Airset.fListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Pricing.TransferValves.Airset.fConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Pricing.TransferValves.Airset.fDiscount");
                    MyCompItem.szNet = GetParmValuef("Pricing.TransferValves.Airset.fFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset base charge, sub sort 1.
                if (GetParmValue("Pricing.fTransferLockupAirsetCharge") != "0" && GetParmValue("Pricing.fTransferLockupAirsetCharge") != "")
                {
                    MyCompItem.szComponent = "Transfer / Lockups Airset";
                    MyCompItem.nComponentSort = 18;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Airset Base Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fTransferLockupAirsetCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fTransferLockupAirsetCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset gauge adder, sub sort 2.
                if (GetParmValue("Pricing.fTransferLockupAirsetGaugeCharge") != "0" && GetParmValue("Pricing.fTransferLockupAirsetGaugeCharge") != "")
                {
                    MyCompItem.szComponent = "Transfer / Lockups Airset";
                    MyCompItem.nComponentSort = 18;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Airset Gauge Adder";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fTransferLockupAirsetGaugeCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fTransferLockupAirsetGaugeCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Airset mounting charge, sub sort 3.
                if (GetParmValue("Pricing.fTransferLockupAirsetMountCharge") != "0" && GetParmValue("Pricing.fTransferLockupAirsetMountCharge") != "")
                {
                    MyCompItem.szComponent = "Transfer / Lockups Airset";
                    MyCompItem.nComponentSort = 18;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Airset Mounting Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fTransferLockupAirsetMountCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fTransferLockupAirsetMountCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Inlet reducer or nipple header, component sort 19, with no bracketed model; its
                // prices come from the fRED keys.
                if (GetParmValue("Parameters.Pricing.Base.Accessories.fREDListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.Accessories.fREDListPrice") != "")
                {
                    MyCompItem.szComponent = "Inlet Reducer / Nipple";
                    MyCompItem.nComponentSort = 19;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Parameters.Pricing.Base.Accessories.fREDListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Parameters.Pricing.Base.Accessories.fREDListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Accessories.fREDConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Parameters.Pricing.Base.Accessories.fREDDiscount");
                    MyCompItem.szNet = GetParmValuef("Parameters.Pricing.Base.Accessories.fREDFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Reducer nipple charge, sub sort 1, read from Pricing.fInletPipeWeldCharge.
                if (GetParmValue("Pricing.fInletPipeWeldCharge") != "0" && GetParmValue("Pricing.fInletPipeWeldCharge") != "")
                {
                    MyCompItem.szComponent = "Inlet Reducer / Nipple";
                    MyCompItem.nComponentSort = 19;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Reducer Nipple Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fInletPipeWeldCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fInletPipeWeldCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Heat treatment row, sub sort 2, read from Pricing.fInletPipePWHTCharge under the
                // label "(+) Pre-Weld Heat Treatment".
                if (GetParmValue("Pricing.fInletPipePWHTCharge") != "0" && GetParmValue("Pricing.fInletPipePWHTCharge") != "")
                {
                    MyCompItem.szComponent = "Inlet Reducer / Nipple";
                    MyCompItem.nComponentSort = 19;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Pre-Weld Heat Treatment";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fInletPipePWHTCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fInletPipePWHTCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Outlet reducer or nipple header, component sort 20, priced from the fOutletRED
                // keys. Its label text is written "Oulet Reducer / Nipple", and the two adders
                // below repeat that exact text.
                if (GetParmValue("Parameters.Pricing.Base.Accessories.fOutletREDListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.Accessories.fOutletREDListPrice") != "")
                {
                    MyCompItem.szComponent = "Oulet Reducer / Nipple";
                    MyCompItem.nComponentSort = 20;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Parameters.Pricing.Base.Accessories.fOutletREDListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Parameters.Pricing.Base.Accessories.fOutletREDListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Accessories.fOutletREDConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Parameters.Pricing.Base.Accessories.fOutletREDDiscount");
                    MyCompItem.szNet = GetParmValuef("Parameters.Pricing.Base.Accessories.fOutletREDFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Reducer nipple charge for the outlet, sub sort 1, from
                // Pricing.fOutletPipeWeldCharge.
                if (GetParmValue("Pricing.fOutletPipeWeldCharge") != "0" && GetParmValue("Pricing.fOutletPipeWeldCharge") != "")
                {
                    MyCompItem.szComponent = "Oulet Reducer / Nipple";
                    MyCompItem.nComponentSort = 20;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Reducer Nipple Charge";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fOutletPipeWeldCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fOutletPipeWeldCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Outlet heat treatment row, sub sort 2, from Pricing.fOutletPipePWHTCharge.
                if (GetParmValue("Pricing.fOutletPipePWHTCharge") != "0" && GetParmValue("Pricing.fOutletPipePWHTCharge") != "")
                {
                    MyCompItem.szComponent = "Oulet Reducer / Nipple";
                    MyCompItem.nComponentSort = 20;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Pre-Weld Heat Treatment";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fOutletPipePWHTCharge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fOutletPipePWHTCharge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Restrictor and plate header, component sort 21, with list, consumer net,
                // discount and net read from Pricing.fRestrictors keys directly under Pricing.
                if (GetParmValue("Pricing.fRestrictorsListPrice") != "0" && GetParmValue("Pricing.fRestrictorsListPrice") != "")
                {
                    MyCompItem.szComponent = "LODB Restrictors and Plates";
                    MyCompItem.nComponentSort = 21;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    if (GetParmValue("Pricing.fRestrictorsListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Pricing.fRestrictorsListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Pricing.fRestrictorsConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Pricing.fRestrictorsDiscount");
                    MyCompItem.szNet = GetParmValuef("Pricing.fRestrictorsFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // First of three numbered restrictor charges. As with the regulator rows, the key
                // number matches the sub sort, 1 through 3.
                if (GetParmValue("Pricing.fLODBRestrictor1Charge") != "0" && GetParmValue("Pricing.fLODBRestrictor1Charge") != "")
                {
                    MyCompItem.szComponent = "LODB Restrictors and Plates";
                    MyCompItem.nComponentSort = 21;
                    MyCompItem.nSubSort = 1;
                    MyCompItem.szSubComponent = "(+) Restrictor Base Charge 1";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fLODBRestrictor1Charge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fLODBRestrictor1Charge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Second restrictor charge, sub sort 2.
                if (GetParmValue("Pricing.fLODBRestrictor2Charge") != "0" && GetParmValue("Pricing.fLODBRestrictor2Charge") != "")
                {
                    MyCompItem.szComponent = "LODB Restrictors and Plates";
                    MyCompItem.nComponentSort = 21;
                    MyCompItem.nSubSort = 2;
                    MyCompItem.szSubComponent = "(+) Restrictor Base Charge 2";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fLODBRestrictor2Charge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fLODBRestrictor2Charge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Third restrictor charge, sub sort 3, the last Valve Configuration row before the
                // quality-plan row.
                if (GetParmValue("Pricing.fLODBRestrictor3Charge") != "0" && GetParmValue("Pricing.fLODBRestrictor3Charge") != "")
                {
                    MyCompItem.szComponent = "LODB Restrictors and Plates";
                    MyCompItem.nComponentSort = 21;
                    MyCompItem.nSubSort = 3;
                    MyCompItem.szSubComponent = "(+) Restrictor Base Charge 3";
                    MyCompItem.szListPrice = "";
                    if (GetParmValue("Pricing.fLODBRestrictor3Charge") == "-1")
                    {
                        MyCompItem.szSubComponentCharge = "CF";
                    }
                    else
                    {
                        MyCompItem.szSubComponentCharge = GetParmValue("Pricing.fLODBRestrictor3Charge");
                    }
                    MyCompItem.szCNPrice = "";
                    MyCompItem.szDiscount = "";
                    MyCompItem.szNet = "0";
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Quality-plan row, labelled ITP with component sort 22. Unlike the other headers,
                // it is gated on the total final price, not the list price.
                if (GetParmValue("Parameters.Pricing.Base.QualityPlans.fQPTotalFinalPrice") != "0" && GetParmValue("Parameters.Pricing.Base.QualityPlans.fQPTotalFinalPrice") != "")
                {
                    MyCompItem.szComponent = "ITP";
                    MyCompItem.nComponentSort = 22;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    // The list column reads fQPTotalListPrice, a different key from the gate. With
                    // a final price of "500" and a list price of "0", the row appears and its list
                    // column shows 0; a list price of "-1" shows CF.
                    if (GetParmValue("Parameters.Pricing.Base.QualityPlans.fQPTotalListPrice") == "-1")
                    {
                        MyCompItem.szListPrice = "CF";
                    }
                    else
                    {
                        MyCompItem.szListPrice = GetParmValue("Parameters.Pricing.Base.QualityPlans.fQPTotalListPrice");
                    }
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.QualityPlans.fQPTotalConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValue("Parameters.Pricing.Base.QualityPlans.fQPDiscount");
                    MyCompItem.szNet = GetParmValuef("Parameters.Pricing.Base.QualityPlans.fQPTotalFinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }

                // Hands over szline and the list after the quality-plan row and before the user
                // accessory rows, so anything it appends lands after the Valve Configuration rows
                // in insertion order. MyCompItem is not passed, so the call leaves its nSort and
                // category as they were; both are reset just below.
                LoadItemFactoryNotePricesExcel(szline, m_CurrentComponentPrices);

                // From here on, rows carry nSort 3 and the User Accessories category, replacing
                // the values set at the start.
                MyCompItem.nSort = 3;
                MyCompItem.szCateogory = "User Accessories";
                // A Pricing.fUserAccyTotalFinalListPrice reading of exactly "-1" selects the
                // single summary row in the else branch. Any other reading, including "0" or "",
                // lists up to six accessory slots one by one.
                if (GetParmValue("Pricing.fUserAccyTotalFinalListPrice") != "-1")
                {
                    // Accessory slot 1, component sort 17. The slot appears when
                    // Accessory1.iNetPrice is neither "0" nor "". The component text is the
                    // accessory's model reading, which can itself be empty.
                    if (GetParmValue("Accessory1.iNetPrice") != "0" && GetParmValue("Accessory1.iNetPrice") != "")
                    {
                        MyCompItem.szComponent = GetParmValue("Accessory1.sModel");
                        MyCompItem.nComponentSort = 17;
                        MyCompItem.nSubSort = 0;
                        MyCompItem.szSubComponent = "(+) Accessory 1";
                        MyCompItem.szSubComponentCharge = "";
                        // The list price is a single space, not empty, so code that compares
                        // against "" will not treat these rows as having no list price.
                        MyCompItem.szListPrice = " ";
                        // Consumer net is the slot's net price through GetParmValuef. The discount
                        // is the shared Pricing.fuserAccyDiscount, the same key for all six slots.
                        MyCompItem.szCNPrice = GetParmValuef("Accessory1.iNetPrice").ToString();
                        MyCompItem.szDiscount = GetParmValuef("Pricing.fuserAccyDiscount").ToString();
                        // Net is computed here by getNetPrice from the two text values just
                        // stored. The configured-hardware rows instead read their net from a
                        // final-price key. The call's result is turned into text with ToString.
                        MyCompItem.szNet =  getNetPrice(MyCompItem.szCNPrice, MyCompItem.szDiscount).ToString();
                        m_CurrentComponentPrices.Add(MyCompItem);
                    }
                    // Accessory slot 2, component sort 18, built the same way as slot 1 from its
                    // own Accessory2 keys.
                    if (GetParmValue("Accessory2.iNetPrice") != "0" && GetParmValue("Accessory2.iNetPrice") != "")
                    {
                        MyCompItem.szComponent = GetParmValue("Accessory2.sModel");
                        MyCompItem.nComponentSort = 18;
                        MyCompItem.nSubSort = 0;
                        MyCompItem.szSubComponent = "(+) Accessory 2";
                        MyCompItem.szSubComponentCharge = "";
                        MyCompItem.szListPrice = " ";
                        MyCompItem.szCNPrice = GetParmValuef("Accessory2.iNetPrice").ToString();
                        MyCompItem.szDiscount = GetParmValuef("Pricing.fuserAccyDiscount").ToString();
                        MyCompItem.szNet = getNetPrice(MyCompItem.szCNPrice, MyCompItem.szDiscount).ToString();
                        m_CurrentComponentPrices.Add(MyCompItem);
                    }
                    // Accessory slot 3, component sort 19. These component sorts overlap values
                    // used by the Valve Configuration rows, but those rows carry nSort 0 and these
                    // carry nSort 3.
                    if (GetParmValue("Accessory3.iNetPrice") != "0" && GetParmValue("Accessory3.iNetPrice") != "")
                    {
                        MyCompItem.szComponent = GetParmValue("Accessory3.sModel");
                        MyCompItem.nComponentSort = 19;
                        MyCompItem.nSubSort = 0;
                        MyCompItem.szSubComponent = "(+) Accessory 3";
                        MyCompItem.szSubComponentCharge = "";
                        MyCompItem.szListPrice = " ";
                        MyCompItem.szCNPrice = GetParmValuef("Accessory3.iNetPrice").ToString();
                        MyCompItem.szDiscount = GetParmValuef("Pricing.fuserAccyDiscount").ToString();
                        MyCompItem.szNet = getNetPrice(MyCompItem.szCNPrice, MyCompItem.szDiscount).ToString();
                        m_CurrentComponentPrices.Add(MyCompItem);
                    }
                    // Accessory slot 4, component sort 20.
                    if (GetParmValue("Accessory4.iNetPrice") != "0" && GetParmValue("Accessory4.iNetPrice") != "")
                    {
                        MyCompItem.szComponent = GetParmValue("Accessory4.sModel");
                        MyCompItem.nComponentSort = 20;
                        MyCompItem.nSubSort = 0;
                        MyCompItem.szSubComponent = "(+) Accessory 4";
                        MyCompItem.szSubComponentCharge = "";
                        MyCompItem.szListPrice = " ";
                        MyCompItem.szCNPrice = GetParmValuef("Accessory4.iNetPrice").ToString();
                        MyCompItem.szDiscount = GetParmValuef("Pricing.fuserAccyDiscount").ToString();
                        MyCompItem.szNet = getNetPrice(MyCompItem.szCNPrice, MyCompItem.szDiscount).ToString();
                        m_CurrentComponentPrices.Add(MyCompItem);
                    }
                    // Accessory slot 5, component sort 21.
                    if (GetParmValue("Accessory5.iNetPrice") != "0" && GetParmValue("Accessory5.iNetPrice") != "")
                    {
                        MyCompItem.szComponent = GetParmValue("Accessory5.sModel");
                        MyCompItem.nComponentSort = 21;
                        MyCompItem.nSubSort = 0;
                        MyCompItem.szSubComponent = "(+) Accessory 5";
                        MyCompItem.szSubComponentCharge = "";
                        MyCompItem.szListPrice = " ";
                        MyCompItem.szCNPrice = GetParmValuef("Accessory5.iNetPrice").ToString();
                        MyCompItem.szDiscount = GetParmValuef("Pricing.fuserAccyDiscount").ToString();
                        MyCompItem.szNet = getNetPrice(MyCompItem.szCNPrice, MyCompItem.szDiscount).ToString();
                        m_CurrentComponentPrices.Add(MyCompItem);
                    }
                    // Accessory slot 6, component sort 22, the last slot read. Accessories beyond
                    // six have no code here.
                    if (GetParmValue("Accessory6.iNetPrice") != "0" && GetParmValue("Accessory6.iNetPrice") != "")
                    {
                        MyCompItem.szComponent = GetParmValue("Accessory6.sModel");
                        MyCompItem.nComponentSort = 22;
                        MyCompItem.nSubSort = 0;
                        MyCompItem.szSubComponent = "(+) Accessory 6";
                        MyCompItem.szSubComponentCharge = "";
                        MyCompItem.szListPrice = " ";
                        MyCompItem.szCNPrice = GetParmValuef("Accessory6.iNetPrice").ToString();
                        MyCompItem.szDiscount = GetParmValuef("Pricing.fuserAccyDiscount").ToString();
                        MyCompItem.szNet = getNetPrice(MyCompItem.szCNPrice, MyCompItem.szDiscount).ToString();
                        m_CurrentComponentPrices.Add(MyCompItem);
                    }
                }
                else
                {
                    // Summary row used when the total final list price is "-1". It has no zero
                    // test, so it is added even if the total consumer net reads zero. The
                    // component text is the reading for the key "User Accessories" itself, not a
                    // literal label.
                    MyCompItem.szComponent = GetParmValue("User Accessories");
                    MyCompItem.nComponentSort = 23;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    MyCompItem.szSubComponentCharge = "";
                    // The list price is fixed to CF, matching the "-1" reading that chose this
                    // branch.
                    MyCompItem.szListPrice = "CF";
                    // Consumer net is the accessory total. Net is then computed by getNetPrice
                    // from that total and the shared user accessory discount, just as for the
                    // individual slots.
                    MyCompItem.szCNPrice = GetParmValuef("Pricing.fUserAccyTotalConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValuef("Pricing.fuserAccyDiscount").ToString();
                    MyCompItem.szNet = getNetPrice(MyCompItem.szCNPrice, MyCompItem.szDiscount).ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }

                // Net Adders section: nSort 4 and a new category replace the User Accessories
                // values for the five adder slots below.
                MyCompItem.nSort = 4;
                MyCompItem.szCateogory = "Net Adders";
                // Adder slot 1, component sort 24. Unlike the hardware rows, the gate is the
                // consumer net reading, not a list price, so a slot with consumer net "0" or "" is
                // skipped even if its name reading is set.
                if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder1ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder1ConsumerNet") != "")
                {
                    // The component text is the adder's own name reading,
                    // Parameters.Pricing.Base.Adders.sAdder1, so an empty name gives a row with a
                    // blank component.
                    MyCompItem.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder1");
                    MyCompItem.nComponentSort = 24;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szListPrice = " ";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder1ConsumerNet").ToString();
                    // The discount goes through GetParmValuef and ToString here, whereas header
                    // rows store their discount as raw text.
                    MyCompItem.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder1Discount").ToString();
                    // Net comes from Pricing.fAdder1FinalPrice, a key outside the
                    // Parameters.Pricing.Base.Adders branch that the gate and discount are read
                    // from.
                    MyCompItem.szNet = GetParmValuef("Pricing.fAdder1FinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Adder slot 2, component sort 25, net from Pricing.fAdder2FinalPrice.
                if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder2ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder2ConsumerNet") != "")
                {
                    MyCompItem.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder2");
                    MyCompItem.nComponentSort = 25;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szListPrice = " ";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder2ConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder2Discount").ToString();
                    MyCompItem.szNet = GetParmValuef("Pricing.fAdder2FinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Adder slot 3, component sort 26.
                if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder3ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder3ConsumerNet") != "")
                {
                    MyCompItem.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder3");
                    MyCompItem.nComponentSort = 26;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szListPrice = " ";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder3ConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder3Discount").ToString();
                    MyCompItem.szNet = GetParmValuef("Pricing.fAdder3FinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Adder slot 4, component sort 27.
                if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder4ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder4ConsumerNet") != "")
                {
                    MyCompItem.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder4");
                    MyCompItem.nComponentSort = 27;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szListPrice = " ";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder4ConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder4Discount").ToString();
                    MyCompItem.szNet = GetParmValuef("Pricing.fAdder4FinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }
                // Adder slot 5, component sort 28, the last row this method can add.
                if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder5ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder5ConsumerNet") != "")
                {
                    MyCompItem.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder5");
                    MyCompItem.nComponentSort = 28;
                    MyCompItem.nSubSort = 0;
                    MyCompItem.szSubComponent = "";
                    MyCompItem.szSubComponentCharge = "";
                    MyCompItem.szListPrice = " ";
                    MyCompItem.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder5ConsumerNet").ToString();
                    MyCompItem.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder5Discount").ToString();
                    MyCompItem.szNet = GetParmValuef("Pricing.fAdder5FinalPrice").ToString();
                    m_CurrentComponentPrices.Add(MyCompItem);
                }

               
            }
            catch (System.Exception myException)
            {
                // iAppMode 0 sends the exception to ExceptionHandler.HandleException. Other modes
                // log the message through WriteLog with the notify icon, sVNXFile and
                // sPrintStartTime, and then end the process.
                if (iAppMode == 0)
                {
                    // If HandleException returns, the method ends here. Rows added before the
                    // failure stay in m_CurrentComponentPrices, so the breakdown a caller sees can
                    // be partial.
                    ExceptionHandler.HandleException(iAppMode, myException, "LoadCvComponentCharges", "QSRC");
                }
                else
                {
                    // notifyIcon1 is passed by ref, so WriteLog can assign to that field before
                    // the process exits.
                    ExceptionHandler.WriteLog(myException.Message, "LoadCvComponentCharges", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
                    // Environment.Exit((int)ExitCode.EXIT_FAILURE) ends the whole process with exit code 7. No code after
                    // this method runs in this mode, so the non-zero exit code is the only sign of
                    // the failure that reaches a caller.
                    Environment.Exit((int)ExitCode.EXIT_FAILURE);
                }
            }
        }
		#endregion	

	}
}
