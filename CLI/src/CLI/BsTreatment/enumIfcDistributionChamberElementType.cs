/*
 * Distribution chamber kinds, such as manhole or sump. enNotDefinedChamberType is 0 and so the
 * default; the user-defined and erroneous members come last.
 */
namespace CLI.BsTreatment
{
    public enum enumIfcDistributionChamberElementType
    {
        enNotDefinedChamberType,

        enFormedDuct,

        enInspectionChamber,

        enInspectionPit,

        enManHole,

        enMeterChamber,

        enSump,

        enTrench,

        enValveChamber,

        enUserDefinedChamberType,

        enErroneousChamberType
    };
}
