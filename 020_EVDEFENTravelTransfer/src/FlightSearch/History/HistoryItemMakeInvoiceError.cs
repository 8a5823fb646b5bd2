/*
 * Describes history item 16016, an Error-class entry written for a task instance when making an
 * invoice fails. It stores one text message and shows it as HTML details under a fixed title.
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

/// <summary>
/// Marks the class and all its members as used implicitly, so code analysis does not report them as
/// unused.
/// </summary>
[UsedImplicitly(ImplicitUseTargetFlags.WithMembers)]
public class HistoryItemMakeInvoiceError : HistoryItemWriteToParentInstanceBase
{
    private const Int32 Id = 16016;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemMakeInvoiceError()
        : base(Id, ItemClass)
    {
    }
    public static Task<HistoryEvent> RecordAsync(
        DataContext context,
        TaskInstance instance,
        string text)
    {
        return RecordAsync(context, 
            Id, 
            ItemClass,
            instance,
            new Data
            {
                Text = text
            });
    }

    /// <inheritdoc />
    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Make invoice error";
    }
    /// <inheritdoc />
    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        // Deserializes through HistoryItemMakeInvoiceSuccessful.Data, whose single Text property
        // matches the one stored by RecordAsync here.
        var data = GetData<HistoryItemMakeInvoiceSuccessful.Data>(historyEvent);
        return data?.Text;
    }

    public class Data
    {
        public String Text { get; set; }
    }
}
