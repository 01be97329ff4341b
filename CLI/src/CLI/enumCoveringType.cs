/*
 * Covering kinds. enCeiling is 0 and so the default; the user-defined, not-defined and erroneous
 * members come last.
 */
namespace CLI
{
    public enum enumCoveringType
    {
        enCeiling,

        enFlooring,

        enCladding,

        enRoofing,

        enInsulation,

        enMembrane,

        enSleeving,

        enWrapping,

        enUserDefinedCoveringType,

        enNotDefinedCoveringType,

        enErroneousCoveringType
    };
}
