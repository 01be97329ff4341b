/*
 * IFC schema versions. IFC2X_FINAL is 0 and so the default; the unknown and erroneous members come
 * last.
 */
namespace CLI.IfcSchema
{
    public enum enumName
    {
        IFC2X_FINAL,

        IFC2X2_FINAL,

        IFC2X3,

        IFC2X3GE,

        IFC4,

        UnknownIfcShemaName,

        ErroneousSchema
    }
}
