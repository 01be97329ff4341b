/*
 * Flow controller kinds. Each number equals the IFC_PartInstType ordinal of the same entity, for
 * example IfcDamper and IFC_Damper are both 74. No member is 0.
 */
namespace CLI
{
    public enum enumIfcFlowControllerSubType
    {
        IfcUnknownFlowController = 9,

        IfcAirTerminalBox = 13,

        IfcDamper = 74,

        IfcElectricDistributionBoard = 97,

        IfcElectricTimeControl = 103,

        IfcFlowMeter = 126,

        IfcProtectiveDevice = 191,

        IfcSwitchingDevice = 247,

        IfcValve = 260
    }
}
