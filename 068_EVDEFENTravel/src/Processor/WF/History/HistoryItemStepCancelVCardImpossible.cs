/*
 * Records and renders an error history event for a virtual card cancellation that cannot be
 * carried out. It uses the same payload shape as the cancellation-error event, differing only in
 * id and wording. RecordAsync copies the masked number, both references and the provider name from
 * the card, adds the caller's error and passes it to FastRecordAsync. ShowTitle and ShowDetails
 * rebuild the text from that payload.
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
	/// История -> Отмена транзакции в виртуальной карте по неизвестной причине невозможна
	/// </summary>
	public class HistoryItemStepCancelVCardImpossible : HistoryItemStepBase
	{
		/// <summary>
		/// Matches the id passed to the base constructor, which links stored events to this
		/// renderer.
		/// </summary>
		private const int Id = 3101;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		/// <summary>
		/// Constructor of activator
		/// </summary>
		public HistoryItemStepCancelVCardImpossible() : base(Id, ItemClass) { }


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
			// Only these card fields are kept in history; the caller's error string is stored as
			// given, null included.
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
			// With no readable payload the title still renders, with empty placeholders, because
			// every access is null-conditional.
			return $"Cancellation of virtual card {data?.MaskedNumber} ({data?.CardReference}, {data?.ProviderCardReference}) is impossible.";
		}

		public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// The provider name comes first, then a newline, then the stored error text.
			return $"Provider: {data?.ProviderName}.\n{data?.Error}";
		}
	}
}
