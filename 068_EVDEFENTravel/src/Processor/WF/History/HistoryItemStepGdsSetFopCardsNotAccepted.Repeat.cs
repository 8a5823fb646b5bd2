/*
 * Records and renders an Error history event for a form-of-payment step whose issuing carrier does
 * not accept the card type. The carrier's code and name and the card type are stored when Record
 * runs, and only a title is shown.
 */
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStepGdsSetFopCardsNotAccepted : HistoryItemStepBase
    {
        private const int Id = 3131;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Error;

        public HistoryItemStepGdsSetFopCardsNotAccepted() : base(Id, ItemClass)
        {
        }

        public new class Data : DataBase
        {
            public string CarrierCode { get; set; }
            public string CarrierName { get; set; }
            public CardTypeEnum CardType { get; set; }
        }

        /// <summary>
        /// carrier must not be null, since Code and Name are read from it directly into Data.
        /// </summary>
        public static void Record(BrivoLio.DataContext context, GdsSession gdsSession, StepGdsSetFopAction step, Carrier carrier, CardTypeEnum cardType)
        {
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id, 
                CarrierCode = carrier.Code,
                CarrierName = carrier.Name,
                CardType = cardType,
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // CardType is interpolated through the enum's ToString, so a defined value prints its
            // member name and an undefined one prints its number; with no data all three parts are
            // empty.
            return $"FOP cannot be established because the issuing carrier {data?.CarrierName} ({data?.CarrierCode}) does not accept cards {data?.CardType}.";
        }
    }
}
