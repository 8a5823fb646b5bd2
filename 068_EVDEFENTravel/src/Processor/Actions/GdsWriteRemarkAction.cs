/*
 * Renders a remark template against the work item's objects, splits the result into lines and
 * writes one remark per non-blank line to the booking through the GDS session. Each line is
 * wrapped by the GdsRemark factory that matches RemarkType and carries RemarkCategory. The ticket
 * and EMD entry points check that a booking is present and then reuse the booking path. Dry runs,
 * successful writes, failed writes and empty output each record their own history item, and the
 * returned state tells them apart.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Actions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;


namespace EVDEFEN.Travel.Processor.Actions
{
    public class GdsWriteRemarkAction : GdsActionWithEndBase
    {
        /// <summary>
        /// The parameterless form gives an empty template, the General type, no category and no end
        /// step; the DataMember properties can be set after creation.
        /// </summary>
        public GdsWriteRemarkAction() : base(typeof(ActionResultAnswer), GdsActionEndEnum.None, "Write remark")
        {
            Template = new PlainTextTemplate(TemplateVariableGroups.GdsRemark);
            RemarkType = GdsRemarkTypeEnum.General;
            RemarkCategory = null;
        }

        public GdsWriteRemarkAction(PlainTextTemplate template, GdsRemarkTypeEnum remarkType, string remarkCategory, GdsActionEndEnum actionEnd) : base(typeof(ActionResultAnswer), actionEnd, "Write remark")
        {
            Template = template;
            RemarkType = remarkType;
            RemarkCategory = remarkCategory;
        }

        [ DataMember ]
        public PlainTextTemplate Template { get; set; }

        [ DataMember ]
        public GdsRemarkTypeEnum RemarkType { get; set; }

        [ DataMember ]
        public string RemarkCategory { get; set; }

        public override bool HasProperties => true;

        protected override async Task<ActionStateEnum> OnDoWithEndAsync(ActionResultAnswer resultData, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            var item = resultData.WorkItem;
            var culture = GlobalSettings.BackofficeCultureId;
            string remarkText;
            // Rendering runs inside a CultureDomain scope built from the back-office culture id,
            // passed for both arguments; the scope is disposed once the text is built.
            using ( _ = new CultureDomain(culture, culture) )
            {
                // The RemarkText flag goes into the shared context before rendering and is not
                // removed afterwards, so later users of the same context still see it.
                context[ "RemarkText" ] = true;
                remarkText = await Template.PrepareTextAsync(context, await item.GetAllObjectsAsync(context, ct).ConfigureAwait(false), ct).ConfigureAwait(false);
            }

            // Blank lines are removed twice: the split drops empty entries and the Where below
            // drops lines that hold only whitespace, so "A", "   ", "B" yields two remarks.
            var remarkLines = remarkText.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
            var remarks = remarkLines
                .Where(x => !string.IsNullOrWhiteSpace(x))
                .Select(x =>
                {
                    // Every remark gets null for its first two arguments and the same
                    // RemarkCategory. A RemarkType outside the listed cases throws here, and
                    // because ToArray forces the query, it throws before anything is written.
                    switch ( RemarkType )
                    {
                        case GdsRemarkTypeEnum.Unknown:
                            return GdsRemark.Unknown(null, null, x, RemarkCategory);

                        case GdsRemarkTypeEnum.General:
                            return GdsRemark.Basic(null, null, x, RemarkCategory);

                        case GdsRemarkTypeEnum.Historical:
                            return GdsRemark.Historical(null, null, x, RemarkCategory);

                        case GdsRemarkTypeEnum.Confidential:
                            return GdsRemark.Confidential(null, null, x, RemarkCategory);

                        case GdsRemarkTypeEnum.Alpha:
                            return GdsRemark.Alpha(null, null, x, RemarkCategory);

                        case GdsRemarkTypeEnum.Invoice:
                            return GdsRemark.Invoice(null, null, x, RemarkCategory);

                        case GdsRemarkTypeEnum.Itinerary:
                            return GdsRemark.Itinerary(null, null, x, RemarkCategory);

                        case GdsRemarkTypeEnum.MiniItinerary:
                            return GdsRemark.MiniItinerary(null, null, x, RemarkCategory);

                        case GdsRemarkTypeEnum.ItineraryAndInvoice:
                            return GdsRemark.ItineraryAndInvoice(null, null, x, RemarkCategory);

                        default:
                            throw new ArgumentOutOfRangeException();
                    }
                })
                .ToArray();

            if ( remarks.Length > 0 )
            {
                // Either the action's own DryRun flag or the session's dry-run state stops the
                // write; the line texts are recorded and Ok, not Success, is returned.
                if ( DryRun || session.IsDryRun(context) )
                {
                    await History.HistoryItemWriteRemarkActionDryRun.RecordAsync(context, session, remarks.Select(x => x.Text).ToArray(), ct).ConfigureAwait(false);
                    return ActionStateEnum.Ok;
                }

                var writeResult = await session.WriteRemarkAsync(context, book, remarks, ActionEnd, ct).ConfigureAwait(false);
                if ( writeResult.OK )
                {
                    // History takes the text the session reports as written, or the full rendered
                    // text when that is null.
                    await History.HistoryItemWriteRemarkActionOk.RecordAsync(context, session, writeResult.WrittenText ?? remarkText, ActionEnd, writeResult.ErrorsAndWarnings, ct).ConfigureAwait(false);
                    return ActionStateEnum.Success;
                }

                // The session's errors and warnings, joined with CRLF, are logged when there is at
                // least one; otherwise the session's last command error is used. Execution then
                // falls through to return Error.
                await History.HistoryItemWriteRemarkActionError.RecordAsync(context, session, remarkText, writeResult.ErrorsAndWarnings is { Length: > 0 } ? String.Join("\r\n", writeResult.ErrorsAndWarnings) : session.LastCommandError, ct).ConfigureAwait(false);
            }
            else

                await History.HistoryItemWriteRemarkActionEmpty.RecordAsync(context, session, Template?.TemplateString, ct).ConfigureAwait(false);

            return ActionStateEnum.Error;
        }

        public override Type[] SupportedMainTypes => new[] { typeof(GdsBooking), typeof(GdsTicket), typeof(GdsEmd) };

        /// <summary>
        /// Without its booking the ticket's PNR is logged and Error is returned; otherwise the
        /// booking path runs unchanged.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoTktWithEndAsync(ActionResultAnswer resultData, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            if ( book == null )
            {
                await History.HistoryItemWriteRemarkActionNoBook.RecordAsync(context, session, tkt.PNR, ct).ConfigureAwait(false);
                return ActionStateEnum.Error;
            }

            return await OnDoWithEndAsync(resultData, book, session, context, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Same rule as for tickets, using the EMD's Pnr.
        /// </summary>
        protected override async Task<ActionStateEnum> OnDoEmdWithEndAsync(ActionResultAnswer resultData, GdsEmd emd, GdsBooking book, GdsSession session, DataContext context, CancellationToken ct)
        {
            if ( book == null )
            {
                await History.HistoryItemWriteRemarkActionNoBook.RecordAsync(context, session, emd.Pnr, ct).ConfigureAwait(false);
                return ActionStateEnum.Error;
            }

            return await OnDoWithEndAsync(resultData, book, session, context, ct).ConfigureAwait(false);
        }
    }
}
