/*
 * Records and renders an informational event for processing that was interrupted by an external
 * request. The payload holds only the step id. RecordAsync returns the created HistoryEvent, and
 * ShowDetails resolves the interrupted step's title from the event's scheme when it renders.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.WF.History
{
	/// <summary>
	/// История -> Обработка была прервана запросом, извне
	/// </summary>
	public class HistoryItemStepCancelled : HistoryItemStepBase
	{
		private const int Id = 3076;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Constructor of activator
		/// </summary>
		public HistoryItemStepCancelled() : base(Id, ItemClass) { }


		public class Data : DataBase
		{
		}

		/// <summary>
		/// Записывает факт события в историю
		/// </summary>
		public static Task<HistoryEvent> RecordAsync(
			DataContext context,
			GdsSession gdsSession,
			Step step,
			CancellationToken ct = default)
		{
			var data = new Data { StepId = step.Id };

			// Unlike the FastRecordAsync events, this returns the created event. The token
			// defaults, so callers may omit it.
			return RecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		/// <summary>
		/// Текст записи в истории
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			return $"Processing was interrupted by an external request.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The step title is looked up at render time from the event's scheme instead of being
			// stored. With no payload it is null and the quotes come out empty.
			var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));
			return $"Most likely, a handler stop is requested. Processing will be transferred to the new handler as soon as possible.\n\nInterrupted on the step '{stepTitle}'";
		}
	}
}
