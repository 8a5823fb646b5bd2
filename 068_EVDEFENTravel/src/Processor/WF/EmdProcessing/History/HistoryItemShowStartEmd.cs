/*
 * Records and renders an informational step event that snapshots an EMD at the start of
 * processing. RecordAsync builds an EmdVisualizer from the EMD, adds the GDS type and an optional
 * operational PCC, and stores them through FastRecordAsync with the GDS session. ShowTitle,
 * ShowDetails and ShowHtmlDetails read that snapshot back for plain text and HTML output.
 * CleanupPersonalDataAsync strips passenger data from the stored snapshot and saves the event
 * again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using JetBrains.Annotations;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.Html;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.WF.EmdProcessing.History
{
    /// <summary>
    /// Logs the EMD's state at the start of processing, as <see cref="EmdVisualizer"/> output; the
    /// EMD counterpart of HistoryItemShowStartTicket.
    /// </summary>
    public class HistoryItemShowStartEmd : HistoryItemStepBase
    {
        private const int Id = 8101;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemShowStartEmd()
          : base(Id, ItemClass)
        {
        }

        public new class Data : DataBase
        {
            public GdsEnum? Gds { get; set; }
            public string? OpPcc { get; set; }
            [CanBeNull]
            public EmdVisualizer EV { get; set; }
        }

        public static Task RecordAsync([NotNull] DataContext context, [NotNull] GdsSession gdsSession, [NotNull] Step step, [NotNull] GdsEmd emd, [CanBeNull] string operationalPcc, CancellationToken ct)
        {
            Data data = new Data()
            {
                StepId = step.Id,
                EV = EmdVisualizer.Create(context, emd, null),
                Gds = gdsSession.GDSType,
                OpPcc = operationalPcc
            };
            return FastRecordAsync(context, Id, ItemClass, gdsSession, data, ct);
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Without a snapshot the title leaves out the number instead of returning null.
            return data?.EV is null ? "Current state of EMD" : "Current state of EMD " + data.EV.DisplayNumber;
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            if (data?.EV is null)
                return null;
            StringBuilder si = new StringBuilder();
            // The PCC line is written only when an operational PCC was given. If Gds was not
            // stored, it falls back to the enum default.
            if (!string.IsNullOrWhiteSpace(data.OpPcc))
                si.Append("Assigned processing ").Append(GdsSession.PccName(data.Gds.GetValueOrDefault())).Append(' ').Append(data.OpPcc).AppendLine(".");
            si.AppendLine("Processing EMD:");
            // Plain text prints the snapshot at indent 0, while the HTML view below uses level 1
            // under its heading div.
            data.EV.Print(si, 0);
            return si.ToString();
        }

        public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // With no snapshot, the base HTML rendering is used instead of returning null.
            if (data?.EV is null)
                return base.ShowHtmlDetails(context, historyEvent);
            StringBuilder sb = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(data.OpPcc))
                sb.DivStart().Append("Assigned processing ").Append(GdsSession.PccName(data.Gds.GetValueOrDefault())).Append(' ').Append(data.OpPcc).Append('.').DivEnd();
            sb.DivStart().Append("Processing EMD:").DivEnd();
            data.EV.PrintHtml(sb, 1);
            return sb.ToString();
        }

        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            // Reads historyEvent.Data directly. If there is no payload of this type or no
            // snapshot, nothing is changed and false is returned.
            if (historyEvent.Data is not Data d || d.EV is null)
                return false;
            if (!await d.EV.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false))
                return false;
            // The event is saved only after the snapshot reports a change, and the result of the
            // save becomes the return value.
            return await historyEvent.SaveAsync(context, ct: ct).ConfigureAwait(false);
        }
    }
}
