/*
 * Extends the base answer with the revalidation pairs a run produced.
 */
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Actions;

public class ReValidationResultAnswer : ActionResultAnswer
{
    public RevalidationPair[] RevalidationPairs { get; set; }
}
