/*
 * Records and renders the informational event for a virtual card that the provider has cancelled
 * successfully. RecordAsync copies the masked number, both references, the provider name and the
 * cancel transaction id from the card into Data and sends it through FastRecordAsync. The title
 * names the card and provider, and the details show the transaction id. No error text is stored.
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
using VCard;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
	/// <summary>
	/// История -> Виртуальная карта отменена.
	/// </summary>
	public class HistoryItemStepCancelVCardOk : HistoryItemStepBase
	{
		/// <summary>
		/// The same constant goes to the base constructor and to FastRecordAsync, keeping recording
		/// and rendering tied together.
		/// </summary>
		private const int Id = 3100;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

		/// <summary>
		/// Constructor of activator
		/// </summary>
		public HistoryItemStepCancelVCardOk() : base(Id, ItemClass) { }


		public class Data : DataBase
		{
			public string MaskedNumber { get; set; }
			public string CardReference { get; set; }
			public string ProviderCardReference { get; set; }
			public string ProviderName { get; set; }
			public string CancelTransactionId { get; set; }
		}

		/// <summary>
		/// Записывает факт события в историю с информацией об успешной обработке
		/// </summary>
		public static Task RecordAsync(
			DataContext context,
			GdsSession gdsSession,
			Step step,
			VirtualCard card,
			CancellationToken ct)
		{
			// CancelTransactionId is read from the card at this moment, so the details later show
			// whatever value the card held when the event was recorded.
			var data = new Data
			{
				StepId = step.Id,
				MaskedNumber = card.MaskedCardNumber,
				CardReference = card.CardReference,
				ProviderCardReference = card.ProviderCardReference,
				ProviderName = card.ProviderName,
				CancelTransactionId = card.CancelTransactionId
			};
			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}
		/// <summary>
		/// Текст записи в истории
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Null-conditional reads leave blanks instead of throwing if the payload is missing.
			return $"Virtual card {data?.MaskedNumber} ({data?.CardReference}, {data?.ProviderCardReference}) is cancelled by provider {data?.ProviderName}.";
		}
		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// With no payload this still returns text, with an empty id after the colon.
			return $"Cancel transaction id: {data?.CancelTransactionId}.";
		}
	}
}
