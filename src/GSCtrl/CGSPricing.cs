/*
 * Turns a guided-sell solution into a list price through the external Axmnprc pricing control.
 * GetSolutionListPrice calls PrepCvPriceArray to flatten the solution's valve, actuator-trim,
 * positioner and tubing ids into a 312-slot integer input array. It then asks the control for the
 * factory of the chosen price list and has it price the valve into 153 amount slots and 153
 * line-text slots. Finally it totals the amounts. The control instance is a field reused by every
 * call, and console tracing of inputs and charges follows CONSOLE_DEBUG.
 */
using System;

namespace GSCtrl
{
  internal class CGSPricing
  {
    /// <summary>
    /// Created with the pricing object and shared by all its calls; CreateControl is run on it
    /// again at the start of each GetSolutionListPrice.
    /// </summary>
    private Axmnpricing.Axmnprc mnprc1 = new Axmnpricing.Axmnprc();
    /// <summary>
    /// Private, not const and only set here, so input and charge tracing is on for every call.
    /// </summary>
    private bool CONSOLE_DEBUG = true;
    public CGSPricing(){}
      #region Pricing
      /// <summary>
      /// Returns 0 when the price list id is 0, and -1 when any counted amount comes back negative
      /// (traced as CF). Otherwise it returns the sum of the counted non-negative amounts. Example:
      /// 1200 at slot 0, 300 at slot 5 and 50 at slot 17 give 1500, because slot 17 is skipped;
      /// adding -1 at slot 2 turns the result into -1. The solution is only read here and in
      /// PrepCvPriceArray.
      /// </summary>
      public long GetSolutionListPrice(ref ucGuidedSell.typeSolution s, long iPriceListId)
      {
        // Runs before the zero-id check, so the control is created even when the method returns 0
        // at once.
        mnprc1.CreateControl();
        string strCurr = "";
        string strIncl = "";
        string strDisAllow = "";
        int iFactory = 0;
        long lList = 0;
        
        //No Factory Selected
        if (iPriceListId == 0)
          return lList;

        // PrepCvPriceArray writes every one of the 312 input slots, and the loop below walks all
        // 153 amount slots.
        Array arrPriceInputs = Array.CreateInstance(typeof(int), 312);
        Array arrPriceLines = Array.CreateInstance(typeof(string), 153);
        Array arrPriceAmounts = Array.CreateInstance(typeof(int), 153);

        // Inputs are complete before the control is called; any slot without a mapping holds 0.
        PrepCvPriceArray(ref s, ref arrPriceInputs);

        //price the solution
        mnprc1.getRegionData(Convert.ToInt32(iPriceListId), ref strCurr, ref strIncl, ref iFactory, ref strDisAllow);
        // The id is narrowed by Convert.ToInt32 just above, which throws OverflowException outside
        // the Int32 range. Of what getRegionData fills, only iFactory is used here; the currency,
        // inclusion and disallow strings are not read. Amounts and line texts come back by ref in
        // the two 153-slot arrays.
        mnprc1.priceValve(iFactory, 1,1, ref arrPriceInputs, ref arrPriceAmounts, ref arrPriceLines);

        // Set by any counted negative amount; it overrides the running sum at the end.
        bool bCFReturned = false;
        for (int i = 0; i < arrPriceAmounts.Length; i++)
        {
          // Slots listed here never reach the total, whatever the control returns for them.
          switch (i)
          {
            case 17:
            case 33:
            case 35:
            case 38: //remove 440C Seat Rings from the list price.
            case 39: //leak class must be 0 for any response. 
            case 40: //HC-6055 remove std stem pricing for camflex.  Output must be 0.
            case 41: //HC-6055 remove std stem pricing for camflex.  Output must be 0.
              continue;
          }
          try
          {
            // A null slot adds nothing and does not set bCFReturned.
            if (arrPriceAmounts.GetValue(i) != null)
            {
              // A negative amount is traced as CF and not added; it only flags the result.
              if(Convert.ToInt32(arrPriceAmounts.GetValue(i)) < 0)
              {
                bCFReturned = true;
                if (CONSOLE_DEBUG && (arrPriceLines.GetValue(i) != null))
                  Console.WriteLine("charge " + i + " " + arrPriceLines.GetValue(i).ToString() + " = CF");
              }
              else
              {
                if (CONSOLE_DEBUG && (arrPriceLines.GetValue(i) != null))
                  Console.WriteLine("charge " + i + " " + arrPriceLines.GetValue(i).ToString() + " = " + arrPriceAmounts.GetValue(i).ToString());
                // Each amount is converted to int, while the running total is a long.
                lList += Convert.ToInt32(arrPriceAmounts.GetValue(i));
              }
            }
          }
          catch (Exception e)
          {
            // A conversion failure on one slot drops only that slot; the loop goes on with the
            // next one.
            if (CONSOLE_DEBUG)
              Console.WriteLine(e.ToString());
          }
        }
        if (bCFReturned)
        {
          // Once any negative amount was seen, the sum is discarded, so callers must tell -1 apart
          // from a real price.
          lList = -1;
        }
        return lList;
      }

