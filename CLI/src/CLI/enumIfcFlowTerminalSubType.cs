/*
 * Flow terminal kinds, each numbered by the IFC_PartInstType ordinal of the same entity, for
 * example IfcOutlet equals IFC_Outlet at 163. The unknown member is 9, like IFC__Unknown.
 */
namespace CLI
{
    public enum enumIfcFlowTerminalSubType
    {
        IfcUnknownFlowTerminal = 9,

        IfcAirTerminal = 12,

        IfcAudioVisualAppliance = 23,

        IfcElectricAppliance = 95,

        IfcFireSuppressionTerminal = 119,

        IfcMedicalDevice = 159,

        IfcOutlet = 163,

        IfcSanitaryTerminal = 228,

        IfcSpaceHeater = 239,

        IfcStackTerminal = 241,

        IfcWasteTerminal = 267
    }
}
