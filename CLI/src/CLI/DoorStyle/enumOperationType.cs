/*
 * Door operation kinds: swinging, sliding, folding, revolving and rolling-up, with single and
 * double-door variants. enSingleSwingLeft is 0 and so the default; the user-defined, not-defined
 * and erroneous members come last.
 */
namespace CLI.DoorStyle
{
    public enum enumOperationType
    {
        enSingleSwingLeft,

        enSingleSwingRight,

        enDoubleDoorSingleSwing,

        enDoubleDoorSingleSwingOppositeLeft,

        enDoubleDoorSingleSwingOppositeRight,

        enDoubleSwingLeft,

        enDoubleSwingRight,

        enDoubleDoorDoubleSwing,

        enSlidingToLeft,

        enSlidingToRight,

        enDoubleDoorSliding,

        enFoldingToLeft,

        enFoldingToRight,

        enDoubleDoorFolding,

        enRevolving,

        enRollingUp,

        enUserDefinedOperationType,

        enNotDefinedOperationType,

        enErroneousOperationType
    }
}
