/*
 * Window panel layouts coded 0 to 11, with a single panel (0) as the default; 9, 10 and 11 are
 * user-defined, not defined and erroneous.
 */
namespace CLI.WindowStyle
{
	public enum enumOperationType
	{
		enDoublePanelHorizontal=2,
		enDoublePanelVertical=1,
		enErroneousOperationType=11,
		enNotDefinedOperationType=10,
		enSinglePanel=0,
		enTriplePanelBottom=4,
		enTriplePanelHorizontal=8,
		enTriplePanelLeft=6,
		enTriplePanelRight=7,
		enTriplePanelTop=5,
		enTriplePanelVertical=3,
		enUserDefinedOperationType=9
	}
}
