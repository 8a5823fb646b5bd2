/*
 * Records a warning in the work history when contact info built from a phone number cannot be
 * written to a GDS reservation, and later renders that event as a title and detail text. Record
 * stores a small Data payload with the event, and ShowTitle and ShowDetails read the same payload
 * back through GetData.
 */
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemEnterContactInfoCtcZenbeviaError : HistoryItemBase
    {
        /// <summary>
        /// Passed by both the constructor and Record, so recorded events and this renderer share
        /// one id.
        /// </summary>
        private const int Id = 5162;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemEnterContactInfoCtcZenbeviaError() : base(Id, ItemClass) { }

        public static void Record(
            DataContext context,
            GdsSession gdsSession,
            PhoneInfo phone,
            GdsSession.GdsFunctionResult result)
        {
            // The error text is built from the function result together with the session's last
            // command error.
            FastRecord(
                context,
                Id,
                ItemClass,
                gdsSession,
                new Data
                {
                    PhoneType = phone.PhoneType,
                    Phone = phone.PhoneNumber,
                    Error = result.PrepareErrors(gdsSession.LastCommandError)
                }
            );
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // Data may be null, so the title still renders, with blanks for the phone and type.
            var data = GetData<Data>(historyEvent);
            return $"Cannot write ZENBEVIA to the reservation for the phone {data?.Phone} ({data?.PhoneType})";
        }
        
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Returns null when the event carries no payload.
            return data?.Error;
        }

        /// <summary>
        /// Payload stored with each event and read back by both show methods.
        /// </summary>
        public class Data
        {
            public PhoneTypeEnum PhoneType { get; set; }
            public string Phone { get; set; }
            public string Error { get; set; }
        }
    }
}
