/*
 * Info-class history entry, id 5011, recorded when a scheme cannot be obtained by its Guid while
 * stopping it. It stores the title and Guid and shows them in the same wording as
 * HistoryItemStartSchemeNoScheme, so only the id tells the two events apart.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemStopSchemeNoScheme : HistoryItemBase
{
    #region Definition

    private const int Id                                 = 5011;
    private const WorkHistoryItemClassEnum ItemClass     = WorkHistoryItemClassEnum.Info;

    public HistoryItemStopSchemeNoScheme() : base(Id, ItemClass)
    {
    }

    #endregion Definition


    public class Data
    {
        public required string Title { get; set; }
        public Guid SchemeGuid { get; set; }
    }

    public static Task RecordAsync(DataContext context, string title, Guid schemeGuid, CancellationToken ct)
    {
        Data data = new()
        {
            Title = title, SchemeGuid = schemeGuid,
        };
        return FastRecordAsync(context, Id, ItemClass, data: data, ct: ct);
    }

    public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        // A missing payload leaves both the title prefix and the id empty.
        return $"{data?.Title}: Cannot get scheme with id: {data?.SchemeGuid}";
    }
}
