/*
 * Action answer that hands an array of EmdToRefund entries back to the caller.
 */
using EVDEFEN.Processor.Actions;

namespace EVDEFEN.Travel.Processor.Actions
{
	public class RefundEmdResultAnswer : ActionResultAnswer
	{
		#region Properties
		public EmdToRefund[] EmdsToRefund { get; set; }
		#endregion
	}
}
