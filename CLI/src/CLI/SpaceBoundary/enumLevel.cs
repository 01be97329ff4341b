/*
 * Boundary level codes; 0 means not set, 1 and 2 are the two levels, and 3 is unknown.
 */
namespace CLI.SpaceBoundary
{
	public enum enumLevel
	{
		FirstLevel=1,
		NotSet=0,
		SecondLevel=2,
		Unknown=3
	}
}
