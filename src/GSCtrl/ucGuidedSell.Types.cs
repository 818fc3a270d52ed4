/*
 * Declares the data shapes the guided-sell control passes around: fluid and application enums,
 * id-and-text option pairs, and the typeSolution record. typeSolution nests positioner, tubing,
 * approval and actuator-trim data. Small id-only structs describe model, size, trim and warning
 * keys. CGSPricing reads typeSolution by id to build its pricing inputs, using only the first
 * actuator-trim entry. ListViewItemComparer sorts ListView rows by one column numerically and
 * pushes CF and N/A text to the end.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using MNSSEL;

namespace GSCtrl
{
	public partial class ucGuidedSell : System.Windows.Forms.UserControl
	{
		public delegate void DataEvent(string value);
		/// <summary>
		/// Members start at 1, so default(FluidType), which is 0, matches no named member.
		/// </summary>
		public enum FluidType 
		{
			Liquid = 1,
			Gas = 2,
			Steam = 3,
			TwoPhase = 4
		};
		/// <summary>
		/// Numbered from 1 as well; a zero-initialised AppType field has no named value.
		/// </summary>
		public enum AppType
		{
			FlowControl = 1,
			LevelControl = 2,
			PressureControl = 3,
			TemperatureControl = 4,
			SteamConditioning = 5,
			Other = 6
		};

		/// <summary>
		/// Pairs a numeric id with its display text; pricing reads only the id.
		/// </summary>
		public struct typeOption
		{
			public long id;
			public string value;
		}
		public struct typeApprovalData
		{
			public typeOption Agency;
			public typeOption Approval;
			public typeOption ApprovalDesc;
			public typeOption ApprovalNote;
		}

		/// <summary>
		/// Mostly id-and-text pairs for each chosen attribute. Copying this struct copies its value
		/// fields, but both ArrayList fields still point to the same lists.
		/// </summary>
		public struct typeSolution
		{
			public long valve_type_id;
            public string valve_type;
			public long valve_model_id;
            public string model_desc;
			public long inlet_size_id;
            public double inlet_sizein;
            public double inlet_sizemm;

			public long valve_size_id;
            public double valve_sizein;
            public double valve_sizemm;
            
            public long outlet_size_id;
            public double outlet_sizein;
            public double outlet_sizemm;

			public long rating_system_id;
			public long rating_class_id;
            public string rating_class;

			public long rating_equiv_id;

			public long construction_id;
            public string construction_type;
			public double construction_min_temp_f;
			public double construction_max_temp_f;

			public long material_id;
            public string material;
			public double body_min_temp_f;
			public double body_max_temp_f;

			public long end_conn_id;
			public string end_connection;
			
			public long nNumStages;
			
			public long trim_type_id;
            public string trim_type;
			
			public long plug_type_id;
            public string plug_type;
			
			public long seatringtype_id;
            public string seatringtype;

			public long flow_direction_id;
            public string flow_direction;

			public long air_action_id;
            public string air_action;

			public long cv_id;
			public double cv;

			public long max_cv_id;
			public double max_cv;
			
			public long  leakage_class_id;
			public string leakage_class;

			public long sizing_message_number;
            public string sizing_message;
			public long sizing_message_severity;

			public long actuator_message_number;
            public string actuator_message;
			public long actuator_message_severity;

			public bool bSubcritical;
			public bool bCavitating;
			public bool bCritical;
			public bool bFlashing;
			public bool bIncipient;
			public bool bLaminar;
			public bool bTransitional;
			public bool bTurbulent;

			public bool bSeeSigma;

		    public double dMaxSigmaService;
            public double dMaxSigmaValve;

			public ArrayList arServiceData;
			/// <summary>
			/// Holds boxed structs; CGSPricing unboxes index 0 as typeActuatorTrimData, so entries
			/// must be exactly that type.
			/// </summary>
			public ArrayList arActuatorTrimData;

			/// <summary>
			/// These nested structs are value types, so a copy taken from them, such as pd in
			/// pricing, does not change the solution.
			/// </summary>
			public typePositionerData m_Positioner;
			public typeTubingData m_Tubing;
			public typeApprovalData m_Approvals;
            public long lListPrice;
            public string sRegionLeadTime;
            public string sBestLeadTime;
            public string sBestFactory;
            public string sRegionalFactory;

		}

        /// <summary>
        /// Pricing sends these three ids twice, in slots 113 to 115 and again in 131 to 133.
        /// </summary>
        public struct typeTubingData
        {
            public typeOption TubingMaterial;
            public typeOption TubingSize;
            public typeOption FittingTypeMaterial;
        }

		/// <summary>
		/// Pricing reads only a subset of these options, each through its id. Changing which
		/// options affect price means adding a slot in PrepCvPriceArray.
		/// </summary>
		public struct typePositionerData
		{
			public typeOption PositionerType;
			public typeOption PositionerModel;
			public typeOption DisplayOption;
			public typeOption DiagnosticLevel;
			public typeOption TransmitSwitch;
			public typeOption OffShoreService;
			public typeOption ElecConnection;
			public typeOption Airset;
			public typeOption AirsetGauge;
			public typeOption GaugeInternals;
			public typeOption DoubleActing;
			public typeOption Manufacturer;
			public typeOption Action;
			public typeOption CamCharacter;
			public typeOption AirConnection;
			public typeOption InputSignal;
			public typeOption Range;
			public typeOption Pneumatics;
			public typeOption Controller;
            public typeOption Tropicalizatioin;
            public typeOption RemoteMount;
            public typeOption MountingKit;
            public typeOption CoverMaterial;
            public typeOption CaseMaterial;
            public typeOption InternalMaterial;
            public typeOption PositionerGauges;
            public typeOption LightningProtection;
            public typeOption EpoxyCoating;
            public typeOption FirmwareDownload;
            public typeOption TightShutoff;
            public typeOption Sunshade;
            #region Tropicalization Customer Requirements
            public typeOption IntegratedMagnet;
            #endregion
        }

		/// <summary>
		/// This and the other id-only structs below compare field by field under default ValueType
		/// equality, so keys with equal ids are equal.
		/// </summary>
		public struct typeModelAndSize
		{
			public long valve_model_id;
			public long valve_size_id;
		};

		public struct typeModelSizeTrimTypeCv
		{
			public long valve_model_id;
			public long valve_size_id;
			public long trim_type_id;
			public long cv_id;
		};

		/// <summary>
		/// Unlike typeWarningSolution, this also carries bSeeSigma, which takes part in equality.
		/// </summary>
		public struct typeSolvedProductLine
		{
			public long valve_model_id;
			public long inlet_size_id;
			public long valve_size_id;
			public long outlet_size_id;
			public long trim_type_id;
			public Boolean bSeeSigma;
		}
		public struct typeWarningSolution
		{
			public long valve_model_id;
			public long inlet_size_id;
			public long valve_size_id;
			public long outlet_size_id;
			public long trim_type_id;
		}

		public struct typeLastSolution
		{
			public long valve_type_id;
			public long valve_model_id;
			public long inlet_size_id;
			public long valve_size_id;
			public long outlet_size_id;
			public long rating_class_id;
			public long construction_id;
			public long material_id;
			public long end_conn_id;
			public long trim_type_id;
			public long flow_direction_id;
			public long error_number;
			public Boolean bSeeSigma;
		};
		public struct typeWarningSolutionKey
		{
			public long valve_model_id;
			public long inlet_size_id;
			public long valve_size_id;
			public long outlet_size_id;
			public long trim_type_id;
			public long cv_id;
		}
		public struct typeTrimVariant
		{
			public long iStemMatl_id;
			public long iPlugMatl_id;
			public long iSeatMatl_id;
		};
		/// <summary>
		/// Per-entry actuator and trim choices as id-and-text pairs. iNumStages, iPlugTypeID and
		/// iLeakageClassID exist here, but pricing takes stages, plug type and leakage class from
		/// typeSolution instead.
		/// </summary>
		public struct typeActuatorTrimData
		{
			public long iBonnetTypeID;
			public string sBonnetType;
			public long iContactFaceFinishID;
			public string sContactFaceFinish;
			public long iBonnetMatlID;
			public string sBonnetMatl;
			public long iStudMatlID;
			public string sStudMatl;
			public long iNutMatlID;
			public string sNutMatl;
			public long iNumStages;
			public long iDrainPlugTypeID;
			public long iDrainPlugSizeID;
			public long iPlugTypeID;
			public string sPlugType;
			public long iLeakageClassID;
			public string sLeakageClass;
			public long iSeatRingTypeID;
			public string sSeatRingType;
			public long iBellowsMatlID;
			public string sBellowsMatl;
			public long iStemMatlID;
			public string sStemMatl;
			public long iPlugMatlID;
			public string sPlugMatl;
			public long iSeatMatlID;
			public string sSeatMatl;
			public long iCageMatlID;
			public string sCageMatl;
			public long iPackingMatlID;
			public string sPackingMatl;
			public long iBushingMatlID;
			public string sBushingMatl;
			public long iOringMatlID;
			public string sOringMatl;
            public actuatorData ad;
			public long iDiaphragmMatlID;
			public long iYokeMatlID;
			public long iHandWheelID;
			public long iLimitStopOpenID;
			public long iLimitStopCloseID;
			public long iCvAdjustmentOptionID;
			public long iCylinderTubeMatlID;
			public long iTravelID;
			public long iStackID;
			public long iVolumeChamberID;
            public long iActuatorActionID;
            public string sActuatorAction;
		};
	}

	/// <summary>
	/// Without an argument it sorts on column 0.
	/// </summary>
	class ListViewItemComparer : System.Collections.IComparer
	{
		private int col;
		public ListViewItemComparer()
		{
			col = 0;
		}
		public ListViewItemComparer(int column)
		{
			col=column;
		}
		public int Compare(object x, object y)
		{
			// Force CF/N/A to the end of the list.
			if (col == 1)
			{
				if (((ListViewItem)x).SubItems[col].Text == "CF") return ((ListViewItem)y).SubItems[col].Text == "CF" ? 0 : 1;
				if (((ListViewItem)y).SubItems[col].Text == "CF") return -1; 
				return Convert.ToDouble(((ListViewItem)x).SubItems[col].Text).CompareTo(
					   Convert.ToDouble(((ListViewItem)y).SubItems[col].Text));
			}
			if (((ListViewItem)x).SubItems[col].Text == "CF" || ((ListViewItem)x).SubItems[col].Text == "N/A"  ) return (((ListViewItem)y).SubItems[col].Text == "CF" || ((ListViewItem)y).SubItems[col].Text == "N/A") ? 0 : 1;
			if (((ListViewItem)y).SubItems[col].Text == "CF" || ((ListViewItem)y).SubItems[col].Text == "N/A"  ) return -1; 
			return Convert.ToDouble(((ListViewItem)x).SubItems[col].Text).CompareTo(
				   Convert.ToDouble(((ListViewItem)y).SubItems[col].Text));
		}
	} // class ListViewItemComparer
}
