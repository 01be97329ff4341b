/*
 * Holds one angle unit; a default struct holds UnknownAngleUnit.
 */
namespace CLI.IfcUnitType
{
    public struct angle
    {
        public enumAngleUnit Angle;
    }
}
