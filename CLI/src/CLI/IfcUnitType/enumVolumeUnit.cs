/*
 * Volume units with fixed codes; 0, the default value of the enum, marks an unknown unit.
 */
namespace CLI.IfcUnitType
{
	public enum enumVolumeUnit
	{
		CubicFeet=3,
		CubicInch=2,
		CubicMetre=1,
		UnknownVolumeUnit=0
	}
}
