/*
 * Records and renders a warning history event raised when a GDS start step finds tickets issued in
 * exchange for other tickets. Both Record overloads reduce their ticket collection to display
 * numbers and pass them, with the step id, to the base Record under a fixed id and the Warning
 * class. ShowTitle and ShowDetails later read that stored Data back through GetData to build the
 * text shown to users.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.I18n;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Processor.WF.History
{
    /// <summary>
    /// v2 version of error whose action is required.
    /// </summary>
    public class HistoryItemStartStepHasExchangedTickets2 : HistoryItemStepBase
    {
        /// <summary>
        /// This identifier goes to the base constructor and to every Record call, which links
        /// stored events to this renderer.
        /// </summary>
        private const Int32 Id = 3129;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemStartStepHasExchangedTickets2()
            : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, IEnumerable<GdsTicket> tickets)
        {
            // Only display ticket numbers are stored, so rendering needs no ticket objects;
            // tickets with display numbers A and B are stored as ["A","B"].
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                TicketNumbers = tickets.Select(x => x.DisplayTicketNo).ToArray()
            });
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsTicketTiny[] tickets)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                TicketNumbers = tickets.Select(x => x.DisplayTicketNo).ToArray()
            });
        }

        public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Ticket issued in exchange exists.";
        }

        public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // When the event has no readable data or no ticket list, no details text is produced.
            if (data?.TicketNumbers == null)
                return null;

            // The wording depends on the count. Exactly one number gives a singular sentence that
            // names it. Zero or several numbers use the plural form joined with ", ", so an empty
            // array prints a list with nothing before the period.
            return data.TicketNumbers.Length == 1
                ? $"Processing of reservation has been stopped as the system detected ticket {data.TicketNumbers[0]} issued in exchange for another ticket.\n" +
                  "Schemes of \"PNR pricing\" type do not support reservations that contain exchanged tickets."
                : "Processing of reservation has been stopped as the system detected the following tickets issued in exchange for other tickets:\n" +
                  $"{String.Join(", ", data.TicketNumbers)}.\n" +
                  "Schemes of \"PNR pricing\" type do not support reservations that contain exchanged tickets.";
        }

        public class Data : DataBase
        {
            public String[] TicketNumbers { get; set; }
        }
    }
}
