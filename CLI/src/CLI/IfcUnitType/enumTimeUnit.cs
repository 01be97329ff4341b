/*
 * Time units coded 1 to 4 from second up to day; 0, the default value, is unknown.
 */
namespace CLI.IfcUnitType
{
	public enum enumTimeUnit
	{
		Day=4,
		Hour=3,
		Minute=2,
		Second=1,
		UnknownTimeUnit=0
	}
}
