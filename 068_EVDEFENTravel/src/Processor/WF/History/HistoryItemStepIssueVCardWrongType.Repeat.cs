/*
 * Logs an Error entry, id 3112, when the issuing carrier does not accept the card type for
 * payment. Record stores the carrier's name and code plus the card type enum, and ShowTitle turns
 * the enum into readable text with ToHumanString.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Processor.WF.History
{
	public class HistoryItemStepIssueVCardWrongType : HistoryItemStepBase
	{
		public class Data : DataBase
		{
			public string CarrierName { get; set; }

			public string CarrierCode { get; set; }

			public CardTypeEnum CardType { get; set; }
		}

		private const int Id = 3112;

		private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

		public HistoryItemStepIssueVCardWrongType()
			: base(3112, WorkHistoryItemClassEnum.Error)
		{
		}

		public static void Record(DataContext context, GdsSession gdsSession, StepIssueVCard step, Carrier carrier, CardTypeEnum cardType)
		{
			FastRecord(context, 3112, WorkHistoryItemClassEnum.Error, gdsSession, new Data
			{
				StepId = step.Id,
				CarrierName = carrier.Name,
				CarrierCode = carrier.Code,
				CardType = cardType
			});
		}

		public override string ShowTitle(DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
		{
			Data data = GetData<Data>(historyEvent);
			// With no payload the whole null-conditional chain short-circuits, ToHumanString is
			// not called, and the carrier and card type gaps are left empty.
			return $"It is not possible to issue the card, as the issuing carrier {data?.CarrierName} ({data?.CarrierCode}) does not accept '{data?.CardType.ToHumanString()}' cards for payment.";
		}
	}
}
