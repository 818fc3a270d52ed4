using System;
using System.Collections;
using System.Windows.Forms;

namespace GSCtrl
{
  /// <summary>
  /// ===================================================================
  /// This class implements an intelligent Valve sizer that does the
  /// following:
  /// Accept all sizing inputs except Size, Trim, End Con, and Construction
  /// Assume reasonable defaults for items left undefined (Rating, Calib Msr, etc)
  /// Seek out a list of possible solutions which are sorted finding the cheapest item first.
  /// </summary>
  public partial class ucGuidedSell : System.Windows.Forms.UserControl
  {
    private void AddTrimVariations2(PDRC.IConfiguration gs_qi, ref typeSolution tempS)
    {
      ADODB.Recordset recTrimVariationOptions = default(ADODB.Recordset);
      ADODB.Recordset recCurrentOptions = default(ADODB.Recordset);

      // CALCULATE AND STORE OPTIONS

      // BONNET TYPEID //
      recCurrentOptions = m_PDRC.GetOptions(gs_qi, PDRC.Sizing.BONNET_TYPE);
      if (recCurrentOptions != null && recCurrentOptions.RecordCount > 0)
      {
        recCurrentOptions.MoveFirst();
        // Only the first option offered is used. The chosen bonnet type is written back to the
        // query, so the variant search below is filtered by it.
        gs_qi.iBonnetTypeID = Convert.ToInt32(recCurrentOptions.Fields[0].Value);
        gs_qi.sBonnetType = System.Convert.ToString(recCurrentOptions.Fields[1].Value);
        recCurrentOptions.Close();
      }
      else
      {
        if (CONSOLE_DEBUG) Console.WriteLine("     ** Could not find Bonnet Type for IQueryInput");
      }
      recCurrentOptions = null;

      // PACKING MATERIAL //
      recCurrentOptions = m_PDRC.GetOptions(gs_qi, PDRC.Sizing.PACKING_MATERIAL);
      if (recCurrentOptions != null && recCurrentOptions.RecordCount > 0)
      {
        recCurrentOptions.MoveFirst();
        // The packing material is set on the query before GetActuatorSizingData, so the variants
        // come back for this packing.
        gs_qi.iPackingMatlID = Convert.ToInt32(recCurrentOptions.Fields[0].Value);
        gs_qi.sPackingMatl = Convert.ToString(recCurrentOptions.Fields[1].Value);
        recCurrentOptions.Close();
      }
      else
      {
        if (CONSOLE_DEBUG) Console.WriteLine("     ** Could not find Packing Material for IQueryInput");
      }
      recCurrentOptions = null;

      // -------------------------------------------------
      // GET THE TRIM OPTIONS FOR THIS USERCONTROL SEARCH
      // HOW TO GET STEM, PLUG, and SEAT MATERIAL COMBINATIONS
      // FOR THIS RESULT
      System.DateTime st = DateTime.Now;
      recTrimVariationOptions = m_PDRC.GetActuatorSizingData(gs_qi);
      System.DateTime et = DateTime.Now;
      System.TimeSpan ts = et - st;
      if (CONSOLE_DEBUG) Console.WriteLine("     Generated " + recTrimVariationOptions.RecordCount + " trim variants in (" + ts.TotalSeconds + " seconds) for try for Actuator Sizing ... ");

      if (recTrimVariationOptions != null && recTrimVariationOptions.RecordCount > 0)
      {
        // Clear the list of trim variants to skip on next CV operation
        arChkTrimVariantsToSkip.Clear();

        recTrimVariationOptions.MoveFirst();
        while (!recTrimVariationOptions.EOF)
        {

          // Get the Trim Data
          typeActuatorTrimData atd = new typeActuatorTrimData();
          atd.iBonnetTypeID = Convert.ToInt64(recTrimVariationOptions.Fields["iBonnetTypeID"].Value);
          atd.sBonnetType = Convert.ToString(recTrimVariationOptions.Fields["sBonnetType"].Value);
          atd.iBonnetMatlID = Convert.ToInt64(recTrimVariationOptions.Fields["iBonnetMatlID"].Value);
          atd.sBonnetMatl = Convert.ToString(recTrimVariationOptions.Fields["sBonnetMatl"].Value);
          atd.iStudMatlID = Convert.ToInt64(recTrimVariationOptions.Fields["iBodyStudMatlID"].Value);
          atd.sStudMatl = Convert.ToString(recTrimVariationOptions.Fields["sBodyStudMatl"].Value);
          atd.iNutMatlID = Convert.ToInt64(recTrimVariationOptions.Fields["iBodyNutMatlID"].Value);
          atd.sNutMatl = Convert.ToString(recTrimVariationOptions.Fields["sBodyNutMatl"].Value);
          atd.iOringMatlID = Convert.ToInt64(recTrimVariationOptions.Fields["iPackingOringMatlID"].Value);
          atd.sOringMatl = Convert.ToString(recTrimVariationOptions.Fields["sPackingOringMatl"].Value);
          atd.iBellowsMatlID = Convert.ToInt64(recTrimVariationOptions.Fields["iBellowsMatlID"].Value);
          atd.sBellowsMatl = Convert.ToString(recTrimVariationOptions.Fields["sBellowsMatl"].Value);
          atd.iStemMatlID = Convert.ToInt64(recTrimVariationOptions.Fields["iStemMatlID"].Value);
          atd.sStemMatl = Convert.ToString(recTrimVariationOptions.Fields["sStemMatl"].Value);
          atd.iPlugMatlID = Convert.ToInt64(recTrimVariationOptions.Fields["iPlugMatlID"].Value);
          atd.sPlugMatl = Convert.ToString(recTrimVariationOptions.Fields["sPlugMatl"].Value);
          atd.iSeatMatlID = Convert.ToInt64(recTrimVariationOptions.Fields["iSeatMatlID"].Value);
          atd.sSeatMatl = Convert.ToString(recTrimVariationOptions.Fields["sSeatMatl"].Value);
          atd.iCageMatlID = Convert.ToInt64(recTrimVariationOptions.Fields["iCageMatlID"].Value);
          atd.sCageMatl = Convert.ToString(recTrimVariationOptions.Fields["sCageMatl"].Value);
          atd.iPackingMatlID = Convert.ToInt64(recTrimVariationOptions.Fields["iPackingMatlID"].Value);
          atd.sPackingMatl = Convert.ToString(recTrimVariationOptions.Fields["sPackingMatl"].Value);
          atd.iBushingMatlID = Convert.ToInt64(recTrimVariationOptions.Fields["iBushingMatlID"].Value);
          atd.sBushingMatl = Convert.ToString(recTrimVariationOptions.Fields["sBushingMatl"].Value);

          if (CONSOLE_DEBUG) Console.WriteLine("          Sizing Actuator for Variant (Stem/Plug/Seat):" + atd.sStemMatl + "/" + atd.sPlugMatl + "/" + atd.sSeatMatl);

          // Check to see if this trim variant has been marked to skip

          if (!ThisTrimVariantShouldBeSkipped(atd))
          { 
            // Add an actuator for each trim material variation
            SizeSolution(ref tempS, (int)atd.iPlugMatlID, (int)atd.iSeatMatlID);

            // Severity 1 from SizeSolution means this plug/seat pair cannot be sized at all. The
            // else branch at the bottom then puts the pair in the skip buffer, and no actuator is
            // tried for it.
            if (tempS.sizing_message_severity != 1)
              {
                if (tempS.sizing_message_number == 0)
                {
                  // Check to see if the PercentCv is within tolerance
                PerformCvCheck(ref tempS);
                }

                if (tempS.sizing_message_severity != 1)
                { 
                  // Add the actuator
            
            if (SizeActuator(ref tempS, ref atd))
            {
              if (CONSOLE_DEBUG) Console.WriteLine("          Breaking out of the loop due to good actuator find.");
              
                      break;
            }
            else
            {
              // Actuator Failed
              if (CONSOLE_DEBUG) Console.WriteLine("          Could not size Actuator for this variant.");

                      // First - if this fails do not restart loop
              if (BadTrimVariantError(atd.ad.s_lMessageNumber))
              {
                if (CONSOLE_DEBUG) Console.WriteLine("          Trim Variant failed, adding to trim variant skip buffer.");

                      // Mark this Trim Variant to Skip
                      typeTrimVariant tv = new typeTrimVariant();
                      // The skip key is the stem, plug and seat material IDs only. Variants that
                      // differ just in bonnet, packing or other materials are treated as the same
                      // variant.
                      tv.iStemMatl_id = atd.iStemMatlID;
                      tv.iPlugMatl_id = atd.iPlugMatlID;
                      tv.iSeatMatl_id = atd.iSeatMatlID;
                      arChkTrimVariantsToSkip.Add(tv);
              }
              else
              {
                if (CONSOLE_DEBUG) Console.WriteLine("          Breaking out of the loop due to Actuator Capability Error.");

                      break;
              }
            }
                }
                else
                { // CvCheck Failed, Mark this Trim Variant to Skip
                  if (CONSOLE_DEBUG) Console.WriteLine("          Sizing Message Severity equals 1");
              if (CONSOLE_DEBUG) Console.WriteLine("          Trim Variant failed the pressure drop test, adding to trim variant skip buffer.");
              
                typeTrimVariant tv2 = new typeTrimVariant();
                    tv2.iStemMatl_id = atd.iStemMatlID;
                    tv2.iPlugMatl_id = atd.iPlugMatlID;
                    tv2.iSeatMatl_id = atd.iSeatMatlID;
                    arChkTrimVariantsToSkip.Add(tv2);
                  }
                }
                else
                { // SizeSolution Failed, Mark this Trim Variant to Skip
                  if (CONSOLE_DEBUG) Console.WriteLine("          Trim Variant failed the pressure drop test, adding to trim variant skip buffer.");
              
                typeTrimVariant tv3 = new typeTrimVariant();
                  tv3.iStemMatl_id = atd.iStemMatlID;
                  tv3.iPlugMatl_id = atd.iPlugMatlID;
                  tv3.iSeatMatl_id = atd.iSeatMatlID;
                  arChkTrimVariantsToSkip.Add(tv3);
                }
          } // End of Trim Variant should not be skipped check

          // Move to the next record
          recTrimVariationOptions.MoveNext();
        }


        // SET THE WORST CASE MESSAGES
        if (tempS.arActuatorTrimData != null)
        {
          // SizeActuator replaces arActuatorTrimData with a new list on every call and adds
          // exactly one entry. Index 0 therefore always holds the last variant tried. A model ID
          // of 0 or a severity of 1 there means no usable actuator was recorded.
          if (tempS.arActuatorTrimData.Count > 0
            && (((typeActuatorTrimData)(tempS.arActuatorTrimData[0])).ad.s_lActuatorModelID == 0
            || GetSizingMessageSeverity(((typeActuatorTrimData)(tempS.arActuatorTrimData[0])).ad.s_lMessageNumber) == 1))
          {
            tempS.actuator_message_number = ((typeActuatorTrimData)(tempS.arActuatorTrimData[0])).ad.s_lMessageNumber;
            tempS.actuator_message_severity = GetSizingMessageSeverity(tempS.actuator_message_number);
            
                axMNSS1.GetMessageFromNumber(((typeActuatorTrimData)(tempS.arActuatorTrimData[0])).ad.s_lMessageNumber, ref tempS.actuator_message);

            // An existing severity-1 sizing message is kept. The actuator message only replaces a
            // sizing message that is not already fatal.
            if (tempS.sizing_message_severity != 1)
            { // Only Propagate non zero size and severity sizing messages
              tempS.sizing_message_number = tempS.actuator_message_number;
              tempS.sizing_message = tempS.actuator_message;
              tempS.sizing_message_severity = tempS.actuator_message_severity;
            }
          }
        }
        else
        {
          if (CONSOLE_DEBUG) Console.WriteLine("  No ActuatorTrimData variants were set for the solution by SizeActuator");
          // The list is still null here when no variant ever reached SizeActuator, for example
          // because every variant was skipped or failed the sizing check.
          tempS.actuator_message_number = 9999;
          tempS.actuator_message = "Missing Trim Option to size Actuator.";
        }
        // End of SET THE WORST CASE MESSAGES

        // Close the record set of trim variants
        recTrimVariationOptions.Close();
      }
    } // END OF ADDTRIMVARIATIONS


