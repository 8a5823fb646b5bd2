/*
 * Renders a plain-text template into document itinerary remarks and writes them to a booking in
 * the GDS. The booking path renders under the back-office culture, splits the result into
 * non-blank lines and sends them with the configured action end and remark category. Ticket and
 * EMD entry points first check that a booking exists and then delegate to the booking path. For
 * Galileo, an AC-category write stops early with Complete_NoChanges when the booking already has
 * an Account AC accounting remark. Every outcome is recorded as a history item.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.TextTemplates;
using BelbeRix;
using BrivoLio.Settings;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions.History;

namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsWriteDocumentItineraryRemarkAction : GdsActionWithEndBase
    {
        /// <summary>
        /// Default setup: an empty template over the GDS remark variable group, the FT category and
        /// no action end.
        /// </summary>
        public GdsWriteDocumentItineraryRemarkAction() : base(typeof(ActionResultAnswer), GdsActionEndEnum.None,
            "Document Itinerary remarks")
        {
            this.Template = new PlainTextTemplate(TemplateVariableGroups.GdsRemark);
            this.RemarkCategory = DocumentItineraryRemarkCategoryEnum.FT;
        }
        public GdsWriteDocumentItineraryRemarkAction(PlainTextTemplate template, GdsActionEndEnum actionEnd, DocumentItineraryRemarkCategoryEnum remarkCategory) : base(typeof(ActionResultAnswer), actionEnd,
            "Document Itinerary remarks")
        {
            this.Template = template;
            this.RemarkCategory = remarkCategory;
        }

        /// <summary>
        /// Template and category are serialized as data members, so they persist with the
        /// configured action.
        /// </summary>
        [DataMember]
        public PlainTextTemplate Template { get; set; }

        [DataMember]
        public DocumentItineraryRemarkCategoryEnum RemarkCategory { get; set; }

        public override bool HasProperties => true;

        protected async override Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session,
            DataContext context, CancellationToken ct)
        {
            var item = resultData.WorkItem;
            var culture = GlobalSettings.BackofficeCultureId;
            string remarkText;
            using (new CultureDomain(culture, culture))
            {
                // The flag is set on the shared context before rendering and is not cleared
                // afterwards.
                context["RemarkText"] = true;
                // The template can draw on every object attached to the work item.
                remarkText = await Template.PrepareTextAsync(context, await item.GetAllObjectsAsync(context, ct).ConfigureAwait(false), ct).ConfigureAwait(false);
            }

            // Blank rendered text is logged with the raw template string, and the action fails
            // instead of writing.
            if (string.IsNullOrWhiteSpace(remarkText))
            {
                await HistoryItemWriteDocumentItineraryRemarkActionEmpty.RecordAsync(context, session, Template.TemplateString, ct).ConfigureAwait(false);
                return ActionStateEnum.Error;
            }

            // Lines that are empty or hold only whitespace are dropped, so the GDS receives only
            // lines with content.
            var remarkLines = remarkText.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries).Where(x=>!string.IsNullOrWhiteSpace(x))
                .ToArray();

            // This duplicate check runs before the empty-lines guard, so an existing AC remark
            // wins even when the split leaves nothing to write.
            if (book.GdsType == GdsEnum.Galileo && RemarkCategory == DocumentItineraryRemarkCategoryEnum.AC)
            {
                var remark = book.AccountingRemarks?.FirstOrDefault(x => x.GdsType == "Account" && 
                                                                         x.Category == DocumentItineraryRemarkCategoryEnum.AC.ToString());
                if (remark != null)
                {
                    await HistoryItemWriteDocumentItineraryRemarkAlreadyExist.RecordAsync(context, session,
                        DocumentItineraryRemarkCategoryEnum.AC.ToString(),
                        remark.ToString(), ct).ConfigureAwait(false);

                    return ActionStateEnum.Complete_NoChanges;
                }    
            }

            // This second guard covers the case where splitting leaves no lines. As in the first
            // guard, the template string is logged.
            if (remarkLines.Length == 0)
            {
                await HistoryItemWriteDocumentItineraryRemarkActionEmpty.RecordAsync(context, session, Template?.TemplateString, ct).ConfigureAwait(false);
                return ActionStateEnum.Error;
            }

            var writeResult = await session.WriteDocumentItineraryRemarkAsync(context, book, remarkLines, ActionEnd,
                RemarkCategory,ct).ConfigureAwait(false);
            if (writeResult.OK)
            {
                // The text the GDS reports as written is logged when it is available, and the
                // rendered text otherwise.
                await HistoryItemWriteDocumentItineraryRemarkActionOk.RecordAsync(context, session,
                        writeResult.WrittenText ?? remarkText,
                        ActionEnd, ct)
                    .ConfigureAwait(false);
                return ActionStateEnum.Successful;
            }

            // Error detail is the CRLF-joined errors and warnings when any exist. Otherwise it
            // falls back to the session's last command error and then to a fixed string.
            await HistoryItemWriteDocumentItineraryRemarkActionError.RecordAsync(context, session,
                    remarkText,
                    writeResult.ErrorsAndWarnings?.Length > 0
                        ? string.Join("\r\n", writeResult.ErrorsAndWarnings)
                        : session.LastCommandError ?? "Unknown error.", ct)
                .ConfigureAwait(false);
            return ActionStateEnum.Error;
        }

        /// <summary>
        /// A new array is built on each access. Bookings, tickets and EMDs are accepted as the main
        /// object.
        /// </summary>
        public override Type[] SupportedMainTypes => new[]
        {
            typeof(GdsBooking),
            typeof(GdsTicket),
            typeof(GdsEmd)
        };

        protected async override Task<ActionStateEnum> OnDoTktWithEndAsync(ActionResultAnswer resultData, GdsTicket tkt,
            GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            // A ticket with no booking cannot take the remark; its PNR is logged and the action
            // fails.
            if (book == null)
            {
                await HistoryItemWriteDocumentItineraryRemarkActionNoBook.RecordAsync(context, session, tkt.PNR, ct).ConfigureAwait(false);
                return ActionStateEnum.Error;
            }

            return await OnDoWithEndAsync(resultData, book, session, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// This mirrors the ticket entry point: without a booking it logs the EMD's PNR and fails.
        /// </summary>
        protected async override Task<ActionStateEnum> OnDoEmdWithEndAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book,
            GdsSession session,
            DataContext context, CancellationToken ct)
        {
            if (book == null)
            {
                await HistoryItemWriteDocumentItineraryRemarkActionNoBook.RecordAsync(context, session, emd.Pnr, ct).ConfigureAwait(false);
                return ActionStateEnum.Error;
            }

            return await OnDoWithEndAsync(resultData, book, session, context, ct).ConfigureAwait(false);
        }
    }

}
