/*
 * Records and renders the history error raised when a scheme instance's main item is in a
 * non-synchronized state. Record copies the item id and type name from the instance, and the sync
 * state and last sync error from the database object, into Data. ShowDetails builds a plain-text
 * message from that Data. ShowHtmlDetails builds the same message as an HTML paragraph, with the
 * state emphasized and the error on its own styled line.
 */
namespace EVDEFEN.Travel.Processor.History
{
    using System;
    using System.Text;
    using BrivoLio;
    using EVDEFEN.Processor.History;
    using EVDEFEN.Processor.WF;
    using BrivoLio.History;
    using BelbeRix.HtmlHistory;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.DataFabric.Gds;

    /// <summary>
    /// Represents history item for case processor error during synchronization.
    /// </summary>
    public class HistoryItemMainItemSyncError : HistoryItemBase
    {
        /// <summary>Id of history item.</summary>
        private const int Id = 1018;

        /// <summary>Class of history item.</summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        /// <summary>Initializes a new instance of the <see cref="HistoryItemMainItemSyncError"/> class.</summary>
        public HistoryItemMainItemSyncError()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record history event.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="instance">Scheme instance.</param>
        /// <param name="dualObject">Database object.</param>
        /// <returns>New history event.</returns>
        public static HistoryEvent Record(DataContext context, SchemeInstance instance, IDualObject dualObject)
        {
            // No scheme is looked up here; the payload carries only item and sync details, and
            // MainItemId is left unset.
            return Record(
                context, Id, ItemClass, null, 
                new Data()
                { 
                    ItemId = instance.MainItemId,
                    ItemType = instance.MainItemTypeName,
                    SyncState = dualObject.SyncState,
                    SyncError = dualObject.LastSyncError
                });
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "Synchronization problem.";
        }

        /// <inheritdoc/>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            // Missing stored data yields null rather than a generic message.
            Data data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            StringBuilder sb = new StringBuilder();
            // MainItemId is tried first; events written by Record fill ItemId and ItemType
            // instead, so they take the next branch.
            if (!string.IsNullOrWhiteSpace(data.MainItemId))
            {
                // The type is read from the full id itself; the third output is not used.
                var id = ObjectFabric.ParseFullId(data.MainItemId, out var itemType, out var b);
                if (id != null && typeof(GdsBooking) == itemType)
                {
                    GdsBooking.DecodeId(id, out var pnr, out var createDate, out var pcc, out var recordLocator);
                    // Example: a booking id decoded to pnr P, pcc C and locator L renders as
                    // "Reservation P@C:L".
                    sb.Append("Reservation ").Append(pnr).Append('@').Append(pcc.ToString());
                    if (!string.IsNullOrWhiteSpace(recordLocator))
                        sb.Append(':').Append(recordLocator);
                }
                else
                {
                    sb.Append("Processing item ").Append(data.MainItemId);
                }
            }
            else if (data.ItemId != null)
            {
                // Here the type comes from a substring match on the stored type name, and the raw
                // ItemId is decoded directly.
                if (data.ItemType?.Contains(nameof(GdsBooking)) ?? false)
                {
                    GdsBooking.DecodeId(data.ItemId, out var pnr, out var createDate, out var pcc, out var recordLocator);
                    sb.Append("Reservation ").Append(pnr).Append('@').Append(pcc.ToString());
                    if (!string.IsNullOrWhiteSpace(recordLocator))
                        sb.Append(':').Append(recordLocator);
                }
                else
                {
                    sb.Append("Processing item ").Append(data.ItemId);
                }
            }
            else
            {
                // Reached only when both ids are null, so nothing follows "Processing item ".
                sb.Append("Processing item ").Append(data.ItemId);
            }

            // The state enum is written in its default string form here, while ShowHtmlDetails
            // uses ToHumanString.
            sb.Append(" has non-synchronized state ").Append(data.SyncState).AppendLine(".");
            if (!string.IsNullOrWhiteSpace(data.SyncError))
                sb.Append(data.SyncError);

            return sb.ToString();
        }

        /// <inheritdoc/>
        public override string ShowHtmlDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            StringBuilder sb = new StringBuilder();
            // The paragraph opened here wraps the item sentence and the state, and is closed
            // before the error line is added.
            HistoryHtmlStringBuilderHelper.ParagraphStart(sb, 0, HistoryHtmlStyleEnum.Plain);
            if (!string.IsNullOrWhiteSpace(data.MainItemId))
            {
                var id = ObjectFabric.ParseFullId(data.MainItemId, out var itemType, out var b);
                if (id != null && typeof(GdsBooking) == itemType)
                {
                    GdsBooking.DecodeId(id, out var pnr, out var createDate, out var pcc, out var recordLocator);
                    sb.Append("Reservation ").Append(pnr).Append('@').Append(pcc.ToString());
                    // In this branch the pcc name and a space come before the locator, whereas the
                    // ItemId branch below uses ':'.
                    if (!string.IsNullOrWhiteSpace(recordLocator))
                        sb.Append(GdsSession.PccName(pcc)).Append(' ').Append(recordLocator);
                }
                else
                {
                    sb.Append("Processing item ").Append(data.MainItemId);
                }
            }
            else if (data.ItemId != null)
            {
                if (data.ItemType?.Contains(nameof(GdsBooking)) ?? false)
                {
                    GdsBooking.DecodeId(data.ItemId, out var pnr, out var createDate, out var pcc, out var recordLocator);
                    sb.Append("Reservation ").Append(pnr).Append('@').Append(pcc.ToString());
                    if (!string.IsNullOrWhiteSpace(recordLocator))
                        sb.Append(':').Append(recordLocator);
                }
                else
                {
                    sb.Append("Processing item ").Append(data.ItemId);
                }
            }
            else
            {
                sb.Append("Processing item ").Append(data.ItemId);
            }

            // The state is written in emphasis style and ends the paragraph's sentence with a
            // period and a line break.
            HistoryHtmlStringBuilderHelper.Text(sb.Append(" has non-synchronized state: "), HistoryHtmlStyleEnum.Emphasis, data.SyncState.ToHumanString()).AppendLine(".");

            HistoryHtmlStringBuilderHelper.ParagraphEnd(sb);

            // The sync error goes outside the paragraph, as a separate line in error style, and
            // only when it is not blank.
            if (!string.IsNullOrWhiteSpace(data.SyncError))
                HistoryHtmlStringBuilderHelper.Line(sb, data.SyncError, 0, HistoryHtmlStyleEnum.Error);

            return sb.ToString();
        }

        /// <summary>
        /// Serialized payload; SyncState holds the state captured from the database object when the
        /// event was recorded.
        /// </summary>
        public class Data
        {
            public string MainItemId { get; set; }
            public string ItemId { get; set; }
            public string ItemType { get; set; }
            public SyncStateEnum SyncState { get; set; }
            public string SyncError { get; set; }
        }
    }
}
