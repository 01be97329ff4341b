/*
 * Each number matches the IFC_PartInstType ordinal, for example IfcPipeFitting equals
 * IFC_PipeFitting at 168.
 */
namespace CLI
{
    public enum enumIfcFlowFittingSubType
    {
        IfcUnknownFlowFitting = 9,

        IfcCableCarrierFitting = 35,

        IfcCableFitting = 39,

        IfcDuctFitting = 88,

        IfcJunctionBox = 148,

        IfcPipeFitting = 168
    }
}