    /// <summary>
    /// Tries actuator types in a fixed order. Spring/diaphragm comes first, then piston single
    /// acting, then piston double acting. The same ad struct is reused between tries, so every
    /// field set before the first try also applies to the later ones. Returns true and appends the
    /// filled trim data only when the final try's severity is not 1. On failure, atd is still
    /// appended, carrying the failed ad and its message number.
    /// </summary>
    private bool SizeActuator(ref typeSolution s, ref typeActuatorTrimData atd)
    {
      bool bAppendThis = false;

      // Pricing options
      MNSSEL.actuatorData ad;
      ad = default(MNSSEL.actuatorData);

      // Make a list of possible trim combos
      s.arActuatorTrimData = new ArrayList(); // Contains an Array of trim variants for this solution

      // Location info
      ad.s_lFacilityID = (int)ProjectDefaultFacilityID;

      // Required Inputs
      ad.s_bPreloadActuator = -1;
      ad.s_bIsValvFast = (int)0;

      // From the solution variable s
      ad.s_lValveTypeID = Convert.ToInt32(s.valve_type_id);
      ad.s_lValveModelID = Convert.ToInt32(s.valve_model_id);
      ad.s_lValveSizeID = Convert.ToInt32(s.valve_size_id);
      ad.s_lFlowDirectionID = Convert.ToInt32(s.flow_direction_id);
      ad.s_lMaxCvID = Convert.ToInt32(s.max_cv_id);
      ad.s_lRatedCvID = Convert.ToInt32(s.cv_id);
      ad.s_lTrimTypeID = Convert.ToInt32(s.trim_type_id);

      // From the current global variable m_qi
      ad.s_lBodyMaterialID = Convert.ToInt32(s.material_id);
      ad.s_lMatlGroupID = Convert.ToInt32(s.construction_id);
      ad.s_lRatingID = axMNSS1.getEquivRatingID(Convert.ToInt32(s.rating_class_id));
      // This overwrites the max Cv ID copied from the solution above. The engine's value for size,
      // model, rating, trim and flow direction is the one used.
      ad.s_lMaxCvID = axMNSS1.getMaxCv_ID(ad.s_lValveSizeID, ad.s_lValveModelID, ad.s_lRatingID, ad.s_lTrimTypeID, ad.s_lFlowDirectionID);

      // Fix for 3 way rated cv not working properly
      if (ad.s_lValveModelID == 3) // 3 way
        ad.s_lRatedCvID = 0;
      else
        ad.s_lRatedCvID = Convert.ToInt32(s.cv_id);

      ad.s_lBonnetTypeID = Convert.ToInt32(atd.iBonnetTypeID);


      // Need to resolve the equivalent of unset things like material options which only apply to some vavle models
      if (s.valve_model_id != 3) // 3 way has no bushing
        ad.s_lBushingMaterialID = Convert.ToInt32(atd.iBushingMatlID);
      else
        ad.s_lBushingMaterialID = 0;

      ad.s_lCageMaterialID = Convert.ToInt32(atd.iCageMatlID);
      ad.s_lLeakageClassID = Convert.ToInt32(s.leakage_class_id);
      ad.s_lPackingMaterialID = Convert.ToInt32(atd.iPackingMatlID);
      ad.s_lPlugTypeID = Convert.ToInt32(s.plug_type_id);
      ad.s_lSeatTypeID = Convert.ToInt32(s.seatringtype_id);

      ad.s_lStemMaterialID = Convert.ToInt32(atd.iStemMatlID);

      // Method for determining the fluid type
      ad.s_lFluidTypeID = Convert.ToInt32(GetComboSelectedOptionID(this.cmbFluidType));

      // Following fields are using the guidance data
      if (tbShutoffPressure.Text != "")
        ad.s_dShutoffDP = Convert.ToDouble(tbShutoffPressure.Text);

      if (tbItemAvailableSupplyPressure.Text != "")
        ad.s_dMaxAvailSupplyPressure = Convert.ToDouble(tbItemAvailableSupplyPressure.Text);

      if (tbDesignPressure.Text != "")
        ad.s_dMaxDesignPressure = Convert.ToDouble(tbDesignPressure.Text);

      if (tbDesignTempMax.Text != "")
        ad.s_dMaxDesignTemperature = Convert.ToDouble(tbDesignTempMax.Text);

      if (tbDesignTempMin.Text != "")
        ad.s_dMinDesignTemperature = Convert.ToDouble(tbDesignTempMin.Text);

      ad.s_dActOversizeFactor = dActOversizeFactor;

      ad.umDat.s_sLengthUM = ItemLengthUOM;
      ad.umDat.s_sPressureUM = GetComboSelectedOptionText(this.cmbRow3UOM);
      ad.umDat.s_sTemperatureUM = GetComboSelectedOptionText(this.cmbRow6UOM);
      ad.umDat.s_sCalibPressureUM = "psi g";

      // Set the Pressure Drops, Pct Lift, and Temps
      ad.s_dP1 = new double[8];
      ad.s_dP2 = new double[8];
      ad.s_dPercent_Lift = new double[8];
      ad.s_dT1 = new double[8];
      ad.s_dPercentCv = new double[8];
      for (int i = 0; i <= 7 && i < s.arServiceData.Count; i++)
      {
        if (s.arServiceData[i] != null && Convert.ToDouble(((MNSSEL.valveCalculationData)s.arServiceData[i]).inputDat.s_dFlowRate) > 0)
        {
          ad.s_dP1[i] = (double)((MNSSEL.valveCalculationData)s.arServiceData[i]).inputDat.s_dP1;
          ad.s_dP2[i] = (double)((MNSSEL.valveCalculationData)s.arServiceData[i]).inputDat.s_dP2;
          ad.s_dPercent_Lift[i] = (double)((MNSSEL.valveCalculationData)s.arServiceData[i]).outputDat.s_dPctTravel;
          ad.s_dT1[i] = (double)((MNSSEL.valveCalculationData)s.arServiceData[i]).inputDat.s_dT1;
          if (s.cv > 0)
          {
            // Percent Cv is 100 times the required Cv over the rated Cv. For example, a required
            // Cv of 40 against a rated Cv of 80 gives 50. A rated Cv of 0 is skipped to avoid
            // dividing by zero.
            double perCV = axMNSS1.TrimDecimalPlaces(((100 * (double)((MNSSEL.valveCalculationData)s.arServiceData[i]).outputDat.s_dRequiredCv / s.cv)));
            ad.s_dPercentCv[i] = perCV;
          }
          else
            ad.s_dPercentCv[i] = 0;
        }
      }

      // Air Action
      if (ad.s_lValveModelID == 3) // 3 way, use default action (2)
        ad.s_lAirActionID = 6;
      else if (ad.s_lValveModelID == 54) // TriFlow (using same logic as 3way)
      {
        if (this.cmbItemFailPosition.Text == "Fail Close Upper Port")
          ad.s_lAirActionID = 15;
        else
          ad.s_lAirActionID = 16;
      }
      else if (this.cmbItemFailPosition.Text == "Open")
        ad.s_lAirActionID = 7;
      else
        ad.s_lAirActionID = 6;

      // Disable supported log
      ad.s_dShowDP = 0;
      ad.s_dShowMaxPressureDrop = 0;
      ad.s_dShowDPSupplyPressure = 0;
      ad.s_dShowMaxDP = 0;
      ad.s_dShowMaxDPOpen = 0;
      ad.s_dShowMaxDPSupplyPressure = 0;
      ad.s_dShowPreload = (double)0.0;
      ad.s_dShowMaxPreload = (double)0.0;
      ad.s_dRequiredOutput = 0;
      ad.s_dAllowableOutput = 0;
      ad.s_dTravel = 0;
      ad.s_lMessageNumber = 0;

      
      // Valve Model ID 3 requires Actuator Spec hack
      if (ad.s_lValveModelID == 3)
      {
        // Actuator Specification
        int modelID = GetComboSelectedOptionID(cmbItemPositionerModel);
        switch (modelID)
        {
          case 71:    // Selection is 7700P
            if (ad.s_lAirActionID == 7)
              ad.s_sActuatorModel = "27 w/integral 7700P";
            else
              ad.s_sActuatorModel = "28 w/integral 7700P";
            break;
          case 72:    // Selection is 7700E
            if (ad.s_lAirActionID == 7)
              ad.s_sActuatorModel = "27 w/integral 7700E";
            else
              ad.s_sActuatorModel = "28 w/integral 7700E";
            break;
          default:
            if (ad.s_lAirActionID == 7)
              ad.s_sActuatorModel = "27";
            else
              ad.s_sActuatorModel = "28";
            break;
        }
        ad.s_sActuatorSize = "2";
        ad.s_sSpringRange = "6-24";
      }

      // Elegant integration
      if (this.txtSetPoint.Text != "")
        ad.s_dRegulatorSetPointPressure = Convert.ToDouble(this.txtSetPoint.Text);

      // First Try Spring / Diaphragm
      ad.s_lActuatorTypeID = 1;

      // When the action combo selection is 1 or 2, the action is forced to 2. Other selections
      // leave the action field as ad held it.
      if (getSelectedOptionId(cmbActuatorAction) == 1 || getSelectedOptionId(cmbActuatorAction) == 2)
        ad.s_lActuatorActionID = 2;


      if (CONSOLE_DEBUG) Console.WriteLine("     Trying Spring Diaphragm, Single Acting ...");
      axMNSS1.findActuator(ref ad);
      s.actuator_message_number = ad.s_lMessageNumber;
      s.actuator_message_severity = GetSizingMessageSeverity(ad.s_lMessageNumber);
      axMNSS1.GetMessageFromNumber(ad.s_lMessageNumber, ref s.actuator_message);

      // Severity 1 is the failure level used throughout. Any other severity counts as a sized
      // actuator.
      if (GetSizingMessageSeverity(ad.s_lMessageNumber) == 1)
      {
        bAppendThis = false;

        if (CONSOLE_DEBUG) Console.WriteLine("          Spring Actuator, Single Acting failed to size because of error " + s.actuator_message_number
          + " - " + s.actuator_message);


        if (CONSOLE_DEBUG) Console.WriteLine("     Trying Piston, Single Acting ...");

        // Try Piston Size 20, Single Acting
        ad.s_lActuatorTypeID = 3;

        if (getSelectedOptionId(cmbActuatorAction) == 1 || getSelectedOptionId(cmbActuatorAction) == 2)
          ad.s_lActuatorActionID = 2;

        axMNSS1.findActuator(ref ad);
        s.actuator_message_number = ad.s_lMessageNumber;
        s.actuator_message_severity = GetSizingMessageSeverity(ad.s_lMessageNumber);
        axMNSS1.GetMessageFromNumber(ad.s_lMessageNumber, ref s.actuator_message);

        if (GetSizingMessageSeverity(ad.s_lMessageNumber) == 1)
        {
          bAppendThis = false;

          if (CONSOLE_DEBUG) Console.WriteLine("          Piston, Single Acting Actuator failed to size because of error " + s.actuator_message_number + " - " + s.actuator_message);

          if (CONSOLE_DEBUG) Console.WriteLine("     Trying Piston, Double Acting ...");

          // Try Piston Size 20, Double Acting
          ad.s_lActuatorTypeID = 3;

          // For the double-acting try, the action becomes 3 only when the combo selection is 1 or
          // 3. Otherwise the value from the earlier tries carries over.
          if (getSelectedOptionId(cmbActuatorAction) == 1 || getSelectedOptionId(cmbActuatorAction) == 3)
            ad.s_lActuatorActionID = 3;

          axMNSS1.findActuator(ref ad);
          s.actuator_message_number = ad.s_lMessageNumber;
          s.actuator_message_severity = GetSizingMessageSeverity(ad.s_lMessageNumber);
          axMNSS1.GetMessageFromNumber(ad.s_lMessageNumber, ref s.actuator_message);

          if (GetSizingMessageSeverity(ad.s_lMessageNumber) == 1)
          { // No Actuator Found
            bAppendThis = false;

            if (CONSOLE_DEBUG) Console.WriteLine("          Piston, Double Acting Actuator failed to size because of error " + s.actuator_message_number + " - " + s.actuator_message);
          }
          else
          { // Actuator Found
            bAppendThis = true;

            if (CONSOLE_DEBUG) Console.WriteLine("     Piston, Double Acting Actuator Succeeded, returned " + s.actuator_message_number + " - " + s.actuator_message);
          }
        }
        else
        { // Actuator Found
          bAppendThis = true;

          if (CONSOLE_DEBUG) Console.WriteLine("     Piston, Single Acting Actuator Succeeded, returned " + s.actuator_message_number + " - " + s.actuator_message);
        }
      }

      if (CONSOLE_DEBUG) Console.WriteLine("     *** MNSS.findActuator() returned with error: " + s.actuator_message_number);
      if (CONSOLE_DEBUG) Console.WriteLine("     *** MNSS.findActuator() returned with message: " + s.actuator_message);
      if (CONSOLE_DEBUG) Console.WriteLine("     *** MNSS.findActuator() returned with severity: " + s.actuator_message_severity);

      // Only the last try's severity decides the result, because each try overwrites the actuator
      // message fields on s.
      if (s.actuator_message_severity != 1)
      { // Only add valid actuator sizes
        bAppendThis = true;
        // The engine returns the actuator model, size and spring range as text. These lookups
        // convert them to the IDs that the option queries below need.
        ad.s_lActuatorModelID = axMNSS1.getActModelID(ad.s_sActuatorModel);
        ad.s_lActuatorSizeID = axMNSS1.getActSizeID(ad.s_sActuatorSize);
        ad.s_lSpringRangeID = axMNSS1.getSpringRangeID(ad.s_sSpringRange);

        atd.ad = ad;

        // Fetch Other Actuator Options and store them in
        // actuatorTrimData and store that in an array

        // Actuator Options
        PDRC.IConfiguration actuationOptionsQueryInput = new PDRC.Configuration();
        PrepareQueryInput(actuationOptionsQueryInput);
        PrepareQueryInputWithSolution(actuationOptionsQueryInput, s);
        actuationOptionsQueryInput.iActuatorModelID = ad.s_lActuatorModelID;
        actuationOptionsQueryInput.iActuatorSizeID = ad.s_lActuatorSizeID;
        actuationOptionsQueryInput.iActuatorSpringRangeID = ad.s_lSpringRangeID;

        // This was defived from the configuration manager representation code
        // We ask via the qi passed, in some cases exact values are provided, others the manager must provide
        atd.iDiaphragmMatlID = GetFirst(actuationOptionsQueryInput, PDRC.Actuation.DIAPHRAGM_MATERIAL); //  Bonnet Type
        atd.iYokeMatlID = GetFirst(actuationOptionsQueryInput, PDRC.Actuation.YOKE_MATERIAL); // Bonnet Material
        
        // Get the HandWheel ID
        getHandwheel(ad.s_lActuatorModelID, ref iHwID, ref sHWDesc);
        atd.iHandWheelID = iHwID;

        // The open limit stop is stored on the query before the close limit stop is fetched. The
        // close, Cv adjustment and cylinder options are therefore filtered by the open choice.
        atd.iLimitStopOpenID = GetFirst(actuationOptionsQueryInput, PDRC.Actuation.LIMIT_STOP_OPEN); // limit stop open
        actuationOptionsQueryInput.iActuatorLimitStopOpenID = (int)atd.iLimitStopOpenID;
        atd.iLimitStopCloseID = GetFirst(actuationOptionsQueryInput, PDRC.Actuation.LIMIT_STOP_CLOSE); // limit stop closed
        atd.iCvAdjustmentOptionID = GetFirst(actuationOptionsQueryInput, PDRC.Actuation.CV_ADJUSTMENT); // Adjustable
        atd.iCylinderTubeMatlID = GetFirst(actuationOptionsQueryInput, PDRC.Actuation.CYLINDER_TUBE_MATERIAL); // cylinder material ID
        atd.iTravelID = atd.ad.s_lTravelID;

        atd.iActuatorActionID = atd.ad.s_lActuatorActionID;

        // The display text comes from the action ID finally sent to the engine: 1 gives "-", 2
        // gives "Single Acting", 3 gives "Double Acting". Any other value gives an empty string.
        switch ((int)atd.iActuatorActionID)
        {
          case 1:
            atd.sActuatorAction = "-"; // Spring
            break;
          case 2:
            atd.sActuatorAction = "Single Acting";
            break;
          case 3:
            atd.sActuatorAction = "Double Acting";
            break;
          default:
            atd.sActuatorAction = "";
            break;
        }

        // Update the actuatorTrimData array
        s.arActuatorTrimData.Add(atd);

      }
      else
      { // Record Actuator Failure!
        bAppendThis = false;

        atd.ad = ad;


        // Fetch Other Actuator Options and store them in
        // actuatorTrimData and store that in an array

        // Actuator Options
        PDRC.IConfiguration actuationOptionsQueryInput = new PDRC.Configuration();
        PrepareQueryInput(actuationOptionsQueryInput);
        PrepareQueryInputWithSolution(actuationOptionsQueryInput, s);
        


        atd.iTravelID = atd.ad.s_lTravelID;

        // Update the actuatorTrimData array
        s.arActuatorTrimData.Add(atd);

      }

      return bAppendThis;

    }


