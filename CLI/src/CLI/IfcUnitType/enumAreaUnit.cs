/*
 * Area units. UnknownAreaUnit is 0 and so the default.
 */
namespace CLI.IfcUnitType
{
    public enum enumAreaUnit
    {
        UnknownAreaUnit,

        SquareMetre,

        SquareInch,

        SquareFeet
    }
}
