/*
 * No decomposition, or the relating or related side. enNoDecomposition is 0.
 */
namespace CLI
{
    public enum enumIfcRelDecomposes
    {
        enNoDecomposition,

        enRelatingObject,

        enRelatedObject
    }
}