    /// <summary>
    /// Returns the first ID that the configuration manager offers, or 0 when no record set comes
    /// back or it holds no record.
    /// </summary>
    private int GetFirst(PDRC.IConfiguration qi, PDRC.Actuation request)
    {
      int retID = 0;

      ADODB.Recordset rs;
      rs = m_PDRC.GetOptions(qi, request);

      if (rs != null && !rs.EOF)
      {
        rs.MoveFirst();
        retID = Convert.ToInt32(rs.Fields[0].Value);
        rs.Close();
      }

      return retID;
    }

    /// <summary>
    /// Returns the ID and text of the first option offered. Both elements stay null when no record
    /// set comes back or it holds no record.
    /// </summary>
    private string[] GetFirstOption(PDRC.IConfiguration qi, PDRC.GSPositioner request)
    {
      string[] ret = new string[2];

      ADODB.Recordset rs;
      rs = m_PDRC.GetOptions(qi, request);

      if (rs != null && !rs.EOF)
      {
        rs.MoveFirst();
        ret[0] = Convert.ToString(rs.Fields[0].Value);
        ret[1] = Convert.ToString(rs.Fields[1].Value);
        rs.Close();
      }

      return ret;
    }

    /// <summary>
    /// Fills arFinalSolutions anew with the good solutions, then the good ones with a warning. The
    /// solution rows keep their index into this list in SubItems[9].
    /// </summary>
    private void ProcessAllGoodSolutions()
    {
      arFinalSolutions.Clear();
      arFinalSolutions.AddRange(arGoodSolutions);
      arFinalSolutions.AddRange(arWarningSolutions);
    }

