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
using VCard;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
	/// <summary>
	/// История -> FOP успешно удален из PNR.
	/// </summary>
	public class HistoryItemStepCancelVCardClearFopOk : HistoryItemStepBase
	{
		private const int Id = 3103;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Constructor of activator
		/// </summary>
		public HistoryItemStepCancelVCardClearFopOk() : base(Id, ItemClass) { }


		/// <summary>
		/// There are no extra fields; the step id carried by the base data is all this entry needs.
		/// </summary>
		public class Data : DataBase
		{
		}

		/// <summary>
		/// Записывает факт события в историю
		/// </summary>
		public static Task RecordAsync(
			DataContext context,
			GdsSession gdsSession,
			Step step,
			CancellationToken ct)
		{
			// This type has no details override, so the fixed title carries the whole message.
			var data = new Data { StepId = step.Id };
			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		/// <summary>
		/// Текст записи в истории
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			// This is the success pair of the "Cannot remove FOP" error entry.
			return $"FOP removed from the PNR";
		}
	}
}
