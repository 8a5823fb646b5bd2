/*
 * Records and renders a history entry for remarks that were not written because of dry run mode.
 * RecordAsync wraps the remark lines in Data and passes them to FastRecordAsync with this type's
 * Id and ItemClass. ShowTitle and ShowDetails read the same Data back with GetData and choose
 * singular or plural wording from the number of lines.
 */
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.Processor.Actions.History;

public class HistoryItemWriteRemarkActionDryRun : HistoryItemBase
{
    private const int Id = 5175;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public class Data
    {
        public string[] Text { get; set; }
    }

    public HistoryItemWriteRemarkActionDryRun() : base(Id, ItemClass)
    {
    }

    public static Task RecordAsync(DataContext context, GdsSession gdsSession, string[] text, CancellationToken ct)
    {
        return FastRecordAsync(context, Id, ItemClass, gdsSession, new Data { Text = text }, ct);
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        Data data = GetData<Data>(historyEvent);

        // Exactly one line gives the singular title; zero lines, a null array or missing data all
        // fall through to the plural one.
        return data?.Text?.Length == 1
            ? "The remark should added to the reservation but was ignored due to dry run mode."
            : "The remarks should be added to the reservation but was ignored due to dry run mode.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data == null)
            return null;

        StringBuilder stringBuilder = new StringBuilder();

        // With Text ["A","B"] the result is "Remarks:" followed by a tab-indented line each for A
        // and B. A null or empty array returns an empty string rather than null.
        if (data.Text?.Length == 1)
        {
            stringBuilder.Append("Remark: ").AppendLine(data.Text[0]);
        }
        else if (data.Text?.Length > 1)
        {
            stringBuilder.AppendLine("Remarks:");

            foreach (string line in data.Text)
            {
                stringBuilder.Append('\t').AppendLine(line);
            }
        }

        return stringBuilder.ToString();
    }
}
