/*
 * Records that a custom variable took its context from a ticket, together with the segments that
 * resulted. The three Record overloads differ only in where the segments come from:
 * GdsFlightSegment objects, IFlightSegment objects, or SegmentChange entries. Segments are turned
 * into display strings at record time, so showing the entry needs only the stored text. No GDS
 * session is attached to this entry. ShowDetails picks one of three messages, depending on which
 * segment list holds items.
 */
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History
{
    public class HistoryItemSegmentsVariableTicketContextApplied : HistoryItemBase
    {
        /// <summary>
        /// Идентификатор записи истории
        /// </summary>
        private const Int32 Id = 5527;

        /// <summary>
        /// Класс записи истории
        /// </summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info |
                                                            WorkHistoryItemClassEnum.Info |
                                                            WorkHistoryItemClassEnum.Info;

        public HistoryItemSegmentsVariableTicketContextApplied() : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Reads tkt and segs without null checks, so both must be non-null; the strings go into
        /// Segments.
        /// </summary>
        public static void Record(DataContext context, String variableName, GdsTicket tkt, GdsFlightSegment[] segs)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                null,
                new Data
                {
                    VariableName = variableName,
                    TicketNo = tkt.DisplayTicketNo,
                    Segments = segs.Select(x => x.ToHumanString(false)).ToArray()
                });
        }

        /// <summary>
        /// Uses null-conditional access, so a null ticket or a null segment array is stored as
        /// null. A null array then leads ShowDetails to the not-found message.
        /// </summary>
        public static void Record(DataContext context, String variableName, GdsTicket tkt, IFlightSegment[] segs)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                null,
                new Data
                {
                    VariableName = variableName,
                    TicketNo = tkt?.DisplayTicketNo,
                    Segments = segs?.Select(x => x.ToHumanString(false)).ToArray()
                });
        }

        /// <summary>
        /// Each change contributes the rendering of its Segment. The strings go into HistSegments,
        /// so ShowDetails labels them as coming from history changes.
        /// </summary>
        public static void Record(DataContext context, String variableName, GdsTicket tkt, SegmentChange[] changes)
        {
            FastRecord(
                context,
                Id,
                ItemClass,
                null,
                new Data
                {
                    VariableName = variableName,
                    TicketNo = tkt.DisplayTicketNo,
                    HistSegments = changes.Select(x => x.Segment.ToHumanString(false)).ToArray()
                });
        }

        public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);

            // With no payload, the null name concatenates as empty text and the title shows empty
            // quotes.
            return "Ticket Context Applied for custom variable \"" + data?.VariableName + "\"";
        }

        public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // A missing payload gives an empty string rather than null.
            if (data == null) return "";

            // Reached only when neither list holds any item. A null list and an empty list are
            // treated alike.
            if ((data.Segments == null || !data.Segments.Any()) &&
                (data.HistSegments == null || !data.HistSegments.Any()))
                return $"For variable \"{data.VariableName}\" context from ticket ({data.TicketNo}) is applied. \nSegments not found.";

            // Segments takes precedence: if both lists are filled, HistSegments is not shown.
            if (data.Segments != null && data.Segments.Any())
                return
                    $"For variable \"{data.VariableName}\" context from ticket ({data.TicketNo}) is applied \nResult segments:\n{String.Join("\n", data.Segments)}";

            return
                $"For variable \"{data.VariableName}\" context from ticket ({data.TicketNo}) is applied from history changes\nResult history segments:\n{String.Join("\n", data.HistSegments)}";
        }

        public class Data
        {
            public String TicketNo { get; set; }
            public String[] Segments { get; set; }
            public String[] HistSegments { get; set; }
            public String VariableName { get; set; } = "";
        }
    }
}