    private void butProceed_Click(object sender, System.EventArgs e)
    {
      // Analyze the set of good solutions marking the 
      // cheapest and pushing it into the displayList for
      // user selection
      ProcessAllGoodSolutions();

      // Clear the contents of the list view
      this.lvSolutions.Items.Clear();

      // Now display the results in the
      // List View

      // Create an instance of ListViewItem. 
      ListViewItem myItem;

      // Loop thru final list
      foreach (typeSolution tempSol in arFinalSolutions)
      {
        // Display Summary/Lockdown info
        myItem = new ListViewItem();
        myItem.Text = DescribeSolution(tempSol);
        myItem.SubItems.Add(tempSol.lListPrice == -1 ? "CF" : Convert.ToString(tempSol.lListPrice));
        myItem.SubItems.Add(tempSol.sRegionLeadTime);
        myItem.SubItems.Add(tempSol.sRegionalFactory);
        myItem.SubItems.Add(tempSol.sBestLeadTime);
        myItem.SubItems.Add(tempSol.sBestFactory);
        myItem.SubItems.Add(tempSol.model_desc);
        myItem.SubItems.Add("0");
        myItem.SubItems.Add(tempSol.sizing_message_number.ToString());
        myItem.SubItems.Add(Convert.ToString(this.lvSolutions.Items.Count));
        myItem.SubItems.Add(Convert.ToString(tempSol.bSeeSigma));
        this.lvSolutions.Items.Add(myItem);
      }

      // Make the list box visible by clicking on the list pane
      this.tcTabs.SelectedIndex = 4;
      this.tcTabs.Refresh();

    }


