/*
 * Records and renders a warning raised when reservation changes could not be committed before an
 * EMD void. RecordAsync stores the step id and the list of errors and passes them to
 * FastRecordAsync. ShowTitle names the step, resolved from the event's scheme, and ShowDetails
 * prints the stored errors one per line.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
	/// <summary>
	/// История -> перед гашением EMD не удалось зафиксировать изменения PNR.
	/// </summary>
	public class HistoryItemStepGdsVoidEmdNoCommitBefore : HistoryItemStepBase
	{
		/// <summary>
		/// Shared by the constructor and FastRecordAsync, so stored events resolve to this
		/// renderer.
		/// </summary>
		private const int Id = 3187;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

		/// <summary>
		/// Constructor of activator
		/// </summary>
		public HistoryItemStepGdsVoidEmdNoCommitBefore() : base(Id, ItemClass) { }


		public class Data : DataBase
		{
			public string[] Errors { get; set; }
		}

		/// <summary>
		/// Записывает факт события в историю
		/// </summary>
		public static Task RecordAsync(
			DataContext context,
			GdsSession gdsSession,
			GdsActionStepBase step,
			string[] errors,
			CancellationToken ct)
		{
			var data = new Data
			{
				StepId = step.Id,
				Errors = errors
			};

			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		/// <summary>
		/// Текст записи в истории
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The step title is looked up at render time. With no payload it is null and the title
			// starts with ": ".
			var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

			return $"{stepTitle}: Cannot commit reservation changes before EMD void.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
            var data = GetData<Data>(historyEvent);
            // With no payload there is nothing to list, so details are null.
            if(data is null) return null;
            // Each stored error goes on its own CRLF-separated line, e.g. two errors give two
            // lines.
            return string.Join("\r\n", data.Errors);
        }
    }
}
