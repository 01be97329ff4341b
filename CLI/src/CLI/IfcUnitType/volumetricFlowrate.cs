/*
 * Describes a flow rate unit as a volume unit over a time unit, each with its own prefix; for
 * example, cubic metres per hour is Volume=CubicMetre and Time=Hour.
 */
namespace CLI.IfcUnitType
{
	public struct volumetricFlowrate
	{
		public enumVolumeUnit Volume;

		public IfcUnit.enumUnitPrefix VolumeUnitPrefix;

		public enumTimeUnit Time;

		public IfcUnit.enumUnitPrefix TimeUnitPrefix;
	}
}
