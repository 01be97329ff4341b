/*
 * Pairs an area unit with a prefix; a default struct holds UnknownAreaUnit and Atto.
 */
namespace CLI.IfcUnitType
{
    public struct area
    {
        public enumAreaUnit Area;

        public CLI.IfcUnit.enumUnitPrefix AreaUnitPrefix;
    }
}
