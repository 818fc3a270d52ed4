// Stands in for the maker's sizing engine's type library MNSSEL (not available here): the data structures that
// the sizing control AxMNSSEL.AxMNSS (stubs/AxMNSSEL) reads and fills, with the fields the callers use.
namespace MNSSEL
{
    public enum eFluidType { CONST_FLUIDTYPE_LIQUID = 1, CONST_FLUIDTYPE_GAS, CONST_FLUIDTYPE_STEAM, CONST_FLUIDTYPE_TWOPHASE }

    // Flow-state flags set by sizingCalculations (the codes ucGuidedSell.SizeSolution sorts).
    public enum eFlowStates2
    {
        CONST_SUBCRITICAL = 1, CONST_CAVITATING, CONST_CHOKED_FLASHING, CONST_INCIPIENT, CONST_LAMINAR, CONST_TRANSITIONAL,
        CONST_CRITICAL = 13, CONST_TURBULENT
    }

    public struct generalData
    {
        public int s_lApplicationTypeID, s_lFluidType, s_lCalculationTypeID;
        public string s_sFluidName, s_sFluidStandardCustom;
        public double s_dCvOversizeFactor, s_dMaxLiquidVelocity, s_dMaxAllowSL, s_dPrelimFL;
    }

    public struct pipingData
    {
        public int s_lInletPipeDiaID, s_lOutletPipeDiaID;
        public string s_sInletPipeSch, s_sOutletPipeSch;
        public double s_dInletPipeOD, s_dInletPipeWallThickness, s_dOutletPipeOD, s_dOutletPipeWallThickness, s_dInsulationThickness;
    }

    public struct uomData
    {
        public string s_sFlowUM, s_sPressureUM, s_sAbsPressureUM, s_sTemperatureUM, s_sLengthUM, s_sVelocityUM, s_sDensityUM,
            s_sEnthalpyUM, s_sAuxFlowUM, s_sSpecVolUM;
    }

    public struct inputData
    {
        public double s_dFlowRate, s_dFlowWTotal, s_dFlowWGas, s_dP1, s_dP2, s_dDP, s_dT1, s_dPv, s_dPc, s_dCrT, s_dGf, s_dGg,
            s_dInlet2phDensity, s_dViscosity, s_dMW, s_dK, s_dZ, s_dFb, s_dEnthalpyIn, s_dSpecVolIn, s_dSuperheatIn;
    }

    public struct outputData
    {
        public double s_dRequiredCv, s_dFL, s_dFLc, s_dFp, s_dPctTravel, s_dSL, s_dSLvalve, s_dSLoutletPipe, s_dFlashing,
            s_dSigmaService, s_dSigmaValve, s_dInletPipeVelocity, s_dValveInletVelocity, s_dValveOutletVelocity,
            s_dValveSeatVelocity, s_dTrimExitVelocity, s_dVelocityHead, s_dMaxVelocityDiameter, s_dDsonic, s_dD3rdsonic,
            s_dMo, s_dM2, s_dMoutletPipe, s_dMSeatRing;
        public int s_lFlowStateFlag, s_lMessageNumber;
    }

    public struct valveData
    {
        public int s_lValveTypeID, s_lValveModelID, s_lValveInletDiaID, s_lValveDiaID, s_lValveOutletDiaID, s_lRatingID,
            s_lBodyMaterialID, s_lFlowDirectionID, s_lTrimTypeID, s_lPlugMatlID, s_lSeatMatlID;
        public double s_dAdj_Cv, s_dRatedCv;
    }

    public struct valveCalculationData
    {
        public generalData generalDat;
        public pipingData pipingDat;
        public uomData UOM;
        public inputData inputDat;
        public outputData outputDat;
        public valveData valveDat;
    }

    public struct umData
    {
        public string s_sLengthUM, s_sPressureUM, s_sTemperatureUM, s_sCalibPressureUM, s_sForceUM;
    }

    public struct actuatorData
    {
        public int s_lFacilityID, s_bPreloadActuator, s_bIsValvFast, s_lValveTypeID, s_lValveModelID, s_lValveSizeID,
            s_lFlowDirectionID, s_lMaxCvID, s_lRatedCvID, s_lTrimTypeID, s_lBodyMaterialID, s_lMatlGroupID, s_lRatingID,
            s_lBonnetTypeID, s_lBushingMaterialID, s_lCageMaterialID, s_lLeakageClassID, s_lPackingMaterialID,
            s_lPlugTypeID, s_lSeatTypeID, s_lStemMaterialID, s_lFluidTypeID, s_lAirActionID, s_lActuatorTypeID,
            s_lActuatorActionID, s_lActuatorModelID, s_lActuatorSizeID, s_lSpringRangeID, s_lTravelID, s_lMessageNumber;
        public double s_dShutoffDP, s_dMaxAvailSupplyPressure, s_dMaxDesignPressure, s_dMaxDesignTemperature,
            s_dMinDesignTemperature, s_dActOversizeFactor, s_dRegulatorSetPointPressure, s_dShowDP, s_dShowMaxPressureDrop,
            s_dShowDPSupplyPressure, s_dShowMaxDP, s_dShowMaxDPOpen, s_dShowMaxDPSupplyPressure, s_dShowPreload,
            s_dShowMaxPreload, s_dShowShutoffDP, s_dRequiredOutput, s_dAllowableOutput, s_dForceToClose, s_dForceToOpen,
            s_dMaxDP, s_dTravel;
        public string s_sActuatorModel, s_sActuatorSize, s_sSpringRange;
        public umData umDat;
        // Per service case (8 cases), allocated by the caller.
        public double[] s_dP1, s_dP2, s_dT1, s_dPercent_Lift, s_dPercentCv;
    }

    public struct liquidProperty
    {
        public string s_sFluidName, s_sTemperatureUM, s_sPressureUM;
        public double s_dInletTemperature, s_dPv, s_dPc, s_dGf, s_dViscosity, s_dFb;
    }

    public struct gasProperty
    {
        public string s_sFluidName, s_sTemperatureUM, s_sPressureUM;
        public double s_dInletTemperature, s_dInletPressure, s_dZ, s_dMW, s_dK, s_dPc, s_dTc;
    }
}
