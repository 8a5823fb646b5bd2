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
	/// История -> Нет виртуальных карт для отмены.
	/// </summary>
	public class HistoryItemStepCancelVCardNoCard : HistoryItemStepBase
	{
		private const int Id = 3105;
		/// <summary>
		/// Having no cards to cancel is classed as Fine, not as an error.
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Constructor of activator
		/// </summary>
		public HistoryItemStepCancelVCardNoCard() : base(Id, ItemClass) { }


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
			// Only the step id is stored. There is no details override, so the fixed title is the
			// whole message.
			var data = new Data { StepId = step.Id };
			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		/// <summary>
		/// Текст записи в истории
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			// The title is fixed and needs no data.
			return $"No virtual cards to cancel.";
		}
	}
}
