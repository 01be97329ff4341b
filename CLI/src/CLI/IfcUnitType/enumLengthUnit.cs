/*
 * Length units. UnknownLengthUnit is 0 and so the default.
 */
namespace CLI.IfcUnitType
{
    public enum enumLengthUnit
    {
        UnknownLengthUnit,

        Metre,

        Inch,

        Feet
    }
}
