/*
 * Records and renders a warning for a start step that found passengers whose first name is the
 * code CBBG or EXST. Record and RecordAsync build identical Data, holding all passengers plus the
 * matching codes, and differ only in whether the base record call is awaited. ShowTitle picks its
 * wording from the stored codes, and ShowDetails lists passenger full names.
 */
using System.Threading;
using System.Threading.Tasks;
using System;
using System.Linq;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;


namespace EVDEFEN.Travel.Processor.WF.History
{
    public class HistoryItemStartStepHasNonPersonPax : HistoryItemStepBase
    {
        private const Int32 Id = 3066;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Warning;

        public HistoryItemStartStepHasNonPersonPax()
            : base(Id, ItemClass)
        {
        }

        public static HistoryEvent Record(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsPassenger[] paxes)
        {
            // Every passenger whose first name is exactly CBBG or EXST adds one entry, duplicates
            // included, so first names CBBG, EXST, CBBG give three entries. Other passengers stay
            // in Paxes but add nothing here.
            var seatTypes = paxes.Select(x => x.FirstName).Where(x=>x == "CBBG" || x == "EXST").ToArray();

            return Record(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Paxes = paxes,
                SeatTypes = seatTypes,
            });
        }

        public static async Task<HistoryEvent> RecordAsync(DataContext context, GdsSession gdsSession, GdsStartStep step, GdsPassenger[] paxes, CancellationToken ct = default)
        {
            var seatTypes = paxes.Select(x => x.FirstName).Where(x=>x == "CBBG" || x == "EXST").ToArray();

            // ConfigureAwait(false) keeps the continuation off any captured synchronization
            // context.
            return await RecordAsync(context, Id, ItemClass, gdsSession, new Data
            {
                StepId = step.Id,
                Paxes = paxes,
                SeatTypes = seatTypes,
            }, ct).ConfigureAwait(false);
        }

        public override String ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            // Any count other than exactly one code, including null data, falls back to the
            // generic title. For example, [CBBG, CBBG] has length 2 and shows "Special seat
            // booked."
            if (data?.SeatTypes is not { Length: 1 })
                return $"Special seat booked.";
            
            // With a single code, CBBG selects the cabin baggage wording, and any other value
            // selects the extra seat wording.
            if (data.SeatTypes[0] == "CBBG")
                return $"Reservation cannot be processed due to the cabin baggage booked as a separate passenger.";

            return $"Reservation cannot be processed due to the extra seat booked as a separate passenger.";
        }

        public override String ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);

            if (data?.Paxes == null)
                return null;

            return $"Passengers:\n{String.Join("\r\n", data.Paxes.Select(x => x.FullName))}";
        }

        public class Data : DataBase
        {
            public GdsPassenger[] Paxes { get; set; }
            public String[] SeatTypes { get; set; }
        }
    }
}
