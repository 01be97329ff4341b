/*
 * Window construction materials coded 0 to 9; aluminium (0) is the default, and 7, 8 and 9 cover
 * other, not defined and erroneous.
 */
namespace CLI.WindowStyle
{
	public enum enumConstructionType
	{
		enAluminium=0,
		enAluminiumPlastic=5,
		enAluminiumWood=4,
		enErroneousConstructionType=9,
		enHighGradeSteel=1,
		enNotDefinedConstructionType=8,
		enOtherConstructionType=7,
		enPlastic=6,
		enSteel=2,
		enWood=3
	}
}
