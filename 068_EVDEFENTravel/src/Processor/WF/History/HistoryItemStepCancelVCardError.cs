/*
 * Records and renders an error history event for a failed cancellation of a virtual card
 * transaction. RecordAsync copies the card's masked number, card reference, provider card
 * reference and provider name, plus the caller's error text, into Data and passes it to
 * FastRecordAsync. The title and details later read that payload back.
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
	/// История -> Ошибка отмены транзакции в виртуальной карте
	/// </summary>
	public class HistoryItemStepCancelVCardError : HistoryItemStepBase
	{
		/// <summary>
		/// Shared by the constructor and RecordAsync, so recorded events map back to this class.
		/// </summary>
		private const int Id = 3102;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		/// <summary>
		/// Constructor of activator
		/// </summary>
		public HistoryItemStepCancelVCardError() : base(Id, ItemClass) { }


		public class Data : DataBase
		{
			public string MaskedNumber { get; set; }
			public string CardReference { get; set; }
			public string ProviderCardReference { get; set; }
			public string ProviderName { get; set; }
			public string Error { get; set; }
		}

		/// <summary>
		/// Записывает факт события в историю
		/// </summary>
		public static Task RecordAsync(
			DataContext context,
			GdsSession gdsSession,
			Step step,
			VirtualCard card,
			string error,
			CancellationToken ct)
		{
			var data = new Data
			{
				StepId = step.Id,
				MaskedNumber = card.MaskedCardNumber,
				CardReference = card.CardReference,
				ProviderCardReference = card.ProviderCardReference,
				ProviderName = card.ProviderName,
				Error = error
			};

			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}
		/// <summary>
		/// Текст записи в истории
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// Null-conditional access keeps rendering from throwing when the payload is missing.
			// The placeholders then come out empty, e.g. "Error on cancellation of virtual card
			// (, ).".
			return $"Error on cancellation of virtual card {data?.MaskedNumber} ({data?.CardReference}, {data?.ProviderCardReference}).";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The newline puts the error text on its own line after the provider name.
			return $"Provider: {data?.ProviderName}.\n{data?.Error}";
		}
	}
}
