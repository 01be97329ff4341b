/*
 * Three-state truth value: No is 0, Yes 1 and Unknown 2, so the default is No.
 */
namespace CLI
{
    public enum logical
    {
        No,

        Yes,

        Unknown
    }
}
