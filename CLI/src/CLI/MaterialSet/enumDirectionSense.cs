/*
 * Direction sense codes; positive is 0 and so the default, and 2 marks an erroneous value.
 */
namespace CLI.MaterialSet
{
	public enum enumDirectionSense
	{
		enNegative=1,
		enPositive=0,
		ErroneousDirectionSense=2
	}
}
