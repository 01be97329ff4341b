/*
 * Temperature units with fixed codes; an uninitialised value reads as 0, which is unknown.
 */
namespace CLI.IfcUnitType
{
	public enum enumTemperatureUnit
	{
		Celsius=1,
		Fahrenheit=2,
		Kelvin=3,
		UnknownTemperatureUnit=0
	}
}
