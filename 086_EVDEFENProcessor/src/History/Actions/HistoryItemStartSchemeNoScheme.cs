/*
 * Info-class history entry, id 5028, recorded when a scheme cannot be obtained by its Guid while
 * starting it. The payload keeps the caller's title and that Guid, and ShowTitle prints both.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemStartSchemeNoScheme : HistoryItemBase
{
    #region Definition

    private const int Id                                 = 5028;
    private const WorkHistoryItemClassEnum ItemClass     = WorkHistoryItemClassEnum.Info;

    public HistoryItemStartSchemeNoScheme() : base(Id, ItemClass)
    {
    }

    #endregion Definition


    /// <summary>
    /// SchemeGuid is Guid.Empty if not set.
    /// </summary>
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
        // With no payload both values print as empty, giving ": Cannot get scheme with id: ".
        return $"{data?.Title}: Cannot get scheme with id: {data?.SchemeGuid}";
    }
}
