/*
 * Numbers match IFC_PartInstType, for example IfcDuctSegment equals IFC_DuctSegment at 90.
 */
namespace CLI
{
    public enum enumIfcFlowSegmentSubType
    {
        IfcUnknownFlowSegment = 9,

        IfcCableCarrierSegment = 37,

        IfcCableSegment = 40,

        IfcDuctSegment = 90,

        IfcPipeSegment = 170
    }
}
