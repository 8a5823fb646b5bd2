/*
 * Action answer listing the EMDs selected for refund.
 */
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Actions;

public class RefundEmdResultAnswer : ActionResultAnswer
{
    public EmdToRefund[] EmdsToRefund { get; set; }
}
