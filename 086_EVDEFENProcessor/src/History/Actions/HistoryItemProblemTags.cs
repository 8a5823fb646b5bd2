/*
 * Records an Info entry, Id 5182, listing tags that could not be used because they do not exist or
 * were deleted. RecordAsync turns both sequences into arrays, so the stored Data holds fixed
 * arrays even when callers pass lazy queries. ShowDetails prints one section for each non-empty
 * group, with one line per TargetTags showing its entity type and tag ids.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using BrivoLio.Tags;

namespace EVDEFEN.Processor.History.Actions;

public class HistoryItemProblemTags : HistoryItemBase
{
    private const int Id = 5182;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemProblemTags()
        : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    /// <summary>
    /// ToArray is called on both sequences, so neither may be null. Empty sequences are allowed and
    /// give empty arrays.
    /// </summary>
    public static Task RecordAsync(DataContext context, string title, IEnumerable<TargetTags> nonExistentTags,
        IEnumerable<TargetTags> deletedTags, CancellationToken ct = default)
    {
        Data data = new()
        {
            Title = title,
            NonExistentTags = nonExistentTags.ToArray(),
            DeletedTags = deletedTags.ToArray()
        };

        return FastRecordAsync(context, Id, ItemClass, null, data, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        return $"{data?.Title}: Has problem tags what could not be used.";
    }

    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        Data? data = GetData<Data>(historyEvent);
        if (data == null)
            return null;

        StringBuilder stringBuilder = new();
        // Empty sections are skipped, so when both arrays are empty the details are an empty
        // string.
        if (data.NonExistentTags.Length != 0)
        {
            stringBuilder.AppendLine("Non-existent tags:");
            foreach (TargetTags targetTags in data.NonExistentTags)
            {
                // Example: a TargetTags whose tag ids print as 3 and 7 becomes its entity type's
                // human string followed by ": 3, 7".
                stringBuilder.Append(targetTags.EntityType.ToHumanString()).Append(": ")
                    .AppendLine(string.Join(", ", targetTags.TagIds.Select(x => x.ToString())));
            }
        }

        if (data.DeletedTags.Length != 0)
        {
            stringBuilder.AppendLine("Deleted tags:");
            foreach (TargetTags targetTags in data.DeletedTags)
            {
                stringBuilder.Append(targetTags.EntityType.ToHumanString()).Append(": ")
                    .AppendLine(string.Join(", ", targetTags.TagIds.Select(x => x.ToString())));
            }
        }

        return stringBuilder.ToString();
    }

    public class Data
    {
        public required string Title { get; set; }
        public required TargetTags[] NonExistentTags { get; set; }
        public required TargetTags[] DeletedTags { get; set; }
    }
}