      /// <summary>
      /// Writes one integer id into each slot of st_l_ID, in the slot order later passed to
      /// priceValve. Slots without a case get 0. The array must accept boxed int values, and the
      /// solution is only read.
      /// </summary>
      public void PrepCvPriceArray(ref ucGuidedSell.typeSolution s, ref Array st_l_ID)
      {
        int nID = 0;
        // Every slot is zeroed first; the main loop below then writes each slot again.
        for(int i = 0;i < st_l_ID.Length;i++)
        {st_l_ID.SetValue(0,i);}
        ucGuidedSell.typeActuatorTrimData atd;
        // Only the first actuator-trim entry is priced. The cast unboxes the stored struct, so
        // arActuatorTrimData must be non-null and non-empty, and must hold a typeActuatorTrimData
        // at index 0, or this line throws.
        atd = (ucGuidedSell.typeActuatorTrimData)s.arActuatorTrimData[0];
        ucGuidedSell.typePositionerData pd;
        // pd and td are struct copies and are only read.
        pd = s.m_Positioner;
        GSCtrl.ucGuidedSell.typeTubingData td;
        td = s.m_Tubing;
        for(int i = 0;i < st_l_ID.Length;i++)
        {
          switch(i)
          {
            case 0:
              nID = (int)s.valve_model_id;
              break;
            case 1:
              nID = (int)s.valve_type_id;
              break;
            case 2:
              nID = (int)s.valve_size_id;
              break;
            case 3:
              nID = (int)s.rating_system_id;;
              break;
            case 4:
              nID = (int)s.rating_equiv_id;
              break;
            case 5:
              nID = (int)s.material_id;
              break;
            case 6:
              nID = (int)s.end_conn_id;
              break;
            case 7:
              nID = (int)s.inlet_size_id ;
              break;
            case 8:
              nID =(int) s.outlet_size_id;
              break;
            case 9:
              // Derived rather than copied. End connections 7, 10, 13 and 16 give 0, and 11 and 36
              // give 12. Otherwise rating system 1 gives 1 and any other gives 6. Example:
              // end_conn_id 5 with rating_system_id 2 yields 6.
              if(s.end_conn_id == 7 || s.end_conn_id == 10
                  || s.end_conn_id == 13 || s.end_conn_id == 16)
              {nID = 0;}
              else if(s.end_conn_id == 11 || s.end_conn_id == 36)
              {nID = 12;}
              else if(s.rating_system_id == 1)
              {nID = 1;}
              else{nID = 6;}
              break;
            case 10:
              nID = (int)atd.iStudMatlID;
              break;
            case 11:
              nID = (int)atd.iNutMatlID;
              break;
            case 13://Number of Stages is still the trimtype field on UI.  HC-6251
              nID = (int)s.nNumStages;
              break;
            case 24:
              nID = (int)atd.iBonnetMatlID ;
              break;
            case 25:
              nID = (int)atd.iBonnetTypeID;
              break;
            case 26:
              // A bellows material id of 126 is sent as 0; any other id passes through unchanged.
              if(atd.iBellowsMatlID == 126)
              {
                nID = 0;
              }
              else
              {
                nID = (int)atd.iBellowsMatlID;
              }
              break;
            case 27:
              nID = (int)atd.iBushingMatlID;
              break;
            case 29:
              nID = (int)s.trim_type_id ;
              break;
            case 30:
              nID = (int)atd.iTravelID;
              break;
            case 31:
              nID =(int) s.plug_type_id;
              break;
            case 32:
              nID = (int)atd.iPlugMatlID;
              break;
            case 33:
              nID = (int)atd.iSeatRingTypeID;
              break;
            case 34:
              nID = (int)atd.iSeatMatlID;
              break;
            case 35:
              nID = (int)atd.iCageMatlID;//cage or plug matl none
              break;
            case 36:
              nID = (int)atd.iStackID; 
              break;
            case 38: 
              nID = (int)s.cv_id;
              break;
            case 39:
              nID = (int)s.leakage_class_id;
              break;
            case 40:
              nID = (int)atd.iStemMatlID;
              break;
            case 45:
              // Carries the same cage material id as slot 35.
              nID = (int)atd.iCageMatlID;
              break;
            case 46:
              nID = (int)atd.iPackingMatlID;
              break;
            case 47:
              nID = (int)atd.iOringMatlID;
              break;
            case 58:
              nID = atd.ad.s_lActuatorModelID;
              break;
            case 59:
              nID = atd.ad.s_lActuatorSizeID;
              break;
            case 60:
              nID = atd.ad.s_lSpringRangeID;
              break;
            case 61:
              nID = atd.ad.s_lTravelID;;
              break;
            case 62:// actuator option qty 
              nID = 1;
              break;
            case 63:
              nID = (int)atd.iDiaphragmMatlID;
              break;
            case 64:
              nID = (int)atd.iYokeMatlID;
              break;
            case 65:
              nID = (int)atd.iHandWheelID;
              break;
            case 66:
              nID = (int)atd.iLimitStopOpenID;
              break;
            case 67:
              nID = (int)atd.iLimitStopCloseID;
              break;
            case 68:
              nID = (int)atd.iCvAdjustmentOptionID;
              break;
            case 69:
              nID = (int)atd.iCylinderTubeMatlID;
              break;
            case 73:
              nID = (int)atd.iVolumeChamberID;
              break;
            case 86:
              nID = (int)pd.PositionerModel.id;
              break;
            case 87:
              nID = (int)pd.PositionerType.id;
              break;
            case 88:
              nID = (int)pd.CoverMaterial.id;
              break;
            case 89:
              nID = (int)pd.CaseMaterial.id;
              break;
            case 90:
              nID = (int)pd.InternalMaterial.id;
              break;
            case 91:
              nID = (int)pd.InputSignal.id;
              break;
            case 92:
              nID = (int)pd.Range.id;
              break;
            case 93:
              nID = (int)pd.Action.id;
              break;
            case 94:
              nID = (int)pd.RemoteMount.id;
              break;
            case 95:
              nID = (int)pd.DiagnosticLevel.id;
              break;
            case 96:
              nID = (int)pd.DoubleActing.id;
              break;
            case 97:
              nID = (int)pd.DisplayOption.id;
              break;
            case 98:
              nID = (int)pd.TransmitSwitch.id;
              break;
            case 99:
              nID = (int)pd.FirmwareDownload.id;
              break;
            case 100:
              nID = (int)pd.ElecConnection.id;
              break;
            case 101:
              nID = (int)pd.AirConnection.id;
              break;
            case 102:
              nID = (int)pd.Pneumatics.id;
              break;
            case 104:
              nID = (int)pd.CamCharacter.id;
              break;
            case 105:
              nID = (int)pd.PositionerGauges.id;
              break;
            case 106:
              nID = 1;//Standard Limit Switch Swashplate 
              break;
            // Like slots 62, 106 and 128, this slot gets a fixed value that does not depend on the
            // solution.
            case 107: nID = 76;break;//Limit Switch Actuation Arrow
            case 108: nID = 0; break;//Travel Indicator

            case 109: 
              // Slots 109 to 111 repeat the model, size and travel values already sent in slots
              // 58, 59 and 61.
              nID = atd.ad.s_lActuatorModelID;
              break;
            case 110:
              nID = atd.ad.s_lActuatorSizeID;
              break;
            case 111:
              nID = atd.ad.s_lTravelID;
              break;
            case 112:
              nID = (int)pd.MountingKit.id;
              break;
            case 113:
              nID = (int)td.TubingMaterial.id;
              break;
            case 114:
              nID = (int)td.FittingTypeMaterial.id;
              break;
            case 115:
              nID = (int)td.TubingSize.id;
              break;
            case 125:
              nID = (int)pd.Airset.id;
              break;
            case 126:
              nID = 0;//air input connection number, use 0
              break;
            case 127:
              nID = (int)pd.AirsetGauge.id;
              break;
            case 128:
              nID = 126; //Controller Air output
              break;
            case 129:
              nID = (int)pd.GaugeInternals.id;
              break;
            case 130:
              nID = 0;//Intermediate outpput, use 0
              break;
            case 131:
              // Slots 131 to 133 repeat the tubing values sent in slots 113 to 115.
              nID = (int)td.TubingMaterial.id;
              break;
            case 132:
              nID = (int)td.FittingTypeMaterial.id;
              break;
            case 133:
              nID = (int)td.TubingSize.id;
              break;
            default:
              // Every slot without a case, such as 12, 37, 103 and each slot above 133, is set to
              // 0.
              nID = 0;break;
          }
          st_l_ID.SetValue(nID, (int)i);
          // With tracing on, this prints one line per slot, 312 lines for the array built in
          // GetSolutionListPrice.
          if (CONSOLE_DEBUG)
            Console.WriteLine("Pricing Input(" + i + ") is " + nID);
        }
      }

      #endregion
    }
}
