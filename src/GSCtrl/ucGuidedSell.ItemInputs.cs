/*
 * Handles the item-level inputs of the guided sell control and the list of sizing solutions.
 * Change handlers keep dependent controls in step: the NACE checkbox, the unit labels, the edit
 * mode of the fluid name, and the access to the pressure rows. The loaders copy values from the
 * m_QSRC parameter paths into the item fields, the unit combos and the grid of case text boxes,
 * which is 8 cases by 11 rows. UpdateServiceInputs is the load sequence, and its order matters
 * because later steps read the fluid type that the first step sets. Checking an item in
 * lvSolutions shows the matching solution, and CustomSort reorders the list by one column or by a
 * product-line rank.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GSCtrl
{
	/// <summary>
	/// Summary description for ucGuidedSell.
	/// </summary>
	public partial class ucGuidedSell : System.Windows.Forms.UserControl
		{

		/// <summary>
		/// Each change copies the project value onto the item checkbox, overwriting whatever the
		/// item checkbox held before.
		/// </summary>
		private void chkProjectNaceRequired_CheckedChanged(object sender, System.EventArgs e)
			{

			chkItemNaceRequired.Checked = chkProjectNaceRequired.Checked;
			}

		private void cmbITPType_SelectedIndexChanged(object sender, System.EventArgs e)
			{

			}

		private void cmbRow6UOM_SelectedIndexChanged(object sender, System.EventArgs e)
			{

			// The design temperature label takes the text of the row 6 unit combo, so it shows the
			// unit chosen there.
			lblDesignTempUOM.Text = cmbRow6UOM.Text;
			}

		private void cmbFluidStandardCustom_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			// Returns early while no fluid type is chosen. The steps below look up cmbFluidType's
			// selected option ID, so callers must set the fluid type before invoking this handler.
			if (cmbFluidType.Text=="")
				return;
			
			// "Custom" makes the fluid name combo editable (DropDown) so a name can be typed. Any
			// other value, including empty, limits it to list entries (DropDownList).
			if(cmbFluidStandardCustom.Text =="Custom")
				cmbFluidName.DropDownStyle = ComboBoxStyle.DropDown;
			else
				cmbFluidName.DropDownStyle = ComboBoxStyle.DropDownList ;

			
			// The row 9 unit list is reloaded before the service inputs and unit controls for the
			// current fluid type are set.
			LoadCombo(cmbRow9UOM);
			SetServiceInput(GetComboSelectedOptionID(cmbFluidType));
			LoadUOMControlsTab2();

			// SetData runs only once axMNSS1 reports Created, so an early call to this handler
			// skips that step and does the rest.
			if (axMNSS1.Created)
				SetData(GetComboSelectedOptionID(cmbFluidType));
			
			// Enabling and disabling runs last, after every reload above.
			EnableDisableCtl();
			
			}

		private void chkFluidOverride_CheckedChanged(object sender, System.EventArgs e)
			{

			}

		private void radioOutletPress_CheckedChanged(object sender, System.EventArgs e)
			{
			// The second argument to SetServiceInputRowAccess is the inverse of Checked: false
			// while outlet pressure is chosen and true otherwise. The third argument is false in
			// both cases.
			if(radioOutletPress.Checked)
				SetServiceInputRowAccess(4 ,false , false); 
			else
				SetServiceInputRowAccess(4 ,true , false);

			}

		private void radioPressDrop_CheckedChanged(object sender, System.EventArgs e)
			{
			// The same pattern applies to row 5, driven by the pressure drop option.
			if(radioPressDrop.Checked)
				SetServiceInputRowAccess(5 ,false , false ); 
			else
				SetServiceInputRowAccess(5 ,true , false );
			}

		private void cmbRow9UOM_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			// Only fluid option ID 2 copies the row 9 unit into tbLabelRow9. Refresh repaints the
			// label straight away instead of waiting for the next paint.
			if(GetComboSelectedOptionID(cmbFluidType)==2)
				{
				tbLabelRow9.Text = cmbRow9UOM.Text ;
				tbLabelRow9.Refresh();
				}
			}

		private void cmbResultRow9UOM_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			// The combo is given no items, so no unit is chosen here; row 9 shows the sizing value.
			}

		private void cmbItem_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			// An empty selection is ignored, so clearing the combo never attaches an item with an
			// empty name.
			if(cmbItem.Text!="")
				AttachItem(cmbItem.Text);
			
			}

		//*******************************GUIDED SELL UI**************************************************

		//******Sub Functions**************

		private void UpdateServiceInputs()
			{
			// This must come first because it sets cmbFluidType, which the UOM and grid loaders
			// branch on. The row 9 list must be filled before LoadItemUOMValues picks index 0 or 1
			// from it.
			LoadItemGeneralServiceData();
			LoadCombo(cmbRow9UOM)	;
			LoadItemUOMValues();

		 
			LoadItemServiceInputValues();

			cmbLengthUOM.Text = m_QSRC.GetParmValue("Parameters.GlobalParms.sDiameterUOM"); 
			dActOversizeFactor  = Math.Max(Convert.ToDouble("0" + m_QSRC.GetParmValue("Parameters.HiddenParms.fDefActOverSize")), 1);
			if (dActOversizeFactor < 1)
				dActOversizeFactor = 1;
			
			}


		private void ClearItemInputs()
			{

			// Clears the tag, application, pipe, design and Cv text. The fluid combos and the case
			// grid are left untouched.
			tbTag.Text = "";
			cmbApplicationType.Text = "";
			cmbPipeInSize.Text = "";
			cmbInSched.Text = "";
			tbInOD.Text = "";
			tbInWall.Text = "";
			cmbPipeOutSize.Text = "";
			cmbOutSched.Text = "";
			tbOutOD.Text = "";
			tbOutWall.Text = "";
			tbDesignPressure.Text = "";
			tbDesignTempMax.Text = "";
			tbDesignTempMin.Text = "";
			tbShutoffPressure.Text = "";
			tbItemMinRequiredCv.Text = "";
			tbItemMaxTemp.Text = "";

			LoadControlsTab2();
			}

		private void LoadItemGeneralServiceData()
			{ 
			// Selections and OD/wall boxes are reset before this item's values are assigned below.
			cmbPipeInSize.SelectedIndex = -1 ;
			cmbPipeOutSize.SelectedIndex = -1 ; 
			cmbInSched.SelectedIndex = -1 ; 
			cmbOutSched.SelectedIndex = -1 ;
		
			tbInOD.Text = ""; 
			tbInWall.Text= ""; 
			tbOutOD.Text= "";
			tbOutWall.Text = "";

			tbItemMaxSound.Text = m_QSRC.GetParmValue("Parameters.HiddenParms.fMaxAllowNoise");
			tbItem.Text = m_QSRC.GetParmValue("Parameters.ItemData.sItem");
			tbTag.Text = m_QSRC.GetParmValue("Parameters.ItemData.sValveTag");
			cmbApplicationType.Text = m_QSRC.GetParmValue("ServiceData.sApplicationType");
			cmbPipeInSize.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.PipeData.fInletSize");
			cmbInSched.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.PipeData.sInletSchedule");
			// A stored value that converts to "0" is shown as an empty box. For example, 0.0 shows
			// "" and 0.25 shows "0.25". The getter is called twice, once for the test and once for
			// the text.
			tbInOD.Text =  Convert.ToString((double)m_QSRC.GetParmValuef("Parameters.Sizing.ServiceData.PipeData.fInletOD"))=="0"?"":Convert.ToString((double)m_QSRC.GetParmValuef("Parameters.Sizing.ServiceData.PipeData.fInletOD")); 
			tbInWall.Text= Convert.ToString((double)m_QSRC.GetParmValuef("Parameters.Sizing.ServiceData.PipeData.fInletWall"))=="0"?"":Convert.ToString((double)m_QSRC.GetParmValuef("Parameters.Sizing.ServiceData.PipeData.fInletWall")); 
			cmbPipeOutSize.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.PipeData.fOutletSize");
			cmbOutSched.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.PipeData.sOutletSchedule");
			tbOutOD.Text= Convert.ToString((double)m_QSRC.GetParmValuef("Parameters.Sizing.ServiceData.PipeData.fOutletOD"))=="0"?"":Convert.ToString((double)m_QSRC.GetParmValuef("Parameters.Sizing.ServiceData.PipeData.fOutletOD")); 
			tbOutWall.Text = Convert.ToString((double)m_QSRC.GetParmValuef("Parameters.Sizing.ServiceData.PipeData.fOutletWall"))=="0"?"":Convert.ToString((double)m_QSRC.GetParmValuef("Parameters.Sizing.ServiceData.PipeData.fOutletWall")); 
			tbDesignPressure .Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.OptionalInput.fDesignPressure");
			tbShutoffPressure.Text = m_QSRC.GetParmValue("Parameters.Sizing.ValveActuator.Actuator.fShutoffDP") ;
			tbDesignTempMin.Text = m_QSRC.GetParmValue("ServiceData.fMinDesignTemperature");
			tbDesignTempMax.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.OptionalInput.fDesignTemperature");
			cmbFluidType.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.sFluidType");
			cmbFluidStandardCustom.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.sStandardCustom") ;
			// The handler is called directly; it ignores sender and e, so nulls are accepted. It
			// must run after cmbFluidType is set, because it returns early on an empty fluid type.
			// It must also run before cmbFluidName.Text is set, so the name combo already has the
			// drop-down style for standard or custom.
			cmbFluidStandardCustom_SelectedIndexChanged(null,null);
			cmbFluidName.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.sFluidName") ;
			cmbPEDFluidGroup.Text = m_QSRC.GetParmValue("Sizing.iPEDFluidGroup") ;
			tbCase1Heading.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.Labels.Caption1") ;
			tbCase2Heading.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.Labels.Caption2") ;
			tbCase3Heading.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.Labels.Caption3") ;
			tbCase4Heading.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.Labels.Caption4") ;
			tbCase5Heading.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.Labels.Caption5") ;
			tbCase6Heading.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.Labels.Caption6") ;
			tbCase7Heading.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.Labels.Caption7") ;
			tbCase8Heading.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.Labels.Caption8") ;
			
			}


		private void LoadItemUOMValues()
			{
			// Rows 2, 3 and 6 take their units for every listed option. Only option 1 sets row 7.
			// Option 2 picks row 9 by index, and option 4 sets row 9 by text. Any other ID leaves
			// all unit combos as they were.
			switch(GetComboSelectedOptionID(cmbFluidType))
				{
				case 1:  //Universal Fluid-
					cmbRow2UOM.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM2");
					cmbRow3UOM.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM3"); 
					cmbRow6UOM.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM6");
					cmbRow7UOM.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM7"); 
					break;
				case 2:  //Steam Or water
				{
					cmbRow2UOM.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM2");
					cmbRow3UOM.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM3"); 
					cmbRow6UOM.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM6");
					// A stored row 9 unit of "MW" selects the first entry and any other value
					// selects the second. The Count checks skip selection when the list is empty.
					if (m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM9")  == "MW" )
					{
						if(cmbRow9UOM.Items.Count>0)
							cmbRow9UOM.SelectedIndex = 0;
					}
					else
					{
						if(cmbRow9UOM.Items.Count>0)
							cmbRow9UOM.SelectedIndex = 1;
					}
					cmbRow9UOM.Refresh();
				}
					break;
				case 3: //Gas
					cmbRow2UOM.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM2");
					cmbRow3UOM.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM3"); 
					cmbRow6UOM.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM6");
					break;
				case 4: //General - General
					cmbRow2UOM.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM2");
					cmbRow3UOM.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM3"); 
					cmbRow6UOM.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM6");

					cmbRow9UOM.Text = m_QSRC.GetParmValue("Parameters.Sizing.ServiceData.ServiceConditions.UOMs.sUOM9"); 
				
					break;
				}
			}


		private void LoadItemServiceInputValues()
			{ 
			// Fills 88 boxes, 11 rows by 8 cases. For example, case 3 row 7 reads
			// "...Condition3.fRow7" into the control named "tbCase3Row7Value".
			int iFluidFlag = GetComboSelectedOptionID(cmbFluidType);
			string sParmName, sValue ="",sCtlName;

			for (int iRowCnt=1  ; iRowCnt<=11 ; iRowCnt++)
				{
				for (int iColCnt=1 ; iColCnt <=8 ; iColCnt++)
					{
					sParmName = "Parameters.Sizing.ServiceData.ServiceConditions.Condition" +
						iColCnt + ".fRow" +  iRowCnt;
					
					switch(iRowCnt)
							{
							case 1:
								// Row 1 loads only for fluid option 4. Other fluids get "" so a
								// value from a previous item does not remain in that row.
								if(iFluidFlag==4)
									sValue =  m_QSRC.GetParmValue(sParmName);
								else
									sValue =  "" ;
								break;

							

							case 7:
								// Row 7 loads only for fluid options 1 and 4 and is blanked
								// otherwise.
								if(iFluidFlag==1 || iFluidFlag==4)
									sValue =  m_QSRC.GetParmValue(sParmName);
								else
									sValue =  "" ;
								break;

							
						
							default:
								sValue =  m_QSRC.GetParmValue(sParmName);
								break;
							}

				
					sCtlName = "tbCase" + iColCnt + "Row" +  iRowCnt + "Value";
					
					SetTextBoxValue(sCtlName , sValue);

					
					}
				}
			}
		//***********************End Of Sub Functions*******************************************
		//-***********************************************************************************

		//**************************************************************
		//Control Events
		//**************************************************************

		

		private void cmbLengthUOM_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			// An empty unit leaves ItemLengthUOM unchanged, but both pipe size combos are still
			// reloaded.
			if(cmbLengthUOM.Text !="")
				ItemLengthUOM = cmbLengthUOM.Text ;

			
			LoadCombo(cmbPipeInSize) ;
			LoadCombo(cmbPipeOutSize) ; 
			
			}

		private void cmbLiquidVelocityUOM_SelectedIndexChanged(object sender, System.EventArgs e)
			{
			// Rows 9 and 10 of both result grids name the velocity unit in their labels.
			SetResultGridLabels(getSelectedOptionId(cmbFluidType));
			// The final result grid is relabelled as well as the working result grid, so both show
			// the new velocity unit.
			SetFinalResultGridLabels(getSelectedOptionId(cmbFluidType));
			}



		private void lvSolutions_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
			{

			int iIndex = e.Item.Index ;
			// When a different item is checked, the previous one is unchecked. That raises this
			// handler again for the old item, which briefly shows the old item's details. The
			// outer call then finishes and shows the newly checked item.
			if(lastItemChecked !=null && lastItemChecked.Checked  && lastItemChecked != lvSolutions.Items[iIndex])
				{
				lastItemChecked.Checked = false;
				}
			// This runs on unchecks too, so the details follow whichever item changed state last.
			lastItemChecked = lvSolutions.Items[iIndex];
			sIndex = iIndex; 
			// Sub-item 9 holds the solution's index into arFinalSolutions, so the lookup still
			// works after the list is re-sorted. The text must parse as an integer.
			typeSolution  sol = (typeSolution) arFinalSolutions[Convert.ToInt32(lvSolutions.Items[iIndex].SubItems[9].Text)];
			tbSolutionDetails.Text = DisplaySolutionDetails(sol);
			DisplayFinalResult(sol);

			}

		private void CustomSort()
			{ 

			// The Price option sorts by column 4 and the BSEE option by column 1. Assigning a new
			// comparer re-sorts the list at once.
			if(radioButton3.Checked)//Price
				{ 
				lvSolutions.ListViewItemSorter = null;
				lvSolutions.ListViewItemSorter = new ListViewItemComparer(4);
				return;
				}

			else if(radioButton2.Checked)//BSEE
				{
				lvSolutions.ListViewItemSorter = null;
				lvSolutions.ListViewItemSorter = new ListViewItemComparer(1);
				return;

				}
			else if(radioButton1.Checked)//Best Possible
				{ 

				// The "Best Possible" option copies every row into a DataTable. It replaces
				// sub-item 7 with a rank taken from the product line in column 6, then rebuilds
				// the list in rank order. Every item must have at least 11 sub-items.
				System.Data.DataTable dt = new System.Data.DataTable();
				dt.Columns.Add("Description",typeof(string));
				dt.Columns.Add("ListPrice",typeof(string));
				dt.Columns.Add("Regional Lead Time",typeof(string));
				dt.Columns.Add("Regional Factory",typeof(string));
				dt.Columns.Add("Best Lead Time",typeof(string));
				dt.Columns.Add("Best Factory",typeof(string));
				dt.Columns.Add("Product Line",typeof(string));
				dt.Columns.Add("Rank",typeof(string));

				dt.Columns.Add("Error_Number",typeof(string));
				dt.Columns.Add("iIndex",typeof(string));
				dt.Columns.Add("bseesigma",typeof(string));

				for (int i=0;i<this.lvSolutions.Items.Count;i++)
					{
					// The rank mapping is 18000 or 78000 to "1", 41000 to "2", 21000 to "3", 35000
					// to "4", 28000 to "5", and anything else to "6". For example, product line
					// "41000" gets rank "2". Ranks are single digits stored as strings, so the
					// text sort below matches numeric order.
					if(this.lvSolutions.Items[i].SubItems[6].Text  == "18000" || this.lvSolutions.Items[i].SubItems[6].Text  == "78000")
						dt.Rows.Add(this.lvSolutions.Items[i].SubItems[0].Text,
							this.lvSolutions.Items[i].SubItems[1].Text,
							this.lvSolutions.Items[i].SubItems[2].Text,
							this.lvSolutions.Items[i].SubItems[3].Text,
							this.lvSolutions.Items[i].SubItems[4].Text,
							this.lvSolutions.Items[i].SubItems[5].Text,
							this.lvSolutions.Items[i].SubItems[6].Text, 
							"1",
							this.lvSolutions.Items[i].SubItems[8].Text,
							this.lvSolutions.Items[i].SubItems[9].Text,
							this.lvSolutions.Items[i].SubItems[10].Text);
					else if(this.lvSolutions.Items[i].SubItems[6].Text  == "41000")
						dt.Rows.Add(this.lvSolutions.Items[i].SubItems[0].Text,
							this.lvSolutions.Items[i].SubItems[1].Text,
							this.lvSolutions.Items[i].SubItems[2].Text,
							this.lvSolutions.Items[i].SubItems[3].Text,
							this.lvSolutions.Items[i].SubItems[4].Text,
							this.lvSolutions.Items[i].SubItems[5].Text,
							this.lvSolutions.Items[i].SubItems[6].Text,
							"2",
							this.lvSolutions.Items[i].SubItems[8].Text,
							this.lvSolutions.Items[i].SubItems[9].Text,
							this.lvSolutions.Items[i].SubItems[10].Text);
					else if(this.lvSolutions.Items[i].SubItems[6].Text  == "21000")
						dt.Rows.Add(this.lvSolutions.Items[i].SubItems[0].Text,
							this.lvSolutions.Items[i].SubItems[1].Text,
							this.lvSolutions.Items[i].SubItems[2].Text,
							this.lvSolutions.Items[i].SubItems[3].Text,
							this.lvSolutions.Items[i].SubItems[4].Text, 
							this.lvSolutions.Items[i].SubItems[5].Text,
							this.lvSolutions.Items[i].SubItems[6].Text,
							"3",
							this.lvSolutions.Items[i].SubItems[8].Text,
							this.lvSolutions.Items[i].SubItems[9].Text,
							this.lvSolutions.Items[i].SubItems[10].Text);
					else if(this.lvSolutions.Items[i].SubItems[6].Text  == "35000")
						dt.Rows.Add(this.lvSolutions.Items[i].SubItems[0].Text,
							this.lvSolutions.Items[i].SubItems[1].Text,
							this.lvSolutions.Items[i].SubItems[2].Text,
							this.lvSolutions.Items[i].SubItems[3].Text,
							this.lvSolutions.Items[i].SubItems[4].Text,
							this.lvSolutions.Items[i].SubItems[5].Text,
							this.lvSolutions.Items[i].SubItems[6].Text, 
							"4",
							this.lvSolutions.Items[i].SubItems[8].Text,
							this.lvSolutions.Items[i].SubItems[9].Text,
							this.lvSolutions.Items[i].SubItems[10].Text);
					else if(this.lvSolutions.Items[i].SubItems[6].Text  == "28000")
						dt.Rows.Add(this.lvSolutions.Items[i].SubItems[0].Text,
							this.lvSolutions.Items[i].SubItems[1].Text,
							this.lvSolutions.Items[i].SubItems[2].Text,
							this.lvSolutions.Items[i].SubItems[3].Text,
							this.lvSolutions.Items[i].SubItems[4].Text,
							this.lvSolutions.Items[i].SubItems[5].Text,
							this.lvSolutions.Items[i].SubItems[6].Text, 
							"5",
							this.lvSolutions.Items[i].SubItems[8].Text,
							this.lvSolutions.Items[i].SubItems[9].Text,
							this.lvSolutions.Items[i].SubItems[10].Text);
					else
						dt.Rows.Add(this.lvSolutions.Items[i].SubItems[0].Text,
							this.lvSolutions.Items[i].SubItems[1].Text,
							this.lvSolutions.Items[i].SubItems[2].Text,
							this.lvSolutions.Items[i].SubItems[3].Text,
							this.lvSolutions.Items[i].SubItems[4].Text,
							this.lvSolutions.Items[i].SubItems[5].Text,
							this.lvSolutions.Items[i].SubItems[6].Text, 
							"6",
							this.lvSolutions.Items[i].SubItems[8].Text,
							this.lvSolutions.Items[i].SubItems[9].Text,
							this.lvSolutions.Items[i].SubItems[10].Text);
						
					}

				DataView view = dt.DefaultView;
				// Sorting the view and copying it with ToTable gives a new table whose rows are
				// already in rank order.
				view.Sort = "Rank ASC";
				dt = view.ToTable();
				// The sorter is cleared before rebuilding so that each Add keeps the rank order
				// rather than being re-sorted by a previous comparer.
				lvSolutions.ListViewItemSorter = null;
				lvSolutions.Items.Clear();
				if(dt.Rows.Count > 0)
					for(int j=0;j<dt.Rows.Count;j++)
						{
						ListViewItem lviItem = new ListViewItem();
						lviItem.Text = Convert.ToString(dt.Rows[j]["Description"]);
						lviItem.SubItems.Add(Convert.ToString(dt.Rows[j]["ListPrice"]));
						lviItem.SubItems.Add(Convert.ToString(dt.Rows[j]["Regional Lead Time"]));
						lviItem.SubItems.Add(Convert.ToString(dt.Rows[j]["Regional Factory"]));
						lviItem.SubItems.Add(Convert.ToString(dt.Rows[j]["Best Lead Time"]));
						lviItem.SubItems.Add(Convert.ToString(dt.Rows[j]["Best Factory"]));
						lviItem.SubItems.Add(Convert.ToString(dt.Rows[j]["Product Line"]));
						lviItem.SubItems.Add(Convert.ToString(dt.Rows[j]["Rank"]));

						lviItem.SubItems.Add(Convert.ToString(dt.Rows[j]["Error_Number"]));
						lviItem.SubItems.Add(Convert.ToString(dt.Rows[j]["iIndex"]));
						lviItem.SubItems.Add(Convert.ToString(dt.Rows[j]["bseesigma"]));
						// An Error_Number above zero colours the row yellow, and zero or below
						// colours it green. Empty or non-numeric text makes Convert.ToInt32 throw
						// FormatException.
						if(Convert.ToInt32(dt.Rows[j]["Error_Number"])>0)
							lviItem.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
						else
							lviItem.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
						// Items are added in table order, so the list ends up ranked 1 through 6.
						this.lvSolutions.Items.Add(lviItem);
						}
				}
			}

		}
}
