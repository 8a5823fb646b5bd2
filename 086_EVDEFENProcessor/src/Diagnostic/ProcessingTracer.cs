/*
 * Writes one trace row for each finished step or evaluated condition in a single processing
 * session.
 */
using BrivoLio;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Diagnostic
{
	public class ProcessingTracer
	{
		private readonly Guid _schemeId;
		private readonly long _historySessionIndex;
		/// <summary>
		/// The date is fixed when the tracer is created, so all rows of one session share a date
		/// even past midnight.
		/// </summary>
		private readonly DateOnly _traceStartDate;

		public ProcessingTracer(Guid schemeId, long historySessionIndex)
		{
			_schemeId = schemeId;
			_historySessionIndex = historySessionIndex;
			_traceStartDate = DateOnly.FromDateTime(DateTime.UtcNow);
		}

		public async Task Trace(DataContext context, Step step, StepLink? link, CancellationToken ct)
		{
			ProcessingTraceData data = new ProcessingTraceData(_traceStartDate,
				_schemeId, _historySessionIndex,
				step.Id, link == null ? TraceResultEnum.Error : link.IsOk ? TraceResultEnum.Ok : TraceResultEnum.Fail);

			await data.SaveAsync(context, false, ct).ConfigureAwait(false);
		}

		public async Task Trace(DataContext context, ConditionResultEx result, CancellationToken ct)
		{
			ProcessingTraceData data = new ProcessingTraceData(_traceStartDate,
				_schemeId, _historySessionIndex,
				result.Condition.Id, result.Result == true ? TraceResultEnum.Ok : TraceResultEnum.Fail);

			await data.SaveAsync(context, false, ct).ConfigureAwait(false);
		}

	}
}
