/*
 * Records an error met while restoring FOP from MEP for an Amadeus session, classed as a Warning,
 * and displays it. Record synchronously hands the session and a Data object carrying the error
 * text to FastRecord under Id 13004. ShowTitle gives fixed text, and ShowDetails recovers the
 * message through GetData.
 */
namespace EVDEFEN.Travel.Amadeus.History
{
    public class HistoryItemRestoreFopFromMepError : EVDEFEN.Processor.History.HistoryItemBase
    {
        /// <summary>
        /// The Warning class is given both to the base constructor and to FastRecord, so the
        /// recorded and rendered events share one classification.
        /// </summary>
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Warning;
        private const int Id = 13004;

        public HistoryItemRestoreFopFromMepError() : base(Id, ItemClass, BrivoLio.History.SpecialIndicatorEnum.None)
        {
        }

        public static void Record(BrivoLio.DataContext context, EVDEFEN.Travel.Amadeus.DataFabric.Gds.AmadeusSession session, string error)
        {
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(context, Id, ItemClass, session, new Data
            {
                Error = error
            });
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            // The title is fixed; the error text is shown only in the details.
            return "Error while restoring FOP from MEP.";
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<Data>(historyEvent);
            // The details are null when GetData finds no Data or when the stored error is null.
            return data?.Error;
        }

        public class Data
        {
            public string Error { get; set; }
        }
    }
}
