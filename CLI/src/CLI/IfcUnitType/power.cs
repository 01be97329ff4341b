/*
 * Pairs a power unit with a unit prefix; a default instance has both fields at their zero value.
 */
namespace CLI.IfcUnitType
{
	public struct power
	{
		public enumPowerUnit Power;

		public IfcUnit.enumUnitPrefix PowerUnitPrefix;
	}
}
