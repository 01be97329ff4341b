/*
 * Boundary kind codes; Physical is 0 and so the default, Virtual is 1, and 2 means not known.
 */
namespace CLI.SpaceBoundary
{
	public enum enumPhysicalOrVirtual
	{
		NotKnown=2,
		Physical=0,
		Virtual=1
	}
}
