/*
 * Records and renders a warning for a GDS start step that found segments ticketed more than once,
 * storing one Problem per passenger with the tickets involved. Record stores the problems with the
 * step id. OnGetShortError, ShowTitle and ShowDetails read them back for display.
 * CleanupPersonalDataAsync rewrites passenger name data inside the stored problems, matching
 * against destroyed-passenger records, and then saves the event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor;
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
    /// Double ticketed segments in PNR
    /// </summary>
    public class HistoryItemStartStepHasMultipleTickets : HistoryItemStepBase
    {
        private const Int32 Id = 3038;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemStartStepHasMultipleTickets()
            : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, Problem[] problems)
        {
            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Problems = problems
            });
        }

        protected override String OnGetShortError(DataContext context, HistoryEvent historyEvent)
        {
            return "Double ticketed segments";
        }

        public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Some segments are ticketed more than once.";
        }

        public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data?.Problems == null)
                return null;

            // Each problem is rendered through Problem.ToString, and problems are separated by
            // CRLF.
            return "Evaluation of this booking has been cancelled due to the fact that some segments are ticketed more than once.\n" +
                   $"{string.Join("\r\n", data.Problems.Select(p => p.ToString()))}";
        }

        public override Task<Boolean> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, System.Threading.CancellationToken ct)
        {
            // An event whose Data is not this Data type is left untouched and reported as false
            // without saving.
            if (!(historyEvent.Data is Data d))
                return Task.FromResult(false);

            foreach (var p in d.Problems)
            {
                var pax = p.PAX;

                // Passengers are matched by old first and last name through PaxNamesComparer, and
                // the first matching record decides which branch runs.
                var destroyedPaxData = destroyed.FirstOrDefault(x => PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) && PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));

                // The replacement names come from the matched record. Middle name and PersonInfo
                // are cleared in both branches.
                if (destroyedPaxData != null)
                {// destroyed data using new destroying scheme => need to revert only personal PAX name data
                    pax.LastName = destroyedPaxData.LastName;
                    pax.FirstName = destroyedPaxData.FirstName;
                    pax.MiddleName = null;
                    pax.PrintName = destroyedPaxData.PrintName;

                    pax.PersonInfo = null;
                }
                else
                {// destroyed data using old destroying scheme => need to destroy personal PAX name data
                    // Without a match, fixed placeholder last and print names replace the personal
                    // data, and the first name becomes null.
                    pax.LastName = "Passenger";
                    pax.FirstName = null;
                    pax.MiddleName = null;
                    pax.PrintName = "Passenger data removed";

                    pax.PersonInfo = null;
                }

                p.PAX = pax;
            }

            // Saving persists the rewritten names held in the event's Data, and the returned task
            // carries the save's Boolean result.
            return historyEvent.SaveAsync(context, false, ct);
        }

        public class Problem
        {
            /// <summary>
            /// JsonConstructor lets the serializer rebuild a Problem from stored event data through
            /// this constructor.
            /// </summary>
            [JsonConstructor]
            public Problem(GdsPassenger pax, GdsTicket[] tickets)
            {
                PAX = pax;
                Tickets = tickets;
            }

            public GdsPassenger PAX { get; set;}

            public GdsTicket[] Tickets { get; set; }

            public override string ToString()
            {
                // The output is the passenger's string form, then a "Problem tickets:" line, then
                // each ticket rendered with ToString(true) on its own CRLF-separated line.
                return
                    $"{PAX}\n"+
                    $"Problem tickets:\n{String.Join("\r\n", Tickets.Select(x=>x.ToString(true)))}\n";
            }
        }

        public class Data : DataBase
        {
            public Problem[] Problems { get; set; }
        }
    }
}
