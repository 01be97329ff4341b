/*
 * Pairs a length unit with a unit prefix; a default instance has both fields at their zero value.
 */
namespace CLI.IfcUnitType
{
	public struct length
	{
		public enumLengthUnit Length;

		public IfcUnit.enumUnitPrefix LengthUnitPrefix;
	}
}
