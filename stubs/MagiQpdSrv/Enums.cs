// Stand-in for the enums of the MagiQpdSrv product data server library (the original cannot be had).
// Where the browser uses two names for one thing, both names carry the same value.
namespace MagiQpdSrv
{
    /// Units; the stand-in's model units are l/s, Pa, mm, m/s, kg/s, W, °C, l and dB(A).
    public enum unitId
    {
        SI_LS, SI_M3H, SI_PA, SI_KPA, SI_MM, SI_MS, SI_KGS, SI_W, SI_CELS, SI_L,
        IP_AIRFLOW, IP_VEL, IP_H20, IP_INCH, IP_PSI, IP_LBM, IP_HP, IP_FAHR, IP_GAL_USLIQ,
        IP_MAX
    }

    public enum processId
    {
        pidNone = 0,
        pidVentilation = 1, idOutlet = 1,
        idInlet = 2,
        idInSan = 3,
        pidHeating = 4, idPiping = 4,
        pidCooling = 5, idExhausHeat = 5,
        idAirConditions = 6
    }

    public enum systemTypeId
    {
        stDefault = 0,
        stSupplyAir = 1, idAHUOutlet = 1,
        stExhAir = 2, idAHUInlet = 2
    }

    public enum productClassId
    {
        pcNone = 0, pcFlowDevice, pcFlowInstallationDevice, pcRadiator, pcPump, pcAirHandlingUnit
    }

    public enum partClassId
    {
        AirTerminals = 1, Dampers = 2, Radiators = 3, Pumps = 4, AirHandlingUnits = 5
    }

    public enum dataSourceIds
    {
        DATASOURCE_LOCALFOLDER = 0, DATASOURCE_WEB = 1
    }

    public enum searchCriteriaId
    {
        SEARCH_QUICKSEARCH = 0,
        SEARCH_CODE = 1, productSearchCode = 1,
        SEARCH_DESC = 2, productSearchDescription = 2,
        SEARCH_MANUFACTURER = 3, productSearchCompany = 3,
        SEARCH_ATTRIBUTE = 4,
        SEARCH_QFLOW = 5, productSearchMinMaxAirflow = 5,
        SEARCH_DP = 6, productSearchMinMaxPressureDifference = 6,
        SEARCH_QFLOW_LIQ = 7, productSearchMinMaxFluidFlow = 7,
        SEARCH_DP_LIQ = 8, productSearchMinMaxFluidPressureDifference = 8,
        SEARCH_LPA = 9, productSearchMaximumSoundPressure = 9,
        SEARCH_INSTALLATION = 10, productSearchInstallationPosition = 10,
        SEARCH_CONADHESIVEABLE = 11, productSearchNonAdjustable = 11,
        SEARCH_CONSIZE = 12, productUConSize = 12,
        SEARCH_THNLENGTH = 13, productSearchDimensionsMaximumL = 13,
        SEARCH_THNWIDTH = 14, productSearchDimensionsMaximumW = 14,
        SEARCH_THNHEIGHT = 15, productSearchDimensionsMaximumH = 15,
        SEARCH_IP = 16, productSearchProductProtectionClass = 16,
        SEARCH_VELOCITY = 17
    }

    /// Target of the browser's `using Ext = MagiQpdSrv.SearchExtension;`.
    public static class SearchExtension
    {
    }
}
