/*
 * Action answer carrying the virtual card produced by the card-issuing action.
 */
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Actions;

public class IssueVCardActionAnswer : ActionResultAnswer
{
    public VCard.VirtualCard VCard { get; set; }

    public IssueVCardActionAnswer()
    {

    }
}
