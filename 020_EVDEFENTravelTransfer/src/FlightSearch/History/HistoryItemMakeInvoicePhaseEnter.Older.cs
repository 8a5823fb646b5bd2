/*
 * Records, for a task instance, the start of a numbered phase of invoice making as history item
 * 16017. It stores the phase number and an optional action title. ShowTitle turns the stored phase
 * back into a sentence, so phase numbers passed to RecordAsync only get a specific text when they
 * match its cases.
 */
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Tasks;
using EVDEFEN.Tasks.History;

namespace EVDEFEN.Travel.Transfer.FlightSearch.History
{
    /// <summary>History Item #16017: Make Invoice: Phase Enter</summary>
    /// <seealso cref="HistoryItemWriteToParentInstanceBase" />
    public class HistoryItemMakeInvoicePhaseEnter : HistoryItemWriteToParentInstanceBase
    {
        private const int Id = 16017;
        private const WorkHistoryItemClassEnum ItemClass=WorkHistoryItemClassEnum.Undefined;
        public HistoryItemMakeInvoicePhaseEnter() : base(Id, ItemClass)
        {
        }

        public static Task<HistoryEvent> RecordAsync(DataContext context, TaskInstance instance, int phase, string title=null)
        {
            return RecordAsync(context, Id, ItemClass, instance, new Data{Phase = phase, Title = title});
        }

        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            var data = GetData<Data>(historyEvent);
            // Missing data counts as phase 0, which falls to the default text "Starting phase 0.".
            var p = data?.Phase ?? 0;
            // Phases 1 to 6 have fixed texts. Phase 7 reports completion using the stored title,
            // or "Make FlightSearch Ticket invoice" when that title is null.
            return p switch
            {
                1 => "Starting to prepare the order.",
                2 => "Starting to invoicing the order.",
                3 => "Starting to remove from queue on success.",
                4 => "Starting to place to queue on success.",
                5 => "Starting to remove from queue on fail.",
                6 => "Starting to place to queue on fail.",
                7 => "Action \"" + (data?.Title ?? "Make FlightSearch Ticket invoice") + "\" completed.",
                _ => $"Starting phase {p}.",
            };
        }

        public class Data
        {
            public int Phase { get; set; }
            public string Title { get; set; }
        }
    }
}
