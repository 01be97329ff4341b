/*
 * Two enums classify a fitting: Classification by network kind, such as duct, pipe or junction
 * box, and PrimaryClassification by role, such as elbow or junction. Each starts with a
 * not-defined member at 0.
 */
namespace CLI.BsFittingType
{
    public enum Classification
    {
        enNotDefined,

        enDuctFitting,

        enPipeFitting,

        enJunctionBox,

        enUserDefinedFitting,

        ErroneousFittingType
    }

    public enum PrimaryClassification
    {
        enNotDefinedPrimary,

        enEntry,

        enExit,

        enElbow,

        enTransition,

        enJunction,

        enObstruction,

        enOther,

        enUserDefinedPrimaryFitting,

        ErroneousPrimaryFittingType
    }
}
