/*
 * Logs a fatal history entry when a CTCE SSR cannot be written to the reservation for an email
 * address. Record stores the address and an error text through FastRecord. ShowTitle and
 * ShowDetails read the same Data back with GetData, so the Data property names must match between
 * writing and display.
 */
namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEnterContactInfoCtceSsrError : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const int Id = 5165;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Fatal;

        public HistoryItemEnterContactInfoCtceSsrError()
            : base(5165, BrivoLio.History.WorkHistoryItemClassEnum.Fatal, BrivoLio.History.SpecialIndicatorEnum.None)
        {
        }

        public static void Record(BrivoLio.DataContext context, EVDEFEN.Travel.DataFabric.Gds.GdsSession gdsSession, string phone, EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult result)
        {
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(
                context,
                5165,
                BrivoLio.History.WorkHistoryItemClassEnum.Fatal,
                (WebLogBase.IExternalSessionDescriptor)gdsSession,
                new HistoryItemEnterContactInfoCtceSsrError.Data()
                {
                    Email = phone,
                    Error = result.PrepareErrors(gdsSession.LastCommandError)
                }
            );
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEnterContactInfoCtceSsrError.Data>(historyEvent);
            // With a null Data the concatenation still yields the title, ending after 'for the
            // email '.
            return "Cannot write CTCE SSR to the reservation for the email " + data?.Email;
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEnterContactInfoCtceSsrError.Data>(historyEvent);
            return data?.Error;
        }

        public class Data
        {
            public string Email { get; set; }
            public string Error { get; set; }
        }
    }
}
