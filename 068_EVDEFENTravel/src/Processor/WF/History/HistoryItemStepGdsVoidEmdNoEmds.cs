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
	/// История -> в PNR не было EMD, нечего гасить
	/// </summary>
	public class HistoryItemStepGdsVoidEmdNoEmds : HistoryItemStepBase
	{
		private const int Id = 3180;
		/// <summary>
		/// Finding no EMDs is classed as Error, unlike the Fine class used when there are no
		/// virtual cards to cancel.
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		/// <summary>
		/// Constructor of activator
		/// </summary>
		public HistoryItemStepGdsVoidEmdNoEmds() : base(Id, ItemClass) { }


		public class Data : DataBase
		{
		}

		/// <summary>
		/// Записывает факт события в историю
		/// </summary>
		public static Task RecordAsync(
			DataContext context,
			GdsSession gdsSession,
			GdsActionStepBase step,
			CancellationToken ct)
		{
			// Only the step id is stored; the step title is resolved from the scheme at display
			// time.
			var data = new Data { StepId = step.Id };

			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}

		/// <summary>
		/// Текст записи в истории
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			var stepTitle = data?.GetTitle(historyEvent.GetScheme(context));

			// When the step title is missing, this prints as ": No EMDs in the reservation."
			return $"{stepTitle}: No EMDs in the reservation.";
		}
	}
}
