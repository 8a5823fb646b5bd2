/*
 * Logs a fatal history entry when an SSR carrying a phone number cannot be written to the
 * reservation. Record copies the phone's type and number out of the PhoneInfo into Data, together
 * with the prepared error text. ShowTitle formats the number and type, and ShowDetails returns the
 * error.
 */
namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEnterContactInfoCtcmSsrError : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const int Id = 5163;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Fatal;

        public HistoryItemEnterContactInfoCtcmSsrError()
            : base(5163, BrivoLio.History.WorkHistoryItemClassEnum.Fatal, BrivoLio.History.SpecialIndicatorEnum.None)
        {
        }

        public static void Record(BrivoLio.DataContext context, EVDEFEN.Travel.DataFabric.Gds.GdsSession gdsSession, EVDEFEN.Travel.DataFabric.PhoneInfo phone, EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult result)
        {
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(
                context,
                5163,
                BrivoLio.History.WorkHistoryItemClassEnum.Fatal,
                (WebLogBase.IExternalSessionDescriptor)gdsSession,
                new HistoryItemEnterContactInfoCtcmSsrError.Data()
                {
                    PhoneType = phone.PhoneType,
                    Phone = phone.PhoneNumber,
                    Error = result.PrepareErrors(gdsSession.LastCommandError)
                }
            );
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEnterContactInfoCtcmSsrError.Data>(historyEvent);
            // Interpolating a null value writes nothing, so with no Data the title ends 'for the
            // phone  ()'.
            return $"Cannot write SSR to the reservation for the phone {data?.Phone} ({data?.PhoneType})";
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEnterContactInfoCtcmSsrError.Data>(historyEvent);
            return data?.Error;
        }

        public class Data
        {
            /// <summary>
            /// Not nullable here, so every entry written by Record carries the type taken from the
            /// PhoneInfo.
            /// </summary>
            public EVDEFEN.Travel.DataFabric.PhoneTypeEnum PhoneType { get; set; }
            public string Phone { get; set; }
            public string Error { get; set; }
        }
    }
}
