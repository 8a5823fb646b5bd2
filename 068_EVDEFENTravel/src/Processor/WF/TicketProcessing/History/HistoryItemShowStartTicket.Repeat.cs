/*
 * Records a history entry holding a snapshot of the ticket being processed, and renders it back as
 * a title, plain text or HTML. Record packs the step id, a TicketVisualizer built from the ticket,
 * the session's GDS type and the operational PCC into Data and passes it to FastRecord. The Show
 * methods read that Data back through GetData and handle two stored shapes: events carrying the
 * obsolete Ticket property and events carrying TV. CleanupPersonalDataAsync rewrites passenger
 * names in whichever shape is present and saves the event only when something changed.
 */
using System.Text;
using BrivoLio;
using BrivoLio.History;
using BelbeRix.HtmlHistory;
using EVDEFEN.Processor;
using EVDEFEN.Processor.History;
using EVDEFEN.Processor.History.WF;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using WebLogBase;

namespace EVDEFEN.Travel.Processor.WF.TicketProcessing.History;

/* Record: Used to collect and save the current state of the ticket.
 *
 * We have to do:
 *      ShowTitle();
 *      ShowDetails();
 *      ShowHtmlDetails();
 *  and place those details on the history item.
 */
/// <EXTRACLASS>HistoryItemDisplayTicket:HistoryItemStepBase</EXTRACLASS>
public class HistoryItemShowStartTicket : HistoryItemStepBase
{
    /// <summary>
    /// Shared by the constructor and Record so the registered item type and the recorded events
    /// carry the same id.
    /// </summary>
    private const int Id = 8001;
    private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Info;

    public HistoryItemShowStartTicket() : base(Id, ItemClass)
    {
    }

    public static void Record(DataContext context, GdsSession gdsSession, Step step, GdsTicket ticket, string operationalPcc)
    {
        // New events fill TV and leave the obsolete Ticket null, and the renderers below branch on
        // exactly that.
        FastRecord(context, Id, ItemClass,
                   gdsSession,
                   new Data
                   {
                       StepId = step.Id,
                       TV     = TicketVisualizer.Create(ticket, true, true),
                       Gds    = gdsSession.GDSType,
                       OpPcc  = operationalPcc
                   });
    }

    public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        // With no payload the title has no ticket number at all.
        if (data == null) return "Current state of ticket";

        // Events that carry a Ticket use its TicketNo; otherwise the visualizer's DisplayNumber is
        // used, and if TV is also null the title ends after "ticket ".
        if (data.Ticket != null)
            return "Current state of ticket " + data.Ticket?.TicketNo;

        return "Current state of ticket " + data.TV?.DisplayNumber;
    }


    public override string? ShowDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data == null) return null;

        // Without TV this branch relies on Ticket being set; an event with neither would fail at
        // the null-forgiving access.
        if (data.TV == null)
            return "Processing ticket:\n" + data.Ticket!.ToString(true);

        // The PCC line appears only when OpPcc has non-blank text; a null Gds falls back to the
        // enum default via GetValueOrDefault, so the output is "Assigned processing <PccName>
        // <OpPcc>." followed by the ticket block.
        var sb = new StringBuilder();

        // "Assigned processing BC 7 "
        if (!string.IsNullOrWhiteSpace(data.OpPcc))
            sb.Append("Assigned processing ")
              .Append(GdsSession.PccName(data.Gds.GetValueOrDefault()))
              .Append(' ')
              .Append(data.OpPcc)
              .AppendLine(".");

        sb.AppendLine("Processing ticket:");

        // Indent level 0 here, while the HTML form prints the same visualizer at level 1.
        data.TV?.Print(sb, 0);

        return sb.ToString();
    }
    public override string? ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
    {
        var data = GetData<Data>(historyEvent);

        if (data == null) return null;

        // Without a visualizer the HTML view falls back to the base rendering instead of building
        // paragraphs.
        if (data.TV == null)
            return base.ShowHtmlDetails(context, historyEvent);

        var sb = new StringBuilder();

        // "Assigned processing BC 7 "
        if (!string.IsNullOrWhiteSpace(data.OpPcc))
            sb.ParagraphStart()
              .Append("Assigned processing ")
              .Append(GdsSession.PccName(data.Gds.GetValueOrDefault()))
              .Append(' ')
              .Append(data.OpPcc)
              .Append('.')
              .ParagraphEnd();

        sb.Paragraph("Processing ticket:");
        data.TV?.PrintHtml(sb, 1);

        return sb.ToString();
    }
    /// <summary>
    /// Returns false when nothing was changed, so the event is only saved after a successful
    /// anonymization.
    /// </summary>
    public override async Task<bool> CleanupPersonalDataAsync(DataContext context, HistoryEvent historyEvent, List<DestroyedPaxData> destroyed, CancellationToken ct)
    {
        // Pattern-matches the raw Data instead of calling GetData, so a payload of any other type
        // leaves the event untouched.
        if (historyEvent.Data is not Data data)
            return false;

        if (data.Ticket != null)                                        // old version
        {
            // Anonymized pax names: Passenger01 etc.
            if (data.Ticket.PaxSurname.IndexOf("Passenger", StringComparison.Ordinal) >= 0)
                return false;

            // Picks the first destroyed entry whose old first and last names both occur,
            // case-insensitively, inside the stored names; for example a first name "JOHN MR"
            // matches an OldFirstName of "John".
            var subst = destroyed.FirstOrDefault(x => data.Ticket.PaxFirstname.IndexOf(x.OldFirstName, StringComparison.OrdinalIgnoreCase) >= 0 &&
                                                      data.Ticket.PaxSurname.IndexOf(x.OldLastName, StringComparison.OrdinalIgnoreCase) >= 0);

            // With no match the surname becomes a placeholder that contains "Passenger", so a
            // later cleanup stops at the check above instead of overwriting it again.
            data.Ticket.PaxSurname = subst != null ? subst.LastName : "Passenger data removed";
            data.Ticket.PaxFirstname = subst?.FirstName;
        }
        else                                                           // new version
        {
            // When Ticket is null the visualizer is expected to be present and does its own
            // anonymization; a false result skips the save.
            var done = await data.TV.CleanupPersonalDataAsync(context, destroyed, ct);

            if (!done)
                return false;
        }

        return await historyEvent.SaveAsync(context, false, ct);
    }


    /// <summary>
    /// Serialized payload of the event; only events that carry the obsolete Ticket use the
    /// name-based cleanup branch.
    /// </summary>
    public class Data : DataBase
    {
        [Obsolete]
        public GdsTicket? Ticket { get; set; }

        public GdsEnum? Gds { get; set; }
        public string?  OpPcc { get; set; }
        public TicketVisualizer? TV { get; set; }
    }
}
