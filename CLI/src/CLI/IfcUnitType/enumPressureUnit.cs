/*
 * Pressure units with fixed integer codes; 0, the default value of the enum, means unknown.
 */
namespace CLI.IfcUnitType
{
	public enum enumPressureUnit
	{
		Bar=2,
		Pascal=1,
		UnknownPressureUnit=0
	}
}