    private void lvSolutions_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      if (this.lvSolutions.SelectedItems.Count > 0)
      {
        // What is the index of the selected item
        int index = this.lvSolutions.SelectedIndices[0];

        // Turn this one on
        this.lvSolutions.Items[index].Checked = true;

        // Unselect all others
        for (int i = 0; i < this.lvSolutions.Items.Count; i++)
        {
          if (i != index)
            this.lvSolutions.Items[i].Checked = false;
        }

        // Retrieve the Solution
        typeSolution s = (typeSolution)arFinalSolutions[Convert.ToInt32(this.lvSolutions.Items[index].SubItems[9].Text)];

        // Update the Env mat and Minimums
        this.tbSolutionDetails.Text = DisplaySolutionDetails(s);

        // Display the results
        DisplayFinalResult(s);

      }
    }
    /// <summary>
    /// One line for the solution list and CO_LINE.DESCRIPTION: line, size, rating, body material,
    /// trim and Cv, for example "Line-A (4x3x4) in 300 Carbon Steel Linear Cv 42".
    /// </summary>
    private string DescribeSolution(typeSolution s)
    {
      bool bIn = (this.ItemLengthUOM == "in");
      string szSize = Convert.ToString(bIn ? s.valve_sizein : s.valve_sizemm);
      if (s.inlet_size_id != s.valve_size_id || s.valve_size_id != s.outlet_size_id)
        szSize = "(" + (bIn ? s.inlet_sizein : s.inlet_sizemm) + "x" + szSize + "x" + (bIn ? s.outlet_sizein : s.outlet_sizemm) + ")";

      return s.model_desc + " " + szSize + " " + ItemLengthUOM + " " + s.rating_class + " " + s.material + " " + s.trim_type + " Cv " + s.cv;
    }

