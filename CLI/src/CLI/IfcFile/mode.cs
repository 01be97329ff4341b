/*
 * File access modes. enRead is 0 and so the default; enUnknown comes last.
 */
namespace CLI.IfcFile
{
    public enum mode
    {
        enRead,

        enWrite,

        enAppend,

        enRemove,

        enUnknown
    };
}
