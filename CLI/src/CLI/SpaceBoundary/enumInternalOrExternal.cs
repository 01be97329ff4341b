/*
 * Boundary side codes; Internal is 0 and so the default, and 2 means not defined.
 */
namespace CLI.SpaceBoundary
{
	public enum enumInternalOrExternal
	{
		External=1,
		Internal=0,
		NotDefined=2
	}
}
