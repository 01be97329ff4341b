/*
 * Numbers match IFC_PartInstType, for example IfcFan equals IFC_Fan at 115.
 */
namespace CLI
{
    public enum enumIfcFlowMovingDeviceSubType
    {
        IfcUnknownMovingDevice = 9,

        IfcCompressor = 59,

        IfcFan = 115,

        IfcPump = 195
    }
}
