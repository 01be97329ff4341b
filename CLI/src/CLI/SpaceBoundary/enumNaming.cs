/*
 * Two naming options; Net is 0, so it is what an uninitialised value reads as.
 */
namespace CLI.SpaceBoundary
{
	public enum enumNaming
	{
		Gross=1,
		Net=0
	}
}
