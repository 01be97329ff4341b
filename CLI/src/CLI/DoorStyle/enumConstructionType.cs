/*
 * Door materials. enAluminium is 0 and so the default, because enNotDefinedConstructionType sits
 * near the end.
 */
namespace CLI.DoorStyle
{
    public enum enumConstructionType
    {
        enAluminium,

        enHighGradeSteel,

        enSteel,

        enWood,

        enAluminiumWood,

        enAluminiumPlastic,

        enPlastic,

        enUserDefinedConstructionType,

        enNotDefinedConstructionType,

        enErroneousConstructionType
    }
}
