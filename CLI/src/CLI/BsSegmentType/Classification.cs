/*
 * Segment kinds. This enum has the same name as Classification in CLI.BsFittingType, so code that
 * imports both namespaces must qualify it.
 */
namespace CLI.BsSegmentType
{
    public enum Classification
    {
        enNotDefined,

        enCableSegment,

        enCableCarrierSegment,

        enDuctSegment,

        enPipeSegment,

        enGutter,

        enUserDefined,

        ErroneousSegmentType
    }
}
