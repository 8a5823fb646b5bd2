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
	/// История -> Ошибка отмены виртуальной карты: PNR содержит FOP, не дает провести cancel транзакцию.
	/// </summary>
	public class HistoryItemStepCancelVCardClearFopError : HistoryItemStepBase
	{
		private const int Id = 3104;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		/// <summary>
		/// Constructor of activator
		/// </summary>
		public HistoryItemStepCancelVCardClearFopError() : base(Id, ItemClass) { }


		public class Data : DataBase
		{
			public string Error { get; set; }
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
			// The error text is read from the session when recording. Record before sending
			// another command, so that it still belongs to the failed FOP removal.
			var data = new Data
			{
				StepId = step.Id,
				Error = gdsSession.LastCommandError
			};

			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		/// <summary>
		/// Текст записи в истории
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			// The title is fixed; the reason for the failure is in the details.
			return $"Cannot remove FOP from the PNR.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The details are the raw command error only, and null when no data was stored.
			return data?.Error;
		}
	}
}
