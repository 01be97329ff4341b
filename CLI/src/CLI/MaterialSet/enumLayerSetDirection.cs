/*
 * Layer set axis codes run from 0 to 2, with axis 1 as the default; 3 flags an erroneous
 * direction.
 */
namespace CLI.MaterialSet
{
	public enum enumLayerSetDirection
	{
		enAxis1=0,
		enAxis2=1,
		enAxis3=2,
		ErroneousDirection=3
	}
}
