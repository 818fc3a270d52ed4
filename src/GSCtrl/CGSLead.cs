/*
 * Wraps an mnlead lead-time lookup. The constructor creates it and points it at a data source, and
 * SetDataSource can repoint the same object later. GetSolutionLeadTimes flattens a guided-sell
 * solution into a fixed 43-slot int array through PrepAttribArray. It passes that array, with the
 * type, model, actuator, language and facility ids, to ShowLeadTimes, then copies four result
 * strings into a GSLeadTime. The finalizer disposes the lookup object.
 */
using MNLead;

namespace GSCtrl
{
    internal class CGSLead
    {
        /// <summary>
        /// One lookup object is shared by every call and keeps the results of the most recent
        /// ShowLeadTimes call, so those results have to be read straight after it.
        /// </summary>
        mnlead oLead;
        public CGSLead(string asLeadDBPath)
        {
            oLead = new mnlead();
            oLead.SetDataSource(asLeadDBPath);
        }
        /// <summary>
        /// Disposal happens only when the garbage collector finalizes this instance, not at a fixed
        /// point in the caller's code.
        /// </summary>
        ~CGSLead()
        {
            oLead.Dispose();
        }
        public void SetDataSource(string asLeadDBPath) { oLead.SetDataSource(asLeadDBPath); }
        /// <summary>
        /// The solution's valve type and model ids are passed twice: once as separate arguments and
        /// again in slots 0 and 1 of the attribute array.
        /// </summary>
        public GSLeadTime GetSolutionLeadTimes(ucGuidedSell.typeSolution solution, int actuatortypeid, int facilityId, bool isValvFast, int langId = 1)
        {
            string[] Factories = new string[2];
            GSLeadTime LeadTime = new GSLeadTime();
            // On this early return all four strings in the result are null.
            if (oLead == null)
                return LeadTime;

            //put solution values in int array
            int[] Attributes = PrepAttribArray(solution);
            

            // Both factory slots hold a single space on input.
            Factories[0] = " ";
            Factories[1] = " ";
            oLead.ShowLeadTimes((int)solution.valve_type_id,
                                (int)solution.valve_model_id,
                                actuatortypeid, 
                                langId, 
                                facilityId,
                                Attributes,
                                Factories, 
                                isValvFast, 
                                true);

            // The results come from properties on oLead that ShowLeadTimes fills in, not from a
            // return value.
            LeadTime.sRegLead = oLead.sRegLeadTime;
            LeadTime.sBestLead = oLead.sBestLeadTime;
            LeadTime.sRegFactory = oLead.sRegFactory;
            LeadTime.sBestFactory = oLead.sBestFactory;
            return LeadTime;
        }

        /// <summary>
        /// Each member's value is its slot in the attribute array: ValveTypeId is 0 and each member
        /// after it is one higher, so ActuatorSize is 28. Slots 29 to 42 have no member.
        /// </summary>
        private enum Attrib
        {
            ValveTypeId = 0,
            ValveModelId,
            ValveSizeId,
            RatingClassId,
            MaterialId,
            EndConnId,
            NumStages,
            StudMatl,
            NutMatl,
            BonnetType,
            BonnetMatl,
            TrimType,
            StemMatl,
            BushingMatl,
            DrainPlugType,
            DrainPlugSize,
            PlugType,
            PlugMatl,
            SeatRingType,
            SeatRingMatl,
            LeakageClass,
            ActuatorModel,
            OringMatl,
            RetainerMatl,
            PackingMatl,
            Construction,
            InletSize,
            BellowsMatl,
            ActuatorSize
        }

        private int[] PrepAttribArray(ucGuidedSell.typeSolution solution)
        {
            // The solution must hold at least one trim data entry, and its first entry must be a
            // typeActuatorTrimData. Only that first entry is read.
            ucGuidedSell.typeActuatorTrimData td = (ucGuidedSell.typeActuatorTrimData)solution.arActuatorTrimData[0];
            // The length of 43 is fixed, regardless of how many Attrib members there are.
            int[] attribs = new int[43];

            attribs[(int)Attrib.ValveTypeId] = (int)solution.valve_type_id;
            attribs[(int)Attrib.ValveModelId] = (int)solution.valve_model_id;
            attribs[(int)Attrib.ValveSizeId] = (int)solution.valve_size_id ;
            attribs[(int)Attrib.RatingClassId] = (int)solution.rating_class_id ;
            attribs[(int)Attrib.MaterialId] = (int)solution.material_id ;
            attribs[(int)Attrib.EndConnId] = (int)solution.end_conn_id;
            attribs[(int)Attrib.NumStages] = (int)solution.nNumStages;
            attribs[(int)Attrib.StudMatl] = (int)td.iStudMatlID;
            attribs[(int)Attrib.NutMatl] = (int)td.iNutMatlID;
            attribs[(int)Attrib.BonnetType] = (int)td.iBonnetTypeID;
            attribs[(int)Attrib.BonnetMatl] = (int)td.iBonnetMatlID;
            attribs[(int)Attrib.TrimType] = (int)solution.trim_type_id;
            attribs[(int)Attrib.StemMatl] = (int)td.iStemMatlID;
            attribs[(int)Attrib.BushingMatl] = (int)td.iBushingMatlID;
            attribs[(int)Attrib.DrainPlugType] = (int)td.iDrainPlugTypeID;
            attribs[(int)Attrib.DrainPlugSize] = (int)td.iDrainPlugSizeID;
            attribs[(int)Attrib.PlugType] = (int)solution.plug_type_id;
            attribs[(int)Attrib.PlugMatl] = (int)td.iPlugMatlID;
            attribs[(int)Attrib.SeatRingType] = (int)solution.seatringtype_id;
            attribs[(int)Attrib.SeatRingMatl] = (int)td.iSeatMatlID;
            attribs[(int)Attrib.LeakageClass] = (int)solution.leakage_class_id;
            attribs[(int)Attrib.ActuatorModel] = td.ad.s_lActuatorModelID;
            attribs[(int)Attrib.OringMatl] = (int)td.iOringMatlID;
            attribs[(int)Attrib.RetainerMatl] = (int)td.iCageMatlID;
            attribs[(int)Attrib.PackingMatl] = (int)td.iPackingMatlID;
            attribs[(int)Attrib.Construction] = (int)solution.construction_id;
            attribs[(int)Attrib.InletSize] = (int)solution.inlet_size_id;
            // A bellows material id of 126 is sent as 0, and any other id is passed on unchanged.
            if (td.iBellowsMatlID == 126L)
                attribs[(int)Attrib.BellowsMatl] = 0;
            else
                attribs[(int)Attrib.BellowsMatl] = (int)td.iBellowsMatlID;
            attribs[(int)Attrib.ActuatorSize] = td.ad.s_lActuatorSizeID;

            // zero out values unknown at this point
            attribs[29] = 0;
            // A new int array already starts with every slot at zero, so these writes leave slots
            // 29 to 42 at the same value.
            attribs[30] = 0;
            attribs[31] = 0;
            attribs[32] = 0;
            attribs[33] = 0;
            attribs[34] = 0;
            attribs[35] = 0;
            attribs[36] = 0;
            attribs[37] = 0;
            attribs[38] = 0;
            attribs[39] = 0;
            attribs[40] = 0;
            attribs[41] = 0;
            attribs[42] = 0;

            return attribs;
        }
        /// <summary>
        /// Because this is a struct, callers receive a copy, and a default instance has four null
        /// strings.
        /// </summary>
        public struct GSLeadTime
        {
            public string sRegLead;
            public string sBestLead;
            public string sRegFactory;
            public string sBestFactory;
        }
    }
}
