/*
 * Turns tracing on for a processing session by storing a tracer in the data context, and offers
 * step and condition hooks that do nothing when no tracer is stored. It also searches stored trace
 * rows for a scheme item.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.Diagnostic;

public static class ProcessingTracerHelper
{
	private const string ProcessingTracerContextKey = "ProcessingTracer";

	public static async Task StartTracingAsync(DataContext context, Scheme scheme, CancellationToken ct)
	{
		// Tracing starts only when the scheme has a tracing end time still in the future and the
		// context has a history session. Otherwise no tracer is stored and every trace call is a
		// no-op.
		if (scheme.TracingEndUtc == null ||
			scheme.TracingEndUtc.Value < DateTime.UtcNow ||
			context.HistorySession == null)
			return;
		context[ProcessingTracerContextKey] = new ProcessingTracer(scheme.SchemeGuid, context.HistorySession.Index);
		// A history item records that tracing started, along with its end time.
		await HistoryItemTracingStarted.RecordAsync(context, scheme.TracingEndUtc.Value, ct);
	}

	/// <summary>
	/// Trace step processing
	/// </summary>
	/// <param name="context">Data context</param>
	/// <param name="step">Finished step</param>
	/// <param name="link">Step link result</param>
	/// <param name="ct">Task cancellation</param>
	public static ValueTask TraceStepAsync(DataContext context, Step step, StepLink? link, CancellationToken ct = default)
	{
		if (context[ProcessingTracerContextKey] is not ProcessingTracer tracer)
			return ValueTask.CompletedTask;

		// Wraps the database write so callers can await it.
		return new ValueTask(tracer.Trace(context, step, link, ct));
	}

	/// <summary>
	/// Trace condition processing
	/// </summary>
	/// <param name="context">Data context</param>
	/// <param name="result">Condition processing result</param>
	/// <param name="ct">Task cancellation</param>
	public static ValueTask TraceConditionAsync(DataContext context, ConditionResultEx result, CancellationToken ct = default)
	{
		if (context[ProcessingTracerContextKey] is not ProcessingTracer tracer)
			return ValueTask.CompletedTask;

		return new ValueTask(tracer.Trace(context, result, ct));
	}

	/// <summary>
	/// Returns trace rows for one scheme and item, newest trace date first. The result is compared
	/// as its enum name because the column stores text. A limit adds a top-N clause, and no limit
	/// returns every match.
	/// </summary>
	public static Task<List<ProcessingTraceData>> SearchExamplesAsync(DataContext context, Guid schemeId, Guid itemId, TraceResultEnum? result, int? limit, CancellationToken ct)
	{
		List<BackendParameter> prms = new() {
			new("Scheme", schemeId),
			new(nameof(ProcessingTraceData.ItemId), itemId),
			new(nameof(ProcessingTraceData.TraceStartDate), "DESC", BackendParameterCompareEnum.Order)
		};

		if (result.HasValue)
			prms.Add(new BackendParameter(nameof(ProcessingTraceData.Result), result.Value.ToString()));

		if (limit.HasValue)
			prms.Add(new BackendParameter(null, limit.Value, BackendParameterCompareEnum.Top));

		return ObjectFabric.SearchObjectsAsync<ProcessingTraceData>(prms, context, false, ct);
	}
}
