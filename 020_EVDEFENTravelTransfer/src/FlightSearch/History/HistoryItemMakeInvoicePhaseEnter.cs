/*
 * Defines history item 16017, of Service class, written against a task instance when invoice
 * making enters a numbered phase. RecordAsync stores the phase and an optional title. ShowTitle
 * maps the stored phase back to a readable line.
 */
using System;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Tasks;
using EVDEFEN.Tasks.History;

namespace EVDEFEN.Travel.Transfer.FlightSearch.History;

[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
public class HistoryItemMakeInvoicePhaseEnter : HistoryItemWriteToParentInstanceBase
{
    private const Int32 Id = 16017;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Service;

    public HistoryItemMakeInvoicePhaseEnter()
        : base(Id, ItemClass)
    {
    }

    /// <summary>
    /// The title is used only in the phase 7 text; leaving it null makes that text fall back to a
    /// default action name.
    /// </summary>
    public static Task<HistoryEvent> RecordAsync(
        DataContext context,
        TaskInstance instance,
        Int32 phase,
        string? title = null)
    {
        return RecordAsync(context, 
            Id, 
            ItemClass,
            instance,
            new Data
            {
                Phase = phase,
                Title = title,
            });
    }

    public class Data
    {
        public Int32 Phase { get; set; }
        public String? Title { get; set; }
    }
    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        // No stored data is treated as phase 0.
        var phase = data?.Phase ?? 0;
        switch (phase)
        {
            case 1: return "Starting to prepare the order.";
            case 2: return "Starting to invoicing the order.";
            case 3: return "Starting to remove from queue on success.";
            case 4: return "Starting to place to queue on success.";
            case 5: return "Starting to remove from queue on fail.";
            case 6: return "Starting to place to queue on fail.";
            // Example: phase 7 with a null Title gives: Action "Make FlightSearch Ticket invoice"
            // completed.
            case 7: return $"Action \"{data?.Title ?? "Make FlightSearch Ticket invoice"}\" completed.";
            // Any phase outside 1 to 7, including 0 and negatives, gets the generic text; for
            // example, phase 9 gives "Starting phase 9.".
            default:
                    return $"Starting phase {phase}.";
        }
    }
}
