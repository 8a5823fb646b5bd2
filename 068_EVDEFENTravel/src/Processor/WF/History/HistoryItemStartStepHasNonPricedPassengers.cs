/*
 * Records and renders a warning for a start step where some passengers are not covered by the
 * stored pricing. Record stores the step id, the session's GDS type and the passengers. ShowTitle
 * names the pricing record for that GDS through GdsSession.PqName, and ShowDetails lists the
 * passengers. CleanupPersonalDataAsync rewrites their stored names against destroyed-passenger
 * records and saves the event.
 */
using System;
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

namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepHasNonPricedPassengers : HistoryItemStepBase
    {
        private const Int32 Id = 3037;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemStartStepHasNonPricedPassengers()
            : base(Id, ItemClass)
        {
        }

        public static void Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsPassenger[] passengers)
        {
            // The base FastRecord is used and nothing is returned, so callers get no HistoryEvent
            // to reference.
            FastRecord(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Gds = gdsSession.GDSType,
                Passengers = passengers
            });
        }

        public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Falls back to GdsEnum.Unknown when the data cannot be read.
            return $"Not all PAXes are covered by {GdsSession.PqName(data?.Gds ?? GdsEnum.Unknown)}.";
        }

        public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data?.Passengers == null)
                return null;

            // Each passenger is rendered through its own ToString on a CRLF line, followed by a
            // blank line and the request to re-price.
            var details = $"Missing PAXes:\n{string.Join("\r\n", data.Passengers.Select(s => s.ToString()))}\n\n" +
                          $"Please create and store new pricing, then restart PNR processing.";
            
            return details;
        }

        public override Task<Boolean> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, System.Collections.Generic.List<DestroyedPaxData> destroyed, System.Threading.CancellationToken ct)
        {
            // Data of another type returns false without saving.
            if (!(historyEvent.Data is Data d))
                return Task.FromResult(false);

            foreach (var pax in d.Passengers)
            {
                // The first destroyed record whose old first and last names match under
                // PaxNamesComparer decides which branch runs.
                var destroyedPaxData = destroyed.FirstOrDefault(x => PaxNamesComparer.Default.Equals(pax.FirstName, x.OldFirstName) && PaxNamesComparer.Default.Equals(pax.LastName, x.OldLastName));

                if (destroyedPaxData != null)
                {// destroyed data using new destroying scheme => need to revert only personal PAX name data
                    // The replacement names come from the matched record, and PersonInfo is
                    // cleared as well.
                    pax.LastName = destroyedPaxData.LastName;
                    pax.FirstName = destroyedPaxData.FirstName;
                    pax.MiddleName = null;
                    pax.PrintName = destroyedPaxData.PrintName;

                    pax.PersonInfo = null;
                }
                else
                {// destroyed data using old destroying scheme => need to destroy personal PAX name data
                    // Without a match, only the placeholder last name "Passenger" and print name
                    // remain, and the first name becomes null.
                    pax.LastName = "Passenger";
                    pax.FirstName = null;
                    pax.MiddleName = null;
                    pax.PrintName = "Passenger data removed";

                    pax.PersonInfo = null;
                }
            }

            // The passengers were changed inside the event's Data, so this save persists the new
            // names.
            return historyEvent.SaveAsync(context, false, ct);
        }

        public class Data : DataBase
        {
            public GdsEnum Gds { get; set; }
            public GdsPassenger[] Passengers { get; set; }
        }
    }
}
