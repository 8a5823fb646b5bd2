/*
 * Logs a cryptic GDS command together with the answer lines received and the lines restored from
 * uAPI, so they can be compared later. RecordAsync copies the session's GDS type, the command and
 * both line arrays into Data, then forwards them with the session to FastRecordAsync under Id
 * 13006. ShowTitle is fixed text. ShowDetails reads the Data back and lays out the command, the
 * received block and the restored block.
 */
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.History;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric.Gds;
using WebLogBase;

namespace EVDEFEN.Travel.Amadeus.History;

public class HistoryItemRestoredCrypticAnswer : HistoryItemBase
{
    private const int Id = 13006;

    private const WorkHistoryItemClassEnum ItemClass =
        // ReSharper disable once StringLiteralTypo
        WorkHistoryItemClassEnum.BFFIGF;

    public HistoryItemRestoredCrypticAnswer() : base(Id, ItemClass, SpecialIndicatorEnum.None)
    {
    }

    public static Task RecordAsync(
        DataContext context,
        GdsSession gdsSession,
        string command,
        string[] answer,
        string[] restored,
        CancellationToken ct
    )
    {
        // gdsSession must not be null, because its GDSType is read while building Data before the
        // base call runs.
        return FastRecordAsync(
            context,
            Id,
            ItemClass,
            // ReSharper disable once PossiblyMistakenUseOfParamsMethod
            combDescriptors: gdsSession,
            // ReSharper disable once PossiblyMistakenUseOfParamsMethod
            attrs: new Data { Gds = gdsSession.GDSType, Command = command, Answer = answer, Restored = restored },
            ct
        );
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        return "Restore cryptic answer from uAPI.";
    }

    public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // Lines within a block are joined with \r\n, while sections are separated by \n. For
        // example, command X, answer [A, B] and restored [A] render as "Command: X\nReceived
        // lines:\nA\r\nB\n\nRestored lines:\nA".
        return data == null
            ? null
            : $"Command: {data.Command}\nReceived lines:\n{string.Join("\r\n", data.Answer)}\n\nRestored lines:\n{string.Join("\r\n", data.Restored)}";
    }

    public class Data
    {
        public GdsEnum Gds { get; set; }
        public string Command { get; set; }
        /// <summary>
        /// With empty-array defaults, a Data built without these arrays renders empty sections
        /// instead of passing null to string.Join.
        /// </summary>
        public string[] Answer { get; set; } = [];
        public string[] Restored { get; set; } = [];
    }
}
