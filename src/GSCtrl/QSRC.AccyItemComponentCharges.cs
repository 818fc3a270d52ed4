/*
 * Builds the price breakdown for one accessory item as a list of display rows in
 * m_CurrentComponentPrices, reading every amount from the parameter store through GetParmValue and
 * GetParmValuef. The list is cleared, then component groups are walked in a fixed order:
 * actuation, volume tank, positioner, the accessories, their airsets and an additional airset,
 * each numbered by nComponentSort from 1 to 12. Each group can have one header row (nSubSort 0),
 * carrying list price, consumer net, discount and net, followed by adder rows (nSubSort 1 and up)
 * that carry their amount only in szSubComponentCharge. A row is added only when its controlling
 * value is neither "0" nor "", and in these accessory rows "-1" is shown as "CF". Up to five user
 * net adders follow at sort numbers 13 to 17. A failure goes to ExceptionHandler, and outside app
 * mode 0 the process exits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Net.Mail;
using MNLead;
using ADODB;

namespace GSCtrl
{	
	/// <summary>
	/// Summary description for QSRC.
	/// </summary>
	public partial class QSRC : System.ComponentModel.Component
	{
		#region Load Accessory Item Component Charges
		/// <summary>
		/// Rebuilds m_CurrentComponentPrices from parameter values alone, so the pricing parameters
		/// must already be set before this runs. Blocks append rows in ascending nComponentSort and
		/// then nSubSort, so the list comes out in sort order without a later sort. A group's adder
		/// rows do not depend on its header row: if a header value is "0" or "" but an adder value
		/// is not, the adder rows still appear with no header above them.
		/// </summary>
		private void LoadAccyItemComponentCharges(string sitem)
		{
			// Every block below uses the same test. A value of exactly "0" or "" skips the row,
			// and the comparison is on text, so "0.00" or " 0" passes and produces a row. The same
			// key is looked up again for the second test, the "-1" check and the assignment, so
			// one block can read a key up to four times.
			try
			{
				// This single variable is reused for every row. Each block overwrites only the
				// fields it assigns, and every other field keeps the value left by the block
				// before it. Adder rows clear szListPrice, so they do not keep the list price text
				// of the last header row. No accessory row assigns nSort or szCateogory, so those
				// keep their initial values until they are set just before the net adder rows. A
				// new block must assign every field it needs to differ from the previous row.
				QSRC.typeComponentPrice tmpComponentCharges = new QSRC.typeComponentPrice();
				// The list is cleared before any row is built, so rows from an earlier call cannot
				// mix with this call's rows. Nothing is restored if a later step throws, so after
				// a caught exception the list holds only the rows added before the failure.
				m_CurrentComponentPrices.Clear();
				//actuator model & size
				if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fACTListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.SubAssemblies.fACTListPrice") != "")
				{
					// Header row for the actuation group. The name is built in three appends. For
					// a model of A1 and a size of 25, the text becomes "Actuation - [Model:A1
					// Size:25]". The model and size reads each pass two keys and m_bFactory to the
					// three-argument GetParmValue overload.
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.szComponent += " - [Model:";
					tmpComponentCharges.szComponent += GetParmValue("Parameters.Sizing.ValveActuator.Actuator.sModel", "Parameters.Sizing.ValveActuator.Actuator.svsModel", m_bFactory) + " Size:";
					tmpComponentCharges.szComponent += GetParmValue("Parameters.Sizing.ValveActuator.Actuator.sSize", "Parameters.Sizing.ValveActuator.Actuator.svsSize", m_bFactory) + "]";
					// Group 1 at sub-sort 0 marks the header. The actuation adder rows that follow
					// keep group 1 and use sub-sorts 1 to 15.
					tmpComponentCharges.nComponentSort = 1;
					tmpComponentCharges.nSubSort = 0;
					// These two fields are blanked on header rows because a header shows its price
					// in the list, consumer net, discount and net columns instead of the
					// sub-component columns.
					tmpComponentCharges.szSubComponent = "";
					// A stored "-1" is shown as the text "CF" instead of a number. Any other text
					// that is not "0" or "", including another negative value such as "-2", is
					// copied through unchanged.
					if (GetParmValue("Parameters.Pricing.Base.SubAssemblies.fACTListPrice") == "-1")
						tmpComponentCharges.szListPrice = "CF";
					else
						tmpComponentCharges.szListPrice = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fACTListPrice");
					tmpComponentCharges.szSubComponentCharge = "";
					// Consumer net and final price are formatted by calling ToString on the value
					// GetParmValuef returns. The discount on the next line keeps the stored text
					// as it is, so the columns of one row can differ in number format.
					tmpComponentCharges.szCNPrice = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fACTConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValue("Parameters.Pricing.Base.SubAssemblies.fACTDiscount");
					tmpComponentCharges.szNet = GetParmValuef("Parameters.Pricing.Base.SubAssemblies.fACTFinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//actuator base charge
				if (GetParmValue("Pricing.fActuatorCharge") != "0" && GetParmValue("Pricing.fActuatorCharge") != "")
				{
					// First actuation adder. szComponent is reset to plain "Actuation", which
					// drops the model and size suffix the header carried, so adder rows are
					// labelled by group name alone.
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.nComponentSort = 1;
					// Sub-sort 1 places the base charge right under the header. The remaining
					// actuation adders count upward in the order the blocks appear.
					tmpComponentCharges.nSubSort = 1;
					tmpComponentCharges.szSubComponent = "(+) Base Charge";
					tmpComponentCharges.szListPrice = "";
					// The adder's amount goes into szSubComponentCharge, not szListPrice. A "-1"
					// again becomes "CF", here in the sub-component charge column.
					if (GetParmValue("Pricing.fActuatorCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fActuatorCharge");
					// Consumer net and discount are blanked on adder rows, as szListPrice is above.
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					// Adder rows carry a net of the text "0" and do not repeat their charge in the
					// net column. Summing szNet over the whole list therefore counts only header
					// rows and net adder rows.
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//actuator mounting charge
				if (GetParmValue("Pricing.fActuatorMountCharge") != "0" && GetParmValue("Pricing.fActuatorMountCharge") != "")
				{
					// Mounting charge at sub-sort 2. It sets the same nine fields as the base
					// charge block, so a copy of this block for a new adder needs only the key,
					// the label and the sub-sort changed.
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.nComponentSort = 1;
					// Sub-sorts in the actuation group run from 1 to 15 in block order. A new
					// adder inserted between two blocks means renumbering the later ones so that
					// list order and sort order still agree.
					tmpComponentCharges.nSubSort = 2;
					tmpComponentCharges.szSubComponent = "(+) Mounting Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fActuatorMountCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fActuatorMountCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//Diaphragm material charge
				if (GetParmValue("Pricing.fDiaphragmMaterialCharge") != "0" && GetParmValue("Pricing.fDiaphragmMaterialCharge") != "")
				{
					// Diaphragm material adder at sub-sort 3. The "(+)" prefix in szSubComponent
					// marks adder rows, while header rows leave that field empty.
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.nComponentSort = 1;
					tmpComponentCharges.nSubSort = 3;
					tmpComponentCharges.szSubComponent = "(+) Diaphragm Material Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fDiaphragmMaterialCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fDiaphragmMaterialCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//Yoke material charge
				if (GetParmValue("Pricing.fYokeMaterialCharge") != "0" && GetParmValue("Pricing.fYokeMaterialCharge") != "")
				{
					// Yoke material adder at sub-sort 4. Its key sits under "Pricing." while the
					// actuation header key sits under "Parameters.Pricing.Base.SubAssemblies.", so
					// header and adders read different branches of the parameter tree.
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.nComponentSort = 1;
					tmpComponentCharges.nSubSort = 4;
					tmpComponentCharges.szSubComponent = "(+) Yoke Material Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fYokeMaterialCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fYokeMaterialCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//handwheel charge
				if (GetParmValue("Pricing.fHandWheelCharge") != "0" && GetParmValue("Pricing.fHandWheelCharge") != "")
				{
					// Handwheel adder at sub-sort 5. With Pricing.fHandWheelCharge at "150", the
					// row gets szSubComponentCharge "150", szNet "0" and blank list, consumer net
					// and discount. With "-1" the charge shows "CF", and with "0" no row is added.
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.nComponentSort = 1;
					tmpComponentCharges.nSubSort = 5;
					tmpComponentCharges.szSubComponent = "(+) Handwheel Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fHandWheelCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fHandWheelCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//limit stop charge
				if (GetParmValue("Pricing.fLimitStopCharge") != "0" && GetParmValue("Pricing.fLimitStopCharge") != "")
				{
					// Limit stops adder at sub-sort 6. Each adder row stands alone, so any subset
					// can appear and the sub-sorts can have gaps. For example, 4 can be followed
					// directly by 6 when the handwheel value is "0".
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.nComponentSort = 1;
					tmpComponentCharges.nSubSort = 6;
					tmpComponentCharges.szSubComponent = "(+) Limit Stops Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fLimitStopCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fLimitStopCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//actuator adjust charge
				if (GetParmValue("Pricing.fActuatorAdjustCharge") != "0" && GetParmValue("Pricing.fActuatorAdjustCharge") != "")
				{
					// Adjustment adder at sub-sort 7, read from Pricing.fActuatorAdjustCharge,
					// with the same zero, empty and "-1" handling as the rows above.
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.nComponentSort = 1;
					tmpComponentCharges.nSubSort = 7;
					tmpComponentCharges.szSubComponent = "(+) Adjustment Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fActuatorAdjustCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fActuatorAdjustCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//cylinder material adder charge
				if (GetParmValue("Pricing.fCylinderMaterialCharge") != "0" && GetParmValue("Pricing.fCylinderMaterialCharge") != "")
				{
					// Cylinder tube material adder at sub-sort 8. Only the key, the label and the
					// sub-sort differ from the neighbouring blocks.
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.nComponentSort = 1;
					tmpComponentCharges.nSubSort = 8;
					tmpComponentCharges.szSubComponent = "(+) Cylinder Tube Material Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fCylinderMaterialCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fCylinderMaterialCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//low temperature charge
				if (GetParmValue("Pricing.fLowTemperatureCharge") != "0" && GetParmValue("Pricing.fLowTemperatureCharge") != "")
				{
					// Low temperature adder at sub-sort 9 within actuation group 1.
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.nComponentSort = 1;
					tmpComponentCharges.nSubSort = 9;
					tmpComponentCharges.szSubComponent = "(+) Low Temperature Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fLowTemperatureCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fLowTemperatureCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//bolting material charge
				if (GetParmValue("Pricing.fBoltingMaterialCharge") != "0" && GetParmValue("Pricing.fBoltingMaterialCharge") != "")
				{
					// Bolting material adder at sub-sort 10 within actuation group 1.
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.nComponentSort = 1;
					tmpComponentCharges.nSubSort = 10;
					tmpComponentCharges.szSubComponent = "(+) Bolting Material Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fBoltingMaterialCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fBoltingMaterialCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//air connection charge
				if (GetParmValue("Pricing.fAirConnectionCharge") != "0" && GetParmValue("Pricing.fAirConnectionCharge") != "")
				{
					// Pneumatic connection adder at sub-sort 11. The positioner group reuses this
					// exact label at its sub-sort 9, so only szComponent and nComponentSort tell
					// the two rows apart.
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.nComponentSort = 1;
					tmpComponentCharges.nSubSort = 11;
					tmpComponentCharges.szSubComponent = "(+) Pneumatic Connection Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fAirConnectionCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fAirConnectionCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//actuator protect charge
				if (GetParmValue("Pricing.fActuatorProtectCharge") != "0" && GetParmValue("Pricing.fActuatorProtectCharge") != "")
				{
					// Protection adder at sub-sort 12. The same label also appears in the
					// positioner group at sub-sort 14.
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.nComponentSort = 1;
					tmpComponentCharges.nSubSort = 12;
					tmpComponentCharges.szSubComponent = "(+) Protection Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fActuatorProtectCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fActuatorProtectCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//actuator compliance
				if (GetParmValue("Pricing.fActuatorComplianceCharge") != "0" && GetParmValue("Pricing.fActuatorComplianceCharge") != "")
				{
					// Compliance adder at sub-sort 13. The positioner group uses the same label at
					// sub-sort 15.
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.nComponentSort = 1;
					tmpComponentCharges.nSubSort = 13;
					tmpComponentCharges.szSubComponent = "(+) Compliance Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fActuatorComplianceCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fActuatorComplianceCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//actuator ITP
				if (GetParmValue("Pricing.fActuatorITPCharge") != "0" && GetParmValue("Pricing.fActuatorITPCharge") != "")
				{
					// ITP adder at sub-sort 14, read from Pricing.fActuatorITPCharge. The
					// positioner group has its own ITP key further down.
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.nComponentSort = 1;
					tmpComponentCharges.nSubSort = 14;
					tmpComponentCharges.szSubComponent = "(+) ITP Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fActuatorITPCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fActuatorITPCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//actuator paint
				if (GetParmValue("Pricing.fActuatorPaintCharge") != "0" && GetParmValue("Pricing.fActuatorPaintCharge") != "")
				{
					// Painting adder at sub-sort 15, the last actuation row. The next block starts
					// group 2.
					tmpComponentCharges.szComponent = "Actuation";
					tmpComponentCharges.nComponentSort = 1;
					tmpComponentCharges.nSubSort = 15;
					tmpComponentCharges.szSubComponent = "(+) Painting Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fActuatorPaintCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fActuatorPaintCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}

				//volume tank charge
				if (GetParmValue("Pricing.VolumeTank.fListPrice") != "0" && GetParmValue("Pricing.VolumeTank.fListPrice") != "")
				{
					// Header row for group 2. The bracketed text comes from GetPositionerModel,
					// the same call that names the positioner header below, so both headers show
					// the same bracketed text.
					tmpComponentCharges.szComponent = "Volume Tank";
					tmpComponentCharges.szComponent += " - [";
					tmpComponentCharges.szComponent += GetPositionerModel() + "]";
					// Group 2 at sub-sort 0. The only adder in this group uses sub-sort 1.
					tmpComponentCharges.nComponentSort = 2;
					tmpComponentCharges.nSubSort = 0;
					// These blanks matter here, because the row before is usually an actuation
					// adder whose szSubComponent and szSubComponentCharge are still filled.
					tmpComponentCharges.szSubComponent = "";
					if (GetParmValue("Pricing.VolumeTank.fListPrice") == "-1")
						tmpComponentCharges.szListPrice = "CF";
					else
						tmpComponentCharges.szListPrice = GetParmValue("Pricing.VolumeTank.fListPrice");
					tmpComponentCharges.szSubComponentCharge = "";
					// The list price, consumer net, discount and final price keys for this header
					// all sit under "Pricing.VolumeTank.", not under "Parameters.Pricing.Base.".
					tmpComponentCharges.szCNPrice = GetParmValuef("Pricing.VolumeTank.fConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValue("Pricing.VolumeTank.fDiscount");
					tmpComponentCharges.szNet = GetParmValuef("Pricing.VolumeTank.fFinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//volume tank base charge
				if (GetParmValue("Pricing.fVolumeTankCharge") != "0" && GetParmValue("Pricing.fVolumeTankCharge") != "")
				{
					// Base charge for group 2 at sub-sort 1. It is added whenever its own value is
					// set, even if the header above was skipped.
					tmpComponentCharges.szComponent = "Volume Tank";
					tmpComponentCharges.nComponentSort = 2;
					tmpComponentCharges.nSubSort = 1;
					tmpComponentCharges.szSubComponent = "(+) Volume Tank Base Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fVolumeTankCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fVolumeTankCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}

				//positioner model charge
				if (GetParmValue("Parameters.Pricing.Base.Accessories.fPOSListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.Accessories.fPOSListPrice") != "")
				{
					// Header row for positioner group 3. For a positioner model returned as P1,
					// the name becomes "Positioner - [P1]".
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.szComponent += " - [";
					tmpComponentCharges.szComponent += GetPositionerModel() + "]";
					// Group 3 with sub-sort 0. The positioner adders that follow use sub-sorts 1
					// to 17.
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 0;
					// The sub-component fields are blanked because the previous row may be the
					// group 2 base charge with its label and amount still set.
					tmpComponentCharges.szSubComponent = "";
					if (GetParmValue("Parameters.Pricing.Base.Accessories.fPOSListPrice") == "-1")
						tmpComponentCharges.szListPrice = "CF";
					else
						tmpComponentCharges.szListPrice = GetParmValue("Parameters.Pricing.Base.Accessories.fPOSListPrice");
					tmpComponentCharges.szSubComponentCharge = "";
					// The consumer net and final price keys pair with the list price key by the
					// "fPOS" prefix, all under Parameters.Pricing.Base.Accessories.
					tmpComponentCharges.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Accessories.fPOSConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValue("Parameters.Pricing.Base.Accessories.fPOSDiscount");
					tmpComponentCharges.szNet = GetParmValuef("Parameters.Pricing.Base.Accessories.fPOSFinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner base charge
				if (GetParmValue("Pricing.fPositionerCharge") != "0" && GetParmValue("Pricing.fPositionerCharge") != "")
				{
					// Positioner base charge at sub-sort 1, labelled as a charge, not an adder, in
					// szSubComponent.
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 1;
					tmpComponentCharges.szSubComponent = "(+) Positioner Base Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner remote mount charge
				if (GetParmValue("Pricing.fPositionerRemoteMountCharge") != "0" && GetParmValue("Pricing.fPositionerRemoteMountCharge") != "")
				{
					// Remote mount charge at sub-sort 2, read from
					// Pricing.fPositionerRemoteMountCharge.
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 2;
					tmpComponentCharges.szSubComponent = "(+) Positioner Remote Mount Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerRemoteMountCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerRemoteMountCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner diagnostics charge
				if (GetParmValue("Pricing.fPositionerDiagnosticLevelCharge") != "0" && GetParmValue("Pricing.fPositionerDiagnosticLevelCharge") != "")
				{
					// Diagnostic level adder at sub-sort 3 within positioner group 3.
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 3;
					tmpComponentCharges.szSubComponent = "(+) Diagnostic Level Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerDiagnosticLevelCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerDiagnosticLevelCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner pneumatic train charge
				if (GetParmValue("Pricing.fPositionerPneumaticTrainCharge") != "0" && GetParmValue("Pricing.fPositionerPneumaticTrainCharge") != "")
				{
					// Pneumatic train adder at sub-sort 4 within positioner group 3.
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 4;
					tmpComponentCharges.szSubComponent = "(+) Pneumatic Train Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerPneumaticTrainCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerPneumaticTrainCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner display charge
				if (GetParmValue("Pricing.fPositionerDisplayCharge") != "0" && GetParmValue("Pricing.fPositionerDisplayCharge") != "")
				{
					// Display adder at sub-sort 5 within positioner group 3.
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 5;
					tmpComponentCharges.szSubComponent = "(+) Positioner Display Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerDisplayCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerDisplayCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner option board charge
				if (GetParmValue("Pricing.fPositionerOptionBoardCharge") != "0" && GetParmValue("Pricing.fPositionerOptionBoardCharge") != "")
				{
					// Option board adder at sub-sort 6 within positioner group 3.
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 6;
					tmpComponentCharges.szSubComponent = "(+) Option Board Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerOptionBoardCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerOptionBoardCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner firmware download charge
				if (GetParmValue("Pricing.fPositionerFirmwareDownloadCharge") != "0" && GetParmValue("Pricing.fPositionerFirmwareDownloadCharge") != "")
				{
					// Firmware download adder at sub-sort 7 within positioner group 3.
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 7;
					tmpComponentCharges.szSubComponent = "(+) Firmware Download Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerFirmwareDownloadCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerFirmwareDownloadCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner electric connection charge
				if (GetParmValue("Pricing.fPositionerElectConnectionCharge") != "0" && GetParmValue("Pricing.fPositionerElectConnectionCharge") != "")
				{
					// Electrical connection adder at sub-sort 8 within positioner group 3.
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 8;
					tmpComponentCharges.szSubComponent = "(+) Electrical Connection Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerElectConnectionCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerElectConnectionCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner pneumatic connection charge
				if (GetParmValue("Pricing.fPositionerAirConnectionCharge") != "0" && GetParmValue("Pricing.fPositionerAirConnectionCharge") != "")
				{
					// Pneumatic connection adder at sub-sort 9. Its label matches actuation
					// sub-sort 11, but here the value comes from
					// Pricing.fPositionerAirConnectionCharge.
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 9;
					tmpComponentCharges.szSubComponent = "(+) Pneumatic Connection Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerAirConnectionCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerAirConnectionCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner modular bypass charge
				if (GetParmValue("Pricing.fPositionerModularBypassCharge") != "0" && GetParmValue("Pricing.fPositionerModularBypassCharge") != "")
				{
					// Modular bypass adder at sub-sort 10 within positioner group 3.
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 10;
					tmpComponentCharges.szSubComponent = "(+) Modular Bypass Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerModularBypassCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerModularBypassCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner cam charge
				if (GetParmValue("Pricing.fPositionerCamCharacterCharge") != "0" && GetParmValue("Pricing.fPositionerCamCharacterCharge") != "")
				{
					// Cam characteristic adder at sub-sort 11, read from
					// Pricing.fPositionerCamCharacterCharge.
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 11;
					tmpComponentCharges.szSubComponent = "(+) Cam Characteristic Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerCamCharacterCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerCamCharacterCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner mounting kit charge
				if (GetParmValue("Pricing.fPositionerMountKitCharge") != "0" && GetParmValue("Pricing.fPositionerMountKitCharge") != "")
				{
					// Mounting kit charge at sub-sort 12. It is a separate key from the mount
					// charge at sub-sort 13, so both rows can appear together.
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 12;
					tmpComponentCharges.szSubComponent = "(+) Positioner Mounting Kit Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerMountKitCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerMountKitCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner mounting charge
				if (GetParmValue("Pricing.fPositionerMountCharge") != "0" && GetParmValue("Pricing.fPositionerMountCharge") != "")
				{
					// Mount charge at sub-sort 13, read from Pricing.fPositionerMountCharge.
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 13;
					tmpComponentCharges.szSubComponent = "(+) Positioner Mount Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerMountCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerMountCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner protection charge
				if (GetParmValue("Pricing.fPositionerProtectionCharge") != "0" && GetParmValue("Pricing.fPositionerProtectionCharge") != "")
				{
					// Protection adder at sub-sort 14. Its label matches actuation sub-sort 12.
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 14;
					tmpComponentCharges.szSubComponent = "(+) Protection Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerProtectionCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerProtectionCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner compliance
				if (GetParmValue("Pricing.fPositionerComplianceCharge") != "0" && GetParmValue("Pricing.fPositionerComplianceCharge") != "")
				{
					// Compliance adder at sub-sort 15. Its label matches actuation sub-sort 13.
					tmpComponentCharges.szComponent = "Positioner";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 15;
					tmpComponentCharges.szSubComponent = "(+) Compliance Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerComplianceCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerComplianceCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner ITP
				if (GetParmValue("Pricing.fPositionerITPCharge") != "0" && GetParmValue("Pricing.fPositionerITPCharge") != "")
				{
					// Component text is "ITP" here while nComponentSort stays 3. Code that groups
					// by nComponentSort keeps this row with the positioner rows, and code that
					// groups by szComponent does not.
					tmpComponentCharges.szComponent = "ITP";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 16;
					tmpComponentCharges.szSubComponent = "(+) ITP Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerITPCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerITPCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner paint
				if (GetParmValue("Pricing.fPositionerPaintCharge") != "0" && GetParmValue("Pricing.fPositionerPaintCharge") != "")
				{
					// Painting adder at sub-sort 17, also with component text "ITP" and group 3.
					// It is the last row before the positioner airset group.
					tmpComponentCharges.szComponent = "ITP";
					tmpComponentCharges.nComponentSort = 3;
					tmpComponentCharges.nSubSort = 17;
					tmpComponentCharges.szSubComponent = "(+) Painting Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerPaintCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerPaintCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}

				//positioner airset charge
				if (GetParmValue("Pricing.Base.Accessories.fPOSAirsetListPrice") != "0" && GetParmValue("Pricing.Base.Accessories.fPOSAirsetListPrice") != "")
				{
					// Header row for group 4. The name is fixed text with no bracketed model. Its
					// keys start at "Pricing.Base.Accessories.", without the "Parameters." prefix
					// the positioner header keys use.
					tmpComponentCharges.szComponent = "Positioner Airset";
					tmpComponentCharges.nComponentSort = 4;
					tmpComponentCharges.nSubSort = 0;
					// Both sub-component fields are reset because the previous row is usually a
					// positioner adder with a label and amount still set.
					tmpComponentCharges.szSubComponent = "";
					if (GetParmValue("Pricing.Base.Accessories.fPOSAirsetListPrice") == "-1")
						tmpComponentCharges.szListPrice = "CF";
					else
						tmpComponentCharges.szListPrice = GetParmValue("Pricing.Base.Accessories.fPOSAirsetListPrice");
					tmpComponentCharges.szSubComponentCharge = "";
					// Consumer net, discount and final price share the "fPOSAirset" prefix with
					// the list price key tested above.
					tmpComponentCharges.szCNPrice = GetParmValuef("Pricing.Base.Accessories.fPOSAirsetConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValue("Pricing.Base.Accessories.fPOSAirsetDiscount");
					tmpComponentCharges.szNet = GetParmValuef("Pricing.Base.Accessories.fPOSAirsetFinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner airset base charge
				if (GetParmValue("Pricing.fPositionerAirsetCharge") != "0" && GetParmValue("Pricing.fPositionerAirsetCharge") != "")
				{
					// Airset base charge at sub-sort 1. The positioner, transducer, solenoid and
					// booster airset groups and the additional airset group all use the pattern
					// base 1, gauge 2, mounting 3.
					tmpComponentCharges.szComponent = "Positioner Airset";
					tmpComponentCharges.nComponentSort = 4;
					tmpComponentCharges.nSubSort = 1;
					tmpComponentCharges.szSubComponent = "(+) Airset Base Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerAirsetCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerAirsetCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner airset gauge charge
				if (GetParmValue("Pricing.fPositionerAirsetGaugeCharge") != "0" && GetParmValue("Pricing.fPositionerAirsetGaugeCharge") != "")
				{
					// Airset gauge adder at sub-sort 2 within group 4.
					tmpComponentCharges.szComponent = "Positioner Airset";
					tmpComponentCharges.nComponentSort = 4;
					tmpComponentCharges.nSubSort = 2;
					tmpComponentCharges.szSubComponent = "(+) Airset Gauge Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerAirsetGaugeCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerAirsetGaugeCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//positioner airset mount charge
				if (GetParmValue("Pricing.fPositionerAirsetMountCharge") != "0" && GetParmValue("Pricing.fPositionerAirsetMountCharge") != "")
				{
					// Airset mounting charge at sub-sort 3, the last row of group 4.
					tmpComponentCharges.szComponent = "Positioner Airset";
					tmpComponentCharges.nComponentSort = 4;
					tmpComponentCharges.nSubSort = 3;
					tmpComponentCharges.szSubComponent = "(+) Airset Mounting Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fPositionerAirsetMountCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fPositionerAirsetMountCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}

				//transducer model charge
				if (GetParmValue("Parameters.Pricing.Base.Accessories.fTRNListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.Accessories.fTRNListPrice") != "")
				{
					// Header row for transducer group 5. The model read passes the full key, the
					// shorter "Transducer.svsModel" key and m_bFactory. For a model returned as
					// T1, the name becomes "Transducer - [T1]".
					tmpComponentCharges.szComponent = "Transducer";
					tmpComponentCharges.szComponent += " - [";
					tmpComponentCharges.szComponent += GetParmValue("Parameters.Configuration.Accessories.Transducer.sModel", "Transducer.svsModel", m_bFactory) + "]";
					// Group 5 at sub-sort 0. The transducer adders use sub-sorts 1 to 3.
					tmpComponentCharges.nComponentSort = 5;
					tmpComponentCharges.nSubSort = 0;
					tmpComponentCharges.szSubComponent = "";
					if (GetParmValue("Parameters.Pricing.Base.Accessories.fTRNListPrice") == "-1")
						tmpComponentCharges.szListPrice = "CF";
					else
						tmpComponentCharges.szListPrice = GetParmValue("Parameters.Pricing.Base.Accessories.fTRNListPrice");
					tmpComponentCharges.szSubComponentCharge = "";
					// Header amounts use keys with the "fTRN" prefix under
					// Parameters.Pricing.Base.Accessories.
					tmpComponentCharges.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Accessories.fTRNConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValue("Parameters.Pricing.Base.Accessories.fTRNDiscount");
					tmpComponentCharges.szNet = GetParmValuef("Parameters.Pricing.Base.Accessories.fTRNFinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//transducer base charge
				if (GetParmValue("Pricing.fTransducerCharge") != "0" && GetParmValue("Pricing.fTransducerCharge") != "")
				{
					// Transducer base charge at sub-sort 1.
					tmpComponentCharges.szComponent = "Transducer";
					tmpComponentCharges.nComponentSort = 5;
					tmpComponentCharges.nSubSort = 1;
					tmpComponentCharges.szSubComponent = "(+) Transducer Base Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fTransducerCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fTransducerCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//transducer mounting charge
				if (GetParmValue("Pricing.fTransducerMountCharge") != "0" && GetParmValue("Pricing.fTransducerMountCharge") != "")
				{
					// Transducer mounting charge at sub-sort 2.
					tmpComponentCharges.szComponent = "Transducer";
					tmpComponentCharges.nComponentSort = 5;
					tmpComponentCharges.nSubSort = 2;
					tmpComponentCharges.szSubComponent = "(+) Transducer Mounting Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fTransducerMountCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fTransducerMountCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//transducer remote mounting charge
				if (GetParmValue("Pricing.fTransducerRemMountCharge") != "0" && GetParmValue("Pricing.fTransducerRemMountCharge") != "")
				{
					// Remote mount charge at sub-sort 3, read from
					// Pricing.fTransducerRemMountCharge. It is independent of the mounting charge
					// row above.
					tmpComponentCharges.szComponent = "Transducer";
					tmpComponentCharges.nComponentSort = 5;
					tmpComponentCharges.nSubSort = 3;
					tmpComponentCharges.szSubComponent = "(+) Transducer Remote Mount Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fTransducerRemMountCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fTransducerRemMountCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}

				//transducer airset charge
				if (GetParmValue("Pricing.Base.Accessories.fTRNAirsetListPrice") != "0" && GetParmValue("Pricing.Base.Accessories.fTRNAirsetListPrice") != "")
				{
					// Header row for transducer airset group 6. Its keys have the "fTRNAirset"
					// prefix without "Parameters.", as the positioner airset keys do.
					tmpComponentCharges.szComponent = "Transducer Airset";
					tmpComponentCharges.nComponentSort = 6;
					tmpComponentCharges.nSubSort = 0;
					// Reset here because the previous row can be a transducer adder carrying a
					// sub-component label.
					tmpComponentCharges.szSubComponent = "";
					if (GetParmValue("Pricing.Base.Accessories.fTRNAirsetListPrice") == "-1")
						tmpComponentCharges.szListPrice = "CF";
					else
						tmpComponentCharges.szListPrice = GetParmValue("Pricing.Base.Accessories.fTRNAirsetListPrice");
					tmpComponentCharges.szSubComponentCharge = "";
					tmpComponentCharges.szCNPrice = GetParmValuef("Pricing.Base.Accessories.fTRNAirsetConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValue("Pricing.Base.Accessories.fTRNAirsetDiscount");
					tmpComponentCharges.szNet = GetParmValuef("Pricing.Base.Accessories.fTRNAirsetFinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//transducer airset base charge
				if (GetParmValue("Pricing.fTransducerAirsetCharge") != "0" && GetParmValue("Pricing.fTransducerAirsetCharge") != "")
				{
					// Airset base charge at sub-sort 1 within group 6.
					tmpComponentCharges.szComponent = "Transducer Airset";
					tmpComponentCharges.nComponentSort = 6;
					tmpComponentCharges.nSubSort = 1;
					tmpComponentCharges.szSubComponent = "(+) Airset Base Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fTransducerAirsetCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fTransducerAirsetCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//transducer airset gauge charge
				if (GetParmValue("Pricing.fTransducerAirsetGaugeCharge") != "0" && GetParmValue("Pricing.fTransducerAirsetGaugeCharge") != "")
				{
					// Airset gauge adder at sub-sort 2 within group 6.
					tmpComponentCharges.szComponent = "Transducer Airset";
					tmpComponentCharges.nComponentSort = 6;
					tmpComponentCharges.nSubSort = 2;
					tmpComponentCharges.szSubComponent = "(+) Airset Gauge Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fTransducerAirsetGaugeCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fTransducerAirsetGaugeCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//transducer airset mount charge
				if (GetParmValue("Pricing.fTransducerAirsetMountCharge") != "0" && GetParmValue("Pricing.fTransducerAirsetMountCharge") != "")
				{
					// Airset mounting charge at sub-sort 3, the last row of group 6.
					tmpComponentCharges.szComponent = "Transducer Airset";
					tmpComponentCharges.nComponentSort = 6;
					tmpComponentCharges.nSubSort = 3;
					tmpComponentCharges.szSubComponent = "(+) Airset Mounting Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fTransducerAirsetMountCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fTransducerAirsetMountCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}

				//switch model charge
				if (GetParmValue("Parameters.Pricing.Base.Accessories.fSWTListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.Accessories.fSWTListPrice") != "")
				{
					// Header row for switch group 7. The model read passes the full key,
					// "Switch.svsModel" and m_bFactory, giving a name such as "Switch - [S1]".
					tmpComponentCharges.szComponent = "Switch";
					tmpComponentCharges.szComponent += " - [";
					tmpComponentCharges.szComponent += GetParmValue("Parameters.Configuration.Accessories.Switch.sModel", "Switch.svsModel", m_bFactory) + "]";
					// Group 7 at sub-sort 0. The switch adders use sub-sorts 1 to 5.
					tmpComponentCharges.nComponentSort = 7;
					tmpComponentCharges.nSubSort = 0;
					tmpComponentCharges.szSubComponent = "";
					if (GetParmValue("Parameters.Pricing.Base.Accessories.fSWTListPrice") == "-1")
						tmpComponentCharges.szListPrice = "CF";
					else
						tmpComponentCharges.szListPrice = GetParmValue("Parameters.Pricing.Base.Accessories.fSWTListPrice");
					tmpComponentCharges.szSubComponentCharge = "";
					// Header amounts use the "fSWT" key prefix. The discount is the raw text,
					// while consumer net and final price go through GetParmValuef.
					tmpComponentCharges.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Accessories.fSWTConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValue("Parameters.Pricing.Base.Accessories.fSWTDiscount");
					tmpComponentCharges.szNet = GetParmValuef("Parameters.Pricing.Base.Accessories.fSWTFinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//switch base charge
				if (GetParmValue("Pricing.fSwitchCharge") != "0" && GetParmValue("Pricing.fSwitchCharge") != "")
				{
					// Switch base charge at sub-sort 1.
					tmpComponentCharges.szComponent = "Switch";
					tmpComponentCharges.nComponentSort = 7;
					tmpComponentCharges.nSubSort = 1;
					tmpComponentCharges.szSubComponent = "(+) Position Switch Base Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fSwitchCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fSwitchCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//switch reverse action charge
				if (GetParmValue("Pricing.fSwitchReverseActionCharge") != "0" && GetParmValue("Pricing.fSwitchReverseActionCharge") != "")
				{
					// Reverse action adder at sub-sort 2 within group 7.
					tmpComponentCharges.szComponent = "Switch";
					tmpComponentCharges.nComponentSort = 7;
					tmpComponentCharges.nSubSort = 2;
					tmpComponentCharges.szSubComponent = "(+) Position Switch Reverse Action Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fSwitchReverseActionCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fSwitchReverseActionCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//switch additional switch charge
				if (GetParmValue("Pricing.fSwitchAdditionalSwitchCharge") != "0" && GetParmValue("Pricing.fSwitchAdditionalSwitchCharge") != "")
				{
					// Additional switch adder at sub-sort 3 within group 7.
					tmpComponentCharges.szComponent = "Switch";
					tmpComponentCharges.nComponentSort = 7;
					tmpComponentCharges.nSubSort = 3;
					tmpComponentCharges.szSubComponent = "(+) Position Switch Additional Switch Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fSwitchAdditionalSwitchCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fSwitchAdditionalSwitchCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//switch mounting charge
				if (GetParmValue("Pricing.fSwitchMountCharge") != "0" && GetParmValue("Pricing.fSwitchMountCharge") != "")
				{
					// Switch mounting charge at sub-sort 4.
					tmpComponentCharges.szComponent = "Switch";
					tmpComponentCharges.nComponentSort = 7;
					tmpComponentCharges.nSubSort = 4;
					tmpComponentCharges.szSubComponent = "(+) Position Switch Mounting Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fSwitchMountCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fSwitchMountCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//switch mounting kit charge
				if (GetParmValue("Pricing.fSwitchMountKitCharge") != "0" && GetParmValue("Pricing.fSwitchMountKitCharge") != "")
				{
					// Switch mounting kit charge at sub-sort 5, a separate key from the mounting
					// charge above.
					tmpComponentCharges.szComponent = "Switch";
					tmpComponentCharges.nComponentSort = 7;
					tmpComponentCharges.nSubSort = 5;
					tmpComponentCharges.szSubComponent = "(+) Position Switch Mounting Kit Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fSwitchMountKitCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fSwitchMountKitCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}

				//solenoid model charge
				if (GetParmValue("Parameters.Pricing.Base.Accessories.fSOLListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.Accessories.fSOLListPrice") != "")
				{
					// Header row for solenoid group 8. The model read passes the full key,
					// "Solenoid.svsModel" and m_bFactory, giving a name such as "Solenoid - [V1]".
					tmpComponentCharges.szComponent = "Solenoid";
					tmpComponentCharges.szComponent += " - [";
					tmpComponentCharges.szComponent += GetParmValue("Parameters.Configuration.Accessories.Solenoid.sModel", "Solenoid.svsModel", m_bFactory) + "]";
					// Group 8 at sub-sort 0. The solenoid adders use sub-sorts 1 to 3.
					tmpComponentCharges.nComponentSort = 8;
					tmpComponentCharges.nSubSort = 0;
					tmpComponentCharges.szSubComponent = "";
					if (GetParmValue("Parameters.Pricing.Base.Accessories.fSOLListPrice") == "-1")
						tmpComponentCharges.szListPrice = "CF";
					else
						tmpComponentCharges.szListPrice = GetParmValue("Parameters.Pricing.Base.Accessories.fSOLListPrice");
					tmpComponentCharges.szSubComponentCharge = "";
					// Header amounts use keys with the "fSOL" prefix.
					tmpComponentCharges.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Accessories.fSOLConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValue("Parameters.Pricing.Base.Accessories.fSOLDiscount");
					tmpComponentCharges.szNet = GetParmValuef("Parameters.Pricing.Base.Accessories.fSOLFinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//solenoid base charge
				if (GetParmValue("Pricing.fSolenoidCharge") != "0" && GetParmValue("Pricing.fSolenoidCharge") != "")
				{
					// Solenoid base charge at sub-sort 1.
					tmpComponentCharges.szComponent = "Solenoid";
					tmpComponentCharges.nComponentSort = 8;
					tmpComponentCharges.nSubSort = 1;
					tmpComponentCharges.szSubComponent = "(+) Solenoid Base Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fSolenoidCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fSolenoidCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//solenoid mounting charge
				if (GetParmValue("Pricing.fSolenoidMountCharge") != "0" && GetParmValue("Pricing.fSolenoidMountCharge") != "")
				{
					// Solenoid mounting charge at sub-sort 2.
					tmpComponentCharges.szComponent = "Solenoid";
					tmpComponentCharges.nComponentSort = 8;
					tmpComponentCharges.nSubSort = 2;
					tmpComponentCharges.szSubComponent = "(+) Solenoid Mounting Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fSolenoidMountCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fSolenoidMountCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//solenoid mounting kit charge
				if (GetParmValue("Pricing.fSolenoidMountKitCharge") != "0" && GetParmValue("Pricing.fSolenoidMountKitCharge") != "")
				{
					// Solenoid mounting kit charge at sub-sort 3.
					tmpComponentCharges.szComponent = "Solenoid";
					tmpComponentCharges.nComponentSort = 8;
					tmpComponentCharges.nSubSort = 3;
					tmpComponentCharges.szSubComponent = "(+) Solenoid Mounting Kit Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fSolenoidMountKitCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fSolenoidMountKitCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}

				//solenoid airset charge
				if (GetParmValue("Pricing.Base.Accessories.fSOLAirsetListPrice") != "0" && GetParmValue("Pricing.Base.Accessories.fSOLAirsetListPrice") != "")
				{
					// Header row for solenoid airset group 9. It uses a fixed name and keys with
					// the "fSOLAirset" prefix under Pricing.Base.Accessories.
					tmpComponentCharges.szComponent = "Solenoid Airset";
					tmpComponentCharges.nComponentSort = 9;
					tmpComponentCharges.nSubSort = 0;
					// Reset because the previous row can be a solenoid adder carrying a label and
					// amount.
					tmpComponentCharges.szSubComponent = "";
					if (GetParmValue("Pricing.Base.Accessories.fSOLAirsetListPrice") == "-1")
						tmpComponentCharges.szListPrice = "CF";
					else
						tmpComponentCharges.szListPrice = GetParmValue("Pricing.Base.Accessories.fSOLAirsetListPrice");
					tmpComponentCharges.szSubComponentCharge = "";
					tmpComponentCharges.szCNPrice = GetParmValuef("Pricing.Base.Accessories.fSOLAirsetConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValue("Pricing.Base.Accessories.fSOLAirsetDiscount");
					tmpComponentCharges.szNet = GetParmValuef("Pricing.Base.Accessories.fSOLAirsetFinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//solenoid airset base charge
				if (GetParmValue("Pricing.fSolenoidAirsetCharge") != "0" && GetParmValue("Pricing.fSolenoidAirsetCharge") != "")
				{
					// Airset base charge at sub-sort 1 within group 9.
					tmpComponentCharges.szComponent = "Solenoid Airset";
					tmpComponentCharges.nComponentSort = 9;
					tmpComponentCharges.nSubSort = 1;
					tmpComponentCharges.szSubComponent = "(+) Airset Base Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fSolenoidAirsetCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fSolenoidAirsetCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//solenoid airset gauge charge
				if (GetParmValue("Pricing.fSolenoidAirsetGaugeCharge") != "0" && GetParmValue("Pricing.fSolenoidAirsetGaugeCharge") != "")
				{
					// Airset gauge adder at sub-sort 2 within group 9.
					tmpComponentCharges.szComponent = "Solenoid Airset";
					tmpComponentCharges.nComponentSort = 9;
					tmpComponentCharges.nSubSort = 2;
					tmpComponentCharges.szSubComponent = "(+) Airset Gauge Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fSolenoidAirsetGaugeCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fSolenoidAirsetGaugeCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//solenoid airset mount charge
				if (GetParmValue("Pricing.fSolenoidAirsetMountCharge") != "0" && GetParmValue("Pricing.fSolenoidAirsetMountCharge") != "")
				{
					// Airset mounting charge at sub-sort 3, the last row of group 9.
					tmpComponentCharges.szComponent = "Solenoid Airset";
					tmpComponentCharges.nComponentSort = 9;
					tmpComponentCharges.nSubSort = 3;
					tmpComponentCharges.szSubComponent = "(+) Airset Mounting Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fSolenoidAirsetMountCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fSolenoidAirsetMountCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//booster model charge
				if (GetParmValue("Parameters.Pricing.Base.Accessories.fBOSListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.Accessories.fBOSListPrice") != "")
				{
					// Header row for booster group 10. The model read passes the full key,
					// "Booster.svsModel" and m_bFactory, giving a name such as "Booster - [B1]".
					tmpComponentCharges.szComponent = "Booster";
					tmpComponentCharges.szComponent += " - [";
					tmpComponentCharges.szComponent += GetParmValue("Parameters.Configuration.Accessories.Booster.sModel", "Booster.svsModel", m_bFactory) + "]";
					// Group 10 at sub-sort 0. The booster adders use sub-sorts 1 and 2.
					tmpComponentCharges.nComponentSort = 10;
					tmpComponentCharges.nSubSort = 0;
					tmpComponentCharges.szSubComponent = "";
					if (GetParmValue("Parameters.Pricing.Base.Accessories.fBOSListPrice") == "-1")
						tmpComponentCharges.szListPrice = "CF";
					else
						tmpComponentCharges.szListPrice = GetParmValue("Parameters.Pricing.Base.Accessories.fBOSListPrice");
					tmpComponentCharges.szSubComponentCharge = "";
					// Header amounts use keys with the "fBOS" prefix.
					tmpComponentCharges.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Accessories.fBOSConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValue("Parameters.Pricing.Base.Accessories.fBOSDiscount");
					tmpComponentCharges.szNet = GetParmValuef("Parameters.Pricing.Base.Accessories.fBOSFinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				// Booster base charge at sub-sort 1, with the same zero, empty and "-1" handling
				// as the other adders.
				if (GetParmValue("Pricing.fBoosterCharge") != "0" && GetParmValue("Pricing.fBoosterCharge") != "")
				{
					// Resetting szComponent to plain "Booster" drops the bracketed model text left
					// on the variable by the header block.
					tmpComponentCharges.szComponent = "Booster";
					tmpComponentCharges.nComponentSort = 10;
					tmpComponentCharges.nSubSort = 1;
					tmpComponentCharges.szSubComponent = "(+) Booster Base Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fBoosterCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fBoosterCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//booster mounting charge
				if (GetParmValue("Pricing.fBoosterMountCharge") != "0" && GetParmValue("Pricing.fBoosterMountCharge") != "")
				{
					// Booster mounting charge at sub-sort 2, the last booster row.
					tmpComponentCharges.szComponent = "Booster";
					tmpComponentCharges.nComponentSort = 10;
					tmpComponentCharges.nSubSort = 2;
					tmpComponentCharges.szSubComponent = "(+) Booster Mounting Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fBoosterMountCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fBoosterMountCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}

				//booster airset charge
				if (GetParmValue("Pricing.Base.Accessories.fBOSAirsetListPrice") != "0" && GetParmValue("Pricing.Base.Accessories.fBOSAirsetListPrice") != "")
				{
					// Header row for booster airset group 11. It uses a fixed name and keys with
					// the "fBOSAirset" prefix under Pricing.Base.Accessories.
					tmpComponentCharges.szComponent = "Booster Airset";
					tmpComponentCharges.nComponentSort = 11;
					tmpComponentCharges.nSubSort = 0;
					// Reset because the previous row can be a booster adder carrying a label and
					// amount.
					tmpComponentCharges.szSubComponent = "";
					if (GetParmValue("Pricing.Base.Accessories.fBOSAirsetListPrice") == "-1")
						tmpComponentCharges.szListPrice = "CF";
					else
						tmpComponentCharges.szListPrice = GetParmValue("Pricing.Base.Accessories.fBOSAirsetListPrice");
					tmpComponentCharges.szSubComponentCharge = "";
					tmpComponentCharges.szCNPrice = GetParmValuef("Pricing.Base.Accessories.fBOSAirsetConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValue("Pricing.Base.Accessories.fBOSAirsetDiscount");
					tmpComponentCharges.szNet = GetParmValuef("Pricing.Base.Accessories.fBOSAirsetFinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//booster airset base charge
				if (GetParmValue("Pricing.fBoosterAirsetCharge") != "0" && GetParmValue("Pricing.fBoosterAirsetCharge") != "")
				{
					// Airset base charge at sub-sort 1 within group 11.
					tmpComponentCharges.szComponent = "Booster Airset";
					tmpComponentCharges.nComponentSort = 11;
					tmpComponentCharges.nSubSort = 1;
					tmpComponentCharges.szSubComponent = "(+) Airset Base Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fBoosterAirsetCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fBoosterAirsetCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//booster airset gauge charge
				if (GetParmValue("Pricing.fBoosterAirsetGaugeCharge") != "0" && GetParmValue("Pricing.fBoosterAirsetGaugeCharge") != "")
				{
					// Airset gauge adder at sub-sort 2 within group 11.
					tmpComponentCharges.szComponent = "Booster Airset";
					tmpComponentCharges.nComponentSort = 11;
					tmpComponentCharges.nSubSort = 2;
					tmpComponentCharges.szSubComponent = "(+) Airset Gauge Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fBoosterAirsetGaugeCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fBoosterAirsetGaugeCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//booster airset mounting charge
				if (GetParmValue("Pricing.fBoosterAirsetMountCharge") != "0" && GetParmValue("Pricing.fBoosterAirsetMountCharge") != "")
				{
					// Airset mounting charge at sub-sort 3, the last row of group 11.
					tmpComponentCharges.szComponent = "Booster Airset";
					tmpComponentCharges.nComponentSort = 11;
					tmpComponentCharges.nSubSort = 3;
					tmpComponentCharges.szSubComponent = "(+) Airset Mounting Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fBoosterAirsetMountCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fBoosterAirsetMountCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}

				//add'l airset model charge
				if (GetParmValue("Parameters.Pricing.Base.Accessories.fAIRListPrice") != "0" && GetParmValue("Parameters.Pricing.Base.Accessories.fAIRListPrice") != "")
				{
					// Header row for additional airset group 12. Unlike the other model lookups,
					// both key arguments are the same string here. The bracket holds the sAirset
					// value, for example "Additional Airset - [A2]".
					tmpComponentCharges.szComponent = "Additional Airset";
					tmpComponentCharges.szComponent += " - [";
					tmpComponentCharges.szComponent += GetParmValue("Parameters.Configuration.Accessories.Airset.sAirset", "Parameters.Configuration.Accessories.Airset.sAirset", m_bFactory) + "]";
					// Group 12 is the last accessory group. The net adders below continue the sort
					// numbers at 13.
					tmpComponentCharges.nComponentSort = 12;
					tmpComponentCharges.nSubSort = 0;
					tmpComponentCharges.szSubComponent = "";
					if (GetParmValue("Parameters.Pricing.Base.Accessories.fAIRListPrice") == "-1")
						tmpComponentCharges.szListPrice = "CF";
					else
						tmpComponentCharges.szListPrice = GetParmValue("Parameters.Pricing.Base.Accessories.fAIRListPrice");
					tmpComponentCharges.szSubComponentCharge = "";
					// Header amounts use keys with the "fAIR" prefix under
					// Parameters.Pricing.Base.Accessories.
					tmpComponentCharges.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Accessories.fAIRConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValue("Parameters.Pricing.Base.Accessories.fAIRDiscount");
					tmpComponentCharges.szNet = GetParmValuef("Parameters.Pricing.Base.Accessories.fAIRFinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//add'l airset base charge
				if (GetParmValue("Pricing.fAdditionalAirsetCharge") != "0" && GetParmValue("Pricing.fAdditionalAirsetCharge") != "")
				{
					// Additional airset base charge at sub-sort 1.
					tmpComponentCharges.szComponent = "Additional Airset";
					tmpComponentCharges.nComponentSort = 12;
					tmpComponentCharges.nSubSort = 1;
					tmpComponentCharges.szSubComponent = "(+) Airset Base Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fAdditionalAirsetCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fAdditionalAirsetCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//add'l airset gauge charge
				if (GetParmValue("Pricing.fAdditionalAirsetGaugeCharge") != "0" && GetParmValue("Pricing.fAdditionalAirsetGaugeCharge") != "")
				{
					// Additional airset gauge adder at sub-sort 2.
					tmpComponentCharges.szComponent = "Additional Airset";
					tmpComponentCharges.nComponentSort = 12;
					tmpComponentCharges.nSubSort = 2;
					tmpComponentCharges.szSubComponent = "(+) Airset Gauge Adder";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fAdditionalAirsetGaugeCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fAdditionalAirsetGaugeCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				//add'l airset mounting charge
				if (GetParmValue("Pricing.fAdditionalAirsetMountCharge") != "0" && GetParmValue("Pricing.fAdditionalAirsetMountCharge") != "")
				{
					// Additional airset mounting charge at sub-sort 3, the last accessory row
					// before the net adders.
					tmpComponentCharges.szComponent = "Additional Airset";
					tmpComponentCharges.nComponentSort = 12;
					tmpComponentCharges.nSubSort = 3;
					tmpComponentCharges.szSubComponent = "(+) Airset Mounting Charge";
					tmpComponentCharges.szListPrice = "";
					if (GetParmValue("Pricing.fAdditionalAirsetMountCharge") == "-1")
						tmpComponentCharges.szSubComponentCharge = "CF";
					else
						tmpComponentCharges.szSubComponentCharge = GetParmValue("Pricing.fAdditionalAirsetMountCharge");
					tmpComponentCharges.szCNPrice = "";
					tmpComponentCharges.szDiscount = "";
					tmpComponentCharges.szNet = "0";
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}

				// These two assignments come after every accessory block, so no accessory row
				// added above carries them. They are made whether or not any net adder row
				// follows.
				tmpComponentCharges.nSort = 3;
				tmpComponentCharges.szCateogory = "Net Adders";
				//add'l user adder charges
				if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder1ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder1ConsumerNet") != "")
				{
					// User net adder 1. The test is on its consumer net, not on a list price, and
					// the row's name is the free text stored in sAdder1. A set consumer net with
					// an empty name gives a row with an empty szComponent.
					tmpComponentCharges.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder1");
					// Net adders take component sorts 13 to 17, one per adder, each at sub-sort 0
					// since they have no adder rows of their own.
					tmpComponentCharges.nComponentSort = 13;
					tmpComponentCharges.nSubSort = 0;
					// The sub-component fields are cleared because the previous row may be an
					// airset adder with a label and amount still set.
					tmpComponentCharges.szSubComponent = "";
					tmpComponentCharges.szSubComponentCharge = "";
					// A single space, not an empty string, so a check for "" treats this list
					// price as filled while it still prints blank.
					tmpComponentCharges.szListPrice = " ";
					// Net adders have no "-1" check, so a stored "-1" is formatted as a number
					// here instead of becoming "CF".
					tmpComponentCharges.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder1ConsumerNet").ToString();
					// The discount goes through GetParmValuef here, while accessory header rows
					// copy the discount text as stored.
					tmpComponentCharges.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder1Discount").ToString();
					// The final price key sits under "Pricing." while the consumer net and
					// discount keys sit under "Parameters.Pricing.Base.Adders.".
					tmpComponentCharges.szNet = GetParmValuef("Pricing.fAdder1FinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				// User net adder 2 at component sort 14. It follows the same pattern as adder 1
				// with keys ending in 2.
				if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder2ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder2ConsumerNet") != "")
				{
					tmpComponentCharges.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder2");
					tmpComponentCharges.nComponentSort = 14;
					tmpComponentCharges.nSubSort = 0;
					tmpComponentCharges.szSubComponent = "";
					tmpComponentCharges.szSubComponentCharge = "";
					tmpComponentCharges.szListPrice = " ";
					tmpComponentCharges.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder2ConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder2Discount").ToString();
					tmpComponentCharges.szNet = GetParmValuef("Pricing.fAdder2FinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				// User net adder 3 at component sort 15, tested on fAdder3ConsumerNet.
				if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder3ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder3ConsumerNet") != "")
				{
					tmpComponentCharges.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder3");
					tmpComponentCharges.nComponentSort = 15;
					tmpComponentCharges.nSubSort = 0;
					tmpComponentCharges.szSubComponent = "";
					tmpComponentCharges.szSubComponentCharge = "";
					tmpComponentCharges.szListPrice = " ";
					tmpComponentCharges.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder3ConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder3Discount").ToString();
					tmpComponentCharges.szNet = GetParmValuef("Pricing.fAdder3FinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				// User net adder 4 at component sort 16, tested on fAdder4ConsumerNet.
				if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder4ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder4ConsumerNet") != "")
				{
					tmpComponentCharges.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder4");
					tmpComponentCharges.nComponentSort = 16;
					tmpComponentCharges.nSubSort = 0;
					tmpComponentCharges.szSubComponent = "";
					tmpComponentCharges.szSubComponentCharge = "";
					tmpComponentCharges.szListPrice = " ";
					tmpComponentCharges.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder4ConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder4Discount").ToString();
					tmpComponentCharges.szNet = GetParmValuef("Pricing.fAdder4FinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
				// User net adder 5 at component sort 17, the last row the method can add.
				if (GetParmValue("Parameters.Pricing.Base.Adders.fAdder5ConsumerNet") != "0" && GetParmValue("Parameters.Pricing.Base.Adders.fAdder5ConsumerNet") != "")
				{
					tmpComponentCharges.szComponent = GetParmValue("Parameters.Pricing.Base.Adders.sAdder5");
					tmpComponentCharges.nComponentSort = 17;
					tmpComponentCharges.nSubSort = 0;
					tmpComponentCharges.szSubComponent = "";
					tmpComponentCharges.szSubComponentCharge = "";
					tmpComponentCharges.szListPrice = " ";
					tmpComponentCharges.szCNPrice = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder5ConsumerNet").ToString();
					tmpComponentCharges.szDiscount = GetParmValuef("Parameters.Pricing.Base.Adders.fAdder5Discount").ToString();
					tmpComponentCharges.szNet = GetParmValuef("Pricing.fAdder5FinalPrice").ToString();
					m_CurrentComponentPrices.Add(tmpComponentCharges);
				}
			}
			catch (Exception pException)
			{
				// Mode 0 hands the exception to HandleException with the method and class names.
				// If that call returns, the method ends with the rows added before the failure
				// still in the list.
				if (iAppMode == 0)
				{
					ExceptionHandler.HandleException(iAppMode, pException, "LoadAccyItemComponentCharges", "QSRC");
				}
				else
				{
					// In any other mode only the exception message is logged, together with the
					// method and class names, notifyIcon1 passed by reference, sVNXFile and
					// sPrintStartTime.
					ExceptionHandler.WriteLog(pException.Message, "LoadAccyItemComponentCharges", "QSRC", ref notifyIcon1, sVNXFile, sPrintStartTime);
					// The process then ends with EXIT_FAILURE converted to an int, so no caller
					// sees the partly built list.
					Environment.Exit((int)ExitCode.EXIT_FAILURE);
				}
			}
		}
		#endregion
	}
}
