/*
 * Defines history item 16015, of Invoice class, recorded against a task instance when an invoice
 * is made successfully. The message text passed to RecordAsync is stored in Data and later shown
 * as the HTML details under a fixed title.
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
public class HistoryItemMakeInvoiceSuccessful : HistoryItemWriteToParentInstanceBase
{
    private const Int32 Id = 16015;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Invoice;

    public HistoryItemMakeInvoiceSuccessful()
        : base(Id, ItemClass)
    {
    }

    public static Task<HistoryEvent> RecordAsync(
        DataContext context,
        TaskInstance taskInstance,
        string text)
    {
        return RecordAsync(context, 
            Id, 
            ItemClass,
            taskInstance,
            new Data
            {
                Text = text
            });
    }

    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Make invoice successful";
    }

    /// <inheritdoc />
    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);
        return data?.Text;
    }

    /// <summary>
    /// Error item 16016 reads its details through this type as well, so renaming or removing Text
    /// affects both entries.
    /// </summary>
    public class Data
    {
        public String Text { get; set; }
    }
}
