/*
 * Pairs a volume unit with a prefix; a default instance has Volume set to UnknownVolumeUnit, which
 * is 0.
 */
namespace CLI.IfcUnitType
{
	public struct volume
	{
		public enumVolumeUnit Volume;

		public IfcUnit.enumUnitPrefix VolumeUnitPrefix;
	}
}
