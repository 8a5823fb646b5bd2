/*
 * Records a snapshot of a GDS ticket when a ticketing step starts and shows it later as a title,
 * as plain text and as HTML, and also clears passenger names from it on request. RecordAsync wraps
 * the ticket in a TicketVisualizer and stores it with the GDS type and the operational PCC. The
 * show methods read that Data back through GetData. They handle two stored shapes: Data that
 * carries a visualizer, and Data that carries only the obsolete raw Ticket.
 * CleanupPersonalDataAsync follows the same split, changes the stored Data in place and then saves
 * the event.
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
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.WF.TicketProcessing.History
{
    /// <summary>
    /// Logs the ticket's state at the start of processing under id 8001 in the ControlCore class.
    /// ItemClass repeats the class passed to the base constructor and to FastRecordAsync, so change
    /// them together.
    /// </summary>
    public class HistoryItemShowStartTicket : HistoryItemStepBase
    {
        private const int Id = 8001;
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

        public HistoryItemShowStartTicket()
          : base(Id, WorkHistoryItemClassEnum.Info)
        {
        }

        public new class Data : DataBase
        {
            /// <summary>
            /// RecordAsync never sets this property. The title, details and cleanup code still read
            /// it whenever a stored event carries it.
            /// </summary>
            [Obsolete]
            public GdsTicket? Ticket { get; set; }

            /// <summary>
            /// Nullable. The details methods call GetValueOrDefault on it, so a missing value gives
            /// the PCC name of the enum's default member.
            /// </summary>
            public GdsEnum? Gds { get; set; }

            public string? OpPcc { get; set; }

            /// <summary>
            /// This is the preferred source for display and cleanup. When it is null, each method
            /// falls back to the raw Ticket or to base behaviour.
            /// </summary>
            [CanBeNull]
            public TicketVisualizer TV { get; set; }
        }

        public static Task RecordAsync([NotNull] DataContext context, [NotNull] GdsSession gdsSession, [NotNull] Step step, [NotNull] GdsTicket ticket, [CanBeNull] string operationalPcc, CancellationToken ct)
        {
            Data data = new Data()
            {
                StepId = step.Id,
                TV = TicketVisualizer.Create(ticket, true, true),
                Gds = gdsSession.GDSType,
                OpPcc = operationalPcc
            };
            // Unlike the error items in this folder, this one goes through FastRecordAsync and
            // passes the live GDS session instead of null.
            return FastRecordAsync(context, Id, WorkHistoryItemClassEnum.Info, gdsSession, data, ct);
        }

        public override string? ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Missing Data gives a title with no ticket number instead of null.
            if (data is null)
                return "Current state of ticket";

            // The raw ticket's number wins over the visualizer's DisplayNumber. If both are null,
            // the title ends in a bare trailing space.
            return data.Ticket is not null
                ? "Current state of ticket " + data.Ticket?.TicketNo
                : "Current state of ticket " + data.TV?.DisplayNumber;
        }

        public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
#pragma warning disable CS0612 // Type or member is obsolete
            Data data = GetData<Data>(historyEvent);
            if (data is null)
                return null;

            // Without a visualizer, the whole text comes from the raw ticket's ToString(true), so
            // no PCC line is added.
            if (data.TV is null)
                return "Processing ticket:\n" + data.Ticket.ToString(true);
            else
            {
                StringBuilder si = new StringBuilder();

                // The PCC line is written only for a non-blank OpPcc. For example, OpPcc "AB12"
                // gives "Assigned processing " + PccName(Gds) + " AB12." on its own line.
                if (!string.IsNullOrWhiteSpace(data.OpPcc))
                    si.Append("Assigned processing ").Append(GdsSession.PccName(data.Gds.GetValueOrDefault())).Append(' ').Append(data.OpPcc).AppendLine(".");

                si.AppendLine("Processing ticket:");
                // Indent level 0 here, while the HTML version passes 1 to PrintHtml.
                data.TV?.Print(si, 0);
                return si.ToString();
            }
#pragma warning restore CS0612 // Type or member is obsolete
        }

        public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
#pragma warning disable CS0612 // Type or member is obsolete
            Data data = GetData<Data>(historyEvent);
            if (data is null)
                return null;

            // Without a visualizer, the base class renders the HTML and neither the PCC paragraph
            // nor the raw Ticket is used.
            if (data.TV is null)
                return base.ShowHtmlDetails(context, historyEvent);
            else
            {
                StringBuilder sb = new StringBuilder();

                // ParagraphStart and ParagraphEnd wrap the sentence, so the period is appended as
                // a plain character, not with AppendLine.
                if (!string.IsNullOrWhiteSpace(data.OpPcc))
                    HistoryHtmlStringBuilderHelper.ParagraphEnd(HistoryHtmlStringBuilderHelper.ParagraphStart(sb, 0)
                        .Append("Assigned processing ").Append(GdsSession.PccName(data.Gds.GetValueOrDefault())).Append(' ')
                        .Append(data.OpPcc).Append('.'));

                HistoryHtmlStringBuilderHelper.Paragraph(sb, "Processing ticket:");
                data.TV?.PrintHtml(sb, 1);

                return sb.ToString();
            }
#pragma warning restore CS0612 // Type or member is obsolete
        }

        /// <summary>
        /// Returns false without saving when the Data is not this type, when the names already hold
        /// a replacement, or when the visualizer reports false. Otherwise it returns the result of
        /// saving the event.
        /// </summary>
        public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
        {
            object data = historyEvent.Data;
#pragma warning disable CS0612 // Type or member is obsolete
            // Matches on the raw historyEvent.Data object, not GetData, so Data stored as any
            // other type is left untouched.
            if (data is not Data d)
                return false;

            if (d.Ticket is not null)
            {
                // The replacement surname "Passenger data removed" contains "Passenger". An
                // already cleaned ticket therefore returns here and is not saved again. The check
                // is ordinal and case-sensitive.
                if (d.Ticket.PaxSurname.IndexOf("Passenger", StringComparison.Ordinal) >= 0)
                    return false;

                // Takes the first destroyed entry whose old first and last names both occur,
                // case-insensitively, anywhere inside the ticket's name fields, so a first name
                // with a title appended still matches.
                var subst = destroyed.FirstOrDefault(x => d.Ticket.PaxFirstname.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 && d.Ticket.PaxSurname.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);

                // A match swaps in its replacement names. Without one, the surname becomes the
                // placeholder and the first name becomes null.
                d.Ticket.PaxSurname = subst != null ? subst.LastName : "Passenger data removed";
                d.Ticket.PaxFirstname = subst?.FirstName;
            }
            else
            {
                // A false result from the visualizer stops the method before the save.
                if (!await d.TV.CleanupPersonalDataAsync(context, destroyed, ct).ConfigureAwait(false))
                    return false;
            }

            // Persists the edited Data. The save result becomes the method's result.
            return await historyEvent.SaveAsync(context, ct: ct).ConfigureAwait(false);
#pragma warning restore CS0612 // Type or member is obsolete
        }
    }
}
