/*
 * Angle units. UnknownAngleUnit is 0 and so the default.
 */
namespace CLI.IfcUnitType
{
    public enum enumAngleUnit
    {
        UnknownAngleUnit,

        Radian,

        Degree
    }
}
