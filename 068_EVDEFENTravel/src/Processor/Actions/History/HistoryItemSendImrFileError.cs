/*
 * Records a failed IMR file send together with the error text. Both Record and RecordAsync store
 * the text in a Data payload and return the created HistoryEvent. The title's ending depends on
 * whether that text exists, and the details show the text itself.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
	public class HistoryItemSendImrFileError : HistoryItemBase
	{
		/// <summary>
		/// Идентификатор записи истории
		/// </summary>
		private const Int32 Id = 5309;

		/// <summary>
		/// Класс записи истории
		/// </summary>
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemSendImrFileError() : base(Id, ItemClass)
		{
		}

		public static HistoryEvent Record(DataContext context, GdsSession gdsSession, String error)
		{
			return Record(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data
				{
					Error = error
				});
		}

		/// <summary>
		/// Async counterpart of Record, with the same payload; the cancellation token is passed on
		/// to the base RecordAsync.
		/// </summary>
		public static Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, String error, CancellationToken ct = default)
		{
			return RecordAsync(
				context,
				Id,
				ItemClass,
				gdsSession,
				new Data
				{
					Error = error
				}, ct);
		}

		public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			// A colon is used only when there is error text for the details to show. A null, empty
			// or whitespace error ends the title with a period instead.
			return String.IsNullOrWhiteSpace(data?.Error) ? "Error sending IMR file." : "Error sending IMR file:";
		}

		public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);

			return data?.Error;
		}

		public class Data
		{
			public String Error { get; set; }
		}
	}
}
