/*
 * Validates arrays of tag ids to set and to clear, with an optional strict check mode.
 */
using BrivoLio;

namespace EVDEFEN.Processor.WF
{
public interface ITagValidationService
{

        TagValidationResult ValidateTags(
           int[] setTagIds,
           int[] clearTagIds,
           bool strictTagCheckMode);


}
}
