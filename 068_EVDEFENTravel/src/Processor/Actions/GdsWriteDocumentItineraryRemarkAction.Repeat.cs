/*
 * Renders a plain-text template into document itinerary remark lines and writes them to the
 * booking in the chosen category. The booking path does the work, and the ticket and EMD entry
 * points hand over to it when a booking is available. The text is prepared under the back-office
 * culture, with the context flag RemarkText set, from all objects of the work item. It is then
 * split into non-blank lines. For Sabre AC remarks an existing AC accounting remark cancels the
 * write. The session result decides between Ok and Error, and each outcome is recorded in history.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;
using TextTemplates = BrivoLio.TextTemplates;

namespace EVDEFEN.Travel.Processor.Actions
{
	[DataContract]
    public class GdsWriteDocumentItineraryRemarkAction : GdsActionWithEndBase
    {
        /// <summary>
        /// The parameterless form uses a GdsRemark-group template, no action end and category FT.
        /// </summary>
        public GdsWriteDocumentItineraryRemarkAction() 
            :base(typeof(ActionResultAnswer), GdsActionEndEnum.None, "Document Itinerary remarks")
        {
            Template = new TextTemplates.PlainTextTemplate(TemplateVariableGroups.GdsRemark);
            RemarkCategory = DocumentItineraryRemarkCategoryEnum.FT;
        }

        public GdsWriteDocumentItineraryRemarkAction(TextTemplates.PlainTextTemplate template, GdsActionEndEnum actionEnd, DocumentItineraryRemarkCategoryEnum remarkCategory)
            :base(typeof(ActionResultAnswer), actionEnd, "Document Itinerary remarks")
        {
            Template = template;
            RemarkCategory = remarkCategory;
        }

        /// <summary>
        /// Serialized with the action, together with RemarkCategory, so a stored action keeps its
        /// template and category.
        /// </summary>
        [DataMember]
        public TextTemplates.PlainTextTemplate Template { get; set; }

        [DataMember]
        public DocumentItineraryRemarkCategoryEnum RemarkCategory { get; set; }

        public override bool HasProperties => true;

        protected override async Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            var item = resultData.WorkItem;

            //! Use locale of environment configuration
            //! Until we not configured GdsConnector or wf - we can't know about dest locales
            string culture = GlobalSettings.BackofficeCultureId;
            string remarkText;
            // The culture is switched only while the template text is prepared; the writes later
            // in the method are not inside this scope.
            using (new CultureDomain(culture, culture))
            {
                // Generate "remark text"
                context["RemarkText"] = true;
                // The template receives all objects of the work item as its data.
                remarkText = await Template.PrepareTextAsync(context, await item.GetAllObjectsAsync(context, ct), ct).ConfigureAwait(false);
            }

            // A blank rendering is treated as an Error, not a Canceled action.
            if (string.IsNullOrWhiteSpace(remarkText))
            {
                HistoryItemWriteDocumentItineraryRemarkActionEmpty.Record(context, session, Template.TemplateString);
                return ActionStateEnum.Error;
            }

            // Splits on the line splitters and drops blank lines, for example "A\r\n \r\nB" gives
            // "A" and "B".
            var remarkLines = remarkText.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries).Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();

            // Skip if an AC accounting remark already exists
            if (book.GdsType == GdsEnum.Sabre && RemarkCategory == DocumentItineraryRemarkCategoryEnum.AC)
            {
                // Runs only for Sabre with category AC. A null AccountingRemarks list counts as no
                // existing remark, and an AC remark of type Account already on the booking ends
                // the action as Canceled.
                var remark = book.AccountingRemarks?.FirstOrDefault(x => x.GdsType == "Account" && x.Category == "AC");
                if (remark != null)
                {
                    HistoryItemWriteDocumentItineraryRemarkAlreadyExist.Record(context, session, "AC", remark.ToString());
                    return ActionStateEnum.Canceled;
                }
            }

            if (remarkLines.Length == 0) // No remarks -> do nothing
            {
                HistoryItemWriteDocumentItineraryRemarkActionEmpty.Record(context, session, Template?.TemplateString);
                return ActionStateEnum.Error;
            }

            var writeResult = await session.WriteDocumentItineraryRemarkAsync(context, book, remarkLines, ActionEnd, RemarkCategory, ct).ConfigureAwait(false);

            // History prefers the text the session reports as written and falls back to the
            // generated text.
            if (writeResult.OK)
            {
                HistoryItemWriteDocumentItineraryRemarkActionOk.Record(context, session, writeResult.WrittenText ?? remarkText, ActionEnd);
                return ActionStateEnum.Ok;
            }

            // Error detail is the session's errors and warnings joined with CRLF, or else the last
            // command error, or else a fixed text.
            HistoryItemWriteDocumentItineraryRemarkActionError.Record(context, session, remarkText,
                writeResult.ErrorsAndWarnings != null && writeResult.ErrorsAndWarnings.Length > 0 ? string.Join("\r\n", writeResult.ErrorsAndWarnings) : (session.LastCommandError ?? "Unknown error."));
            return ActionStateEnum.Error;
        }

        /// <summary>
        /// Bookings, tickets and EMDs can all start this action; the ticket and EMD forms need a
        /// booking to proceed.
        /// </summary>
        public override Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsTicket), typeof(GdsEmd) };

        protected override Task<ActionStateEnum> OnDoTktWithEndAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking? book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // Without a booking there is nothing to write to, so the ticket's PNR is recorded and
            // the action fails.
            if (book == null)
            {
                HistoryItemWriteDocumentItineraryRemarkActionNoBook.Record(context, session, tkt.PNR);
                return Task.FromResult(ActionStateEnum.Error);
            }

            return OnDoWithEndAsync(resultData, book, session, context, ct);
        }

        protected override Task<ActionStateEnum> OnDoEmdWithEndAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking? book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // As with tickets, a missing booking records the EMD's PNR and returns Error instead
            // of writing.
            if (book == null)
            {
                HistoryItemWriteDocumentItineraryRemarkActionNoBook.Record(context, session, emd.Pnr);
                return Task.FromResult(ActionStateEnum.Error);
            }

            return OnDoWithEndAsync(resultData, book, session, context, ct);
        }

    }
}
