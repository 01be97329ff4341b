/*
 * Power units. UnknownPowerUnit is 0, the default; Watt is 1.
 */
namespace CLI.IfcUnitType
{
    public enum enumPowerUnit
    {
        UnknownPowerUnit,

        Watt
    }
}
