/*
 * Records and renders an error event raised when a FOP step finds that the issuing carrier does
 * not accept the chosen card type. RecordAsync stores the step id, the carrier's code and name,
 * and the card type, then passes them to FastRecordAsync. ShowTitle alone builds the visible text
 * from that payload.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.History
{
	/// <summary>
	/// История -> карты такого вида не принимаются эти перевозчиком. 
	/// </summary>
	public class HistoryItemStepGdsSetFopCardsNotAccepted : HistoryItemStepBase
	{
		/// <summary>
		/// Passed to both the constructor and FastRecordAsync, so events and renderer share this
		/// id.
		/// </summary>
		private const int Id = 3131;
		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		/// <summary>
		/// Constructor of activator
		/// </summary>
		public HistoryItemStepGdsSetFopCardsNotAccepted() : base(Id, ItemClass) { }


		public class Data : DataBase
		{
			public string CarrierCode { get; set; }
			public string CarrierName { get; set; }
            public CardTypeEnum CardType { get; set; }
        }

        /// <summary>
        /// Записывает факт события в историю
        /// </summary>
        public static Task RecordAsync(
		DataContext context,
		GdsSession gdsSession,
		StepGdsSetFopAction step,
		Carrier carrier,
		CardTypeEnum cardType,
		CancellationToken ct)
		{
			// Both the carrier code and the name are stored, so the title can show them without
			// looking the carrier up again.
			var data = new Data
			{
				StepId = step.Id,
				CarrierCode = carrier.Code,
				CarrierName = carrier.Name,
				CardType = cardType
			};

			return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
		}
		/// <summary>
		/// Текст записи в истории
		/// </summary>
		public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
		{
			var data = GetData<Data>(historyEvent);
			// CardType is interpolated with the enum's default formatting, which prints the member
			// name. A missing payload leaves all three placeholders empty.
			return $"FOP cannot be established because the issuing carrier {data?.CarrierName} ({data?.CarrierCode}) does not accept cards {data?.CardType}.";
		}
	}
}
