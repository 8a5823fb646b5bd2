/*
 * Records and shows that a travel agent record was found for an office. Record and RecordAsync
 * copy the name, queue, category and agent id from the TgAgency, together with the office id, into
 * Data, so agency must not be null. ShowTitle later builds a sentence from whichever of the name,
 * agent id and office id are present.
 */
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Text;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Backoffice;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemPlaceToQueueAgencyFound : HistoryItemBase
    {
        private const int Id = 5509;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Debug;

        public HistoryItemPlaceToQueueAgencyFound() : base(Id, ItemClass, SpecialIndicatorEnum.Default)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, string officeId, TgAgency agency)
        {
            // The values are read out of agency at record time, so reassigning the TgAgency
            // properties afterwards does not change the stored event.
            FastRecord(context, Id, ItemClass, gdsSession, new Data {OfficeId = officeId, AgentName = agency.Name, Queue = agency.Queue,
                                                                     Category = agency.Category, AgentId = agency.AgentId});
        }

        public static Task RecordAsync(DataContext context, GdsSession gdsSession, string officeId, TgAgency agency, CancellationToken ct = default)
        {
            return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data {OfficeId = officeId, AgentName = agency.Name, Queue = agency.Queue,
                                                                     Category = agency.Category, AgentId = agency.AgentId}, ct);
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data == null) return "Travel agent found";

            // Each part is appended only when its value is not null, empty or whitespace. Example:
            // name AGENT1, a blank agent id and office X1 give "Travel agent AGENT1 found in
            // office X1."
            var sb = new StringBuilder("Travel agent");

            if (!string.IsNullOrWhiteSpace(data.AgentName)) sb.Append(" ").Append(data.AgentName);
            if (!string.IsNullOrWhiteSpace(data.AgentId)) sb.Append(" with Sign In ").Append(data.AgentId);
            sb.Append(" found");
            if (!string.IsNullOrWhiteSpace(data.OfficeId)) sb.Append(" in office ").Append(data.OfficeId);

            sb.Append('.');

            return sb.ToString();
        }

        /// <summary>
        /// Payload stored with the event; every field is copied as-is from Record's arguments.
        /// </summary>
        public class Data
        {
            public string OfficeId { get; set; }
            public string AgentName { get; set; }
            public string Queue { get; set; }
            public string Category { get; set; }
            public string AgentId { get; set; }
        }
    }
}
