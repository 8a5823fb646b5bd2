/*
 * Records an Error-class history entry, Id 5357, for a failed attempt to create an instance for
 * launch through a scheme. RecordAsync stores the scheme name and guid, the optional target type
 * name and id, and the error text. ShowTitle names the scheme, and ShowDetails builds a multi-line
 * report from whichever fields are present.
 */
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.WF;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemCreateOtherSchemeInstanceProblem : HistoryItemBase
{
    private const int Id = 5357;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

    public HistoryItemCreateOtherSchemeInstanceProblem()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task RecordAsync(DataContext context, Scheme scheme, string? targetTypeName, string? targetId, string error,
        CancellationToken ct)
    {
        Data data = new()
        {
            SchemeName = scheme.Name, SchemeGuid = scheme.SchemeGuid, TypeName = targetTypeName, TargetId = targetId, Error = error
        };
        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        return $"Failed to create an instance for launch via scheme \"{data?.SchemeName}\"";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        StringBuilder stringBuilder = new();

        // The type and id are printed only as a pair. If either is null the code falls back to
        // FullId, which RecordAsync here never sets. If FullId is empty too, no launch-object line
        // appears.
        if (data.TypeName != null && data.TargetId != null)
        {
            stringBuilder.Append("Launch object type: ").AppendLine(data.TypeName);
            stringBuilder.Append("Launch object ID: ").AppendLine(data.TargetId);
        }
        else if (!string.IsNullOrEmpty(data.FullId))
        {
            stringBuilder.Append("Full identifier of the launch object: ").AppendLine(data.FullId);
        }

        // The error line does not depend on the branch above, so a report can be just "Error: ..."
        // or even an empty string when every optional field is missing.
        if (!string.IsNullOrEmpty(data.Error))
        {
            stringBuilder.Append("Error: ").AppendLine(data.Error);
        }

        return stringBuilder.ToString();
    }

    public class Data
    {
        public required string SchemeName { get; set; }
        public required Guid SchemeGuid { get; set; }

        public string? FullId { get; set; }
        public string? Error { get; set; }

        public string? TypeName { get; set; }
        public string? TargetId { get; set; }
    }
}