    private string DisplaySolutionDetails(typeSolution s)
    {
      string msg;

      string szSize = "";
      string cvString = "";
      string pdfmsg = "";
      // This assumes SizeActuator has already filled the trim list. The single entry at index 0 is
      // the trim and actuator that gets shown.
      typeActuatorTrimData atd = ((typeActuatorTrimData)s.arActuatorTrimData[0]);
      typePositionerData pos = s.m_Positioner;
      MNSSEL.actuatorData ad = atd.ad;

      // A single size is shown only when inlet, body and outlet sizes are equal. Otherwise the
      // form is inlet x body x outlet, for example "(4x3x4) in". The size is given in inches only
      // when ItemLengthUOM is exactly "in" and in millimetres otherwise.
      if (s.inlet_size_id == s.valve_size_id && s.valve_size_id == s.outlet_size_id)
      {
        if (this.ItemLengthUOM == "in")
          szSize = s.valve_sizein + " " + ItemLengthUOM;
        else
          szSize = s.valve_sizemm + " " + ItemLengthUOM;
      }
      else
      {
        if (this.ItemLengthUOM == "in")
          szSize = "(" + s.inlet_sizein + "x" + s.valve_sizein + "x" + s.outlet_sizein + ") " + ItemLengthUOM;
        else
          szSize = "(" + s.inlet_sizemm + "x" + s.valve_sizemm + "x" + s.outlet_sizemm + ") " + ItemLengthUOM;
      }

      // Model 3 shows both adjusted and max Cv. Other models show only the rated Cv.
      if (s.valve_model_id == 3) // 3 way
        cvString = "Adj. Cv:" + s.cv + " Max Cv:" + s.max_cv;
      else
        cvString = "Rated Cv:\t"+ s.cv;

      msg = "Valve Body\t\t\t\t\tTrim Package";
      msg += "\r\nType:\t\t" + s.valve_type;
      msg += "\t\tTrim:\t\t" + s.trim_type;

      msg += "\r\nLine:\t\t" + s.model_desc;
      msg += "\t\t\t\tPlug Type:\t" + s.plug_type;

      msg += "\r\nSize:\t\t" + szSize;
      msg += "\t\t\t\tFlow Dir:\t\t" + s.flow_direction;

      msg += "\r\nConstruction:\t" + s.construction_type;
      msg += "\t\t\tLeakage:\t\t" + s.leakage_class;

      msg += "\r\nRating:\t\t" + this.cmbRatingSystem.Text + " " + s.rating_class ;
      msg += "\t\t\tSeat Type:\t" + s.seatringtype;
      msg += "\r\nMaterial:\t\t" + s.material;
      msg += "\t\t\t" + cvString;

      msg += "\r\nEnds:\t\t" + s.end_connection;
      msg += "\t\t\tStem Matl:\t" + atd.sStemMatl;
      msg += "\r\nBonnet:\t\t" + atd.sBonnetType;
      msg += "\t\t\t\tPlug Matl:\t\t" + atd.sPlugMatl;

      // No Bellows line is shown when the ID is 126 or 0.
      if (atd.iBellowsMatlID != 126 && atd.iBellowsMatlID != 0) // 126 - no bellows, 0 - should signify default value
        msg += "\r\nBellows:\t\t" + atd.sBellowsMatl;

      msg += "\r\nPacking:\t\t" + atd.sPackingMatl;
      msg += "\t\t\t\tSeat Matl:\t" + atd.sSeatMatl;


      msg += "\r\n\r\nActuator Model:\t" + ad.s_sActuatorModel;
      msg += "\t\t\t\tSize:\t\t" + ad.s_sActuatorSize;

      msg += "\r\nAction:\t\t" + atd.sActuatorAction;
      msg += "\t\t\tRange\t\t" + ad.s_sSpringRange;


      msg += "\r\n\r\nPositioner:\t" + pos.PositionerModel.value;
      msg += "\r\nDiagnostics:\t" + pos.DiagnosticLevel.value;

      msg += "\t\t\t\tPositioner Range:" + pos.Range.value;
      msg += "\r\n\r\nMessage:";
      // The message shown is the one recorded for the last actuator try.
      this.axMNSS1.GetMessageFromNumber(Convert.ToInt32(ad.s_lMessageNumber), ref pdfmsg);
      msg += "\r\n" + pdfmsg;

      return msg;
    }

    // Supporting Events
    private void cmbPacking_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // An empty selection is not copied, which leaves the item packing text as it was.
      if (this.cmbPacking.Text != "")
      {
        this.cmbItemPacking.Text = cmbPacking.Text;
      }
    }

    private void cmbMinSeatLeakage_SelectedIndexChanged(object sender, System.EventArgs e)
    {

    }
  }
}
