/*
 * Action result that also carries the coupon–segment pairs chosen for revalidation.
 */
namespace EVDEFEN.Travel.Processor.Actions
{
    public class ReValidationResultAnswer : EVDEFEN.Processor.Actions.ActionResultAnswer
    {
        public RevalidationPair[] RevalidationPairs { get; set; }

    }
}
