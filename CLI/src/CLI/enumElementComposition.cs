/*
 * Three composition levels. enComplex is 0 and so the default.
 */
namespace CLI
{
    public enum enumElementComposition
    {
        enComplex,

        enElement,

        enPartial
    }
}
