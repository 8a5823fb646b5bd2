/*
 * Records and displays a fatal history entry raised when contact-information changes cannot be
 * committed to the GDS. Record copies the session's LastCommandError into Data. It passes that
 * Data and the session, as the external descriptor, to the base Record helper and returns the
 * HistoryEvent that helper produces. ShowTitle gives fixed text, and ShowDetails reads the stored
 * error back.
 */
namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEnterContactInfoCommitError : EVDEFEN.Processor.History.HistoryItemBase
    {
        private const int Id = 5167;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Fatal;

        public HistoryItemEnterContactInfoCommitError()
            : base(5167, BrivoLio.History.WorkHistoryItemClassEnum.Fatal, BrivoLio.History.SpecialIndicatorEnum.None)
        {
        }

        public static EVDEFEN.Processor.History.HistoryEvent Record(BrivoLio.DataContext context, EVDEFEN.Travel.DataFabric.Gds.GdsSession gdsSession)
        {
            return EVDEFEN.Processor.History.HistoryItemBase.Record(
                context,
                5167,
                BrivoLio.History.WorkHistoryItemClassEnum.Fatal,
                (WebLogBase.IExternalSessionDescriptor)gdsSession,
                new HistoryItemEnterContactInfoCommitError.Data() { Error = gdsSession.LastCommandError }
            );
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            return "Cannot commit changes to GDS.";
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEnterContactInfoCommitError.Data>(historyEvent);
            // When GetData yields no Data, the details are null rather than an empty string.
            return data?.Error;
        }

        public class Data
        {
            public string Error { get; set; }
        }
    }
}
