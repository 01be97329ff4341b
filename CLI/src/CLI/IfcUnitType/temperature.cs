/*
 * Holds only a temperature unit and no prefix field; a default instance reads as
 * UnknownTemperatureUnit (0).
 */
namespace CLI.IfcUnitType
{
	public struct temperature
	{
		public enumTemperatureUnit Temperature;
	}
}
