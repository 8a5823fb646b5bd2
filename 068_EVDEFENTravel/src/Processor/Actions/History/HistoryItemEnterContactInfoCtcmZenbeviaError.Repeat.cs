/*
 * Stores the failing phone number and the prepared GDS error through FastRecord, then shows them
 * as a title naming the phone and a details text holding the error. Unlike the CTCM SSR entry,
 * Record takes the number as a plain string rather than a PhoneInfo.
 */
namespace EVDEFEN.Travel.Processor.Actions.History
{
    /// <summary>
    /// Audit entry for a failure to write an ZENBEVIA remark for one phone number; logged as a critical
    /// error.
    /// </summary>
    public class HistoryItemEnterContactInfoCtcmZenbeviaError : EVDEFEN.Processor.History.HistoryItemBase
    {
        /// <summary>
        /// Id and ItemClass mirror the literals used in the constructor and in Record, so keep all
        /// three in step when changing either value.
        /// </summary>
        private const int Id = 5162;
        private const BrivoLio.History.WorkHistoryItemClassEnum ItemClass = BrivoLio.History.WorkHistoryItemClassEnum.Fatal;

        public HistoryItemEnterContactInfoCtcmZenbeviaError()
            : base(5162, BrivoLio.History.WorkHistoryItemClassEnum.Fatal, BrivoLio.History.SpecialIndicatorEnum.None)
        {
        }

        public static void Record(BrivoLio.DataContext context, EVDEFEN.Travel.DataFabric.Gds.GdsSession gdsSession, string phoneNumber, EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult result)
        {
            EVDEFEN.Processor.History.HistoryItemBase.FastRecord(
                context,
                5162,
                BrivoLio.History.WorkHistoryItemClassEnum.Fatal,
                (WebLogBase.IExternalSessionDescriptor)gdsSession,
                new HistoryItemEnterContactInfoCtcmZenbeviaError.Data()
                {
                    Phone = phoneNumber,
                    Error = result.PrepareErrors(gdsSession.LastCommandError)
                }
            );
        }

        public override string ShowTitle(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEnterContactInfoCtcmZenbeviaError.Data>(historyEvent);
            // Appending a null Phone adds nothing, so a missing Data leaves the title ending in
            // 'for the phone '.
            return "Cannot write ZENBEVIA to the reservation for the phone " + data?.Phone;
        }

        public override string ShowDetails(BrivoLio.DataContext context, EVDEFEN.Processor.History.HistoryEvent historyEvent)
        {
            var data = EVDEFEN.Processor.History.HistoryItemBase.GetData<HistoryItemEnterContactInfoCtcmZenbeviaError.Data>(historyEvent);
            // Null when GetData finds no Data.
            return data?.Error;
        }

        public class Data
        {
            public EVDEFEN.Travel.DataFabric.PhoneTypeEnum? PhoneType { get; set; }
            public string Phone { get; set; }
            public string Error { get; set; }
        }
    }
}
