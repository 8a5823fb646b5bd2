/*
 * Holds a GDS evaluation result alongside the usual action result data.
 */
using EVDEFEN.Processor.Actions;
using EVDEFEN.I18n;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Processor.Actions
{
	public class EvaluatingActionAnswer : ActionResultAnswer
	{
		public GdsEvaluationResult EvaluationResult { get; set; }
	}
}
