/*
 * Records and renders the history error raised when processing of a scheme instance's main item
 * stops because the instance is already in a finalized state. Record takes a snapshot of the
 * scheme identity, the item id, any synchronization error and the purge flag, and puts it into a
 * Data object stored with the event. ShowDetails later reads that Data back and turns the stored
 * id into a readable sentence for a booking, ticket, EMD or other item. It then appends advice on
 * how to restart processing.
 */
namespace EVDEFEN.Travel.Processor.History
{
    using System;
    using System.Text;
    using BrivoLio;
    using EVDEFEN.Processor.History;
    using EVDEFEN.Processor.WF;
    using BrivoLio.History;
    using BelbeRix;
    using EVDEFEN.Travel.DataFabric;
    using EVDEFEN.Travel.DataFabric.Gds;

    /// <summary>
    /// Represents history item for case processor returns fatal after finalized.
    /// </summary>
    public class HistoryItemMainItemFatalFinalized : HistoryItemBase
    {
        /// <summary>Id of history item.</summary>
        private const int Id = 1017;

        /// <summary>Class of history item.</summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        /// <summary>Initializes a new instance of the <see cref="HistoryItemMainItemFatalFinalized"/> class.</summary>
        public HistoryItemMainItemFatalFinalized()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record history event.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="instance">Scheme instance.</param>
        /// <param name="syncError">Error occured during synchronization of dual object.</param>
        /// <param name="isPurged">Indicates if instance was purged.</param>
        /// <returns>New history event.</returns>
        public static HistoryEvent Record(DataContext context, SchemeInstance instance, string syncError, bool? isPurged)
        {
            // The scheme may be absent; the initializer below then stores a null name, version -1
            // and Guid.Empty instead of failing.
            Scheme scheme = instance.GetScheme(context);

            // Only MainItemId is filled here; ItemId and ItemType stay null, so events recorded by
            // this method take the MainItemId branch of ShowDetails whenever the instance has a
            // main item id.
            return Record(
                context, Id, ItemClass, null,
                new Data()
                {
                    SchemeName = scheme?.Name,
                    SchemeVersion = scheme?.VersionNumber ?? -1,
                    SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
                    MainItemId = instance.MainItemId,
                    SyncError = syncError,
                    IsPurged = isPurged
                });
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            // The title is fixed; all case-specific text comes from ShowDetails.
            return "Finalized state.";
        }

        /// <inheritdoc/>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);

            // Without stored data, the generic message ends with the same "Run now" advice as a
            // non-purged event.
            if (data == null)
                return "Processing could not be completed due to a finalized state.\nIt is possible that processing was started by mistake or that the data source" +
                    " provided incorrect information.\nTo force processing from the dashboard, select the applicable instance and press \"Run now\" button.";

            Type itemType = null;
            StringBuilder sb = new StringBuilder();
            // A synchronization error, when present, leads the text and is separated from the item
            // sentence by a blank line.
            if (!string.IsNullOrWhiteSpace(data.SyncError))
            {
                sb.AppendLine(data.SyncError).AppendLine();
            }

            if (data.MainItemId != null)
            {
                // ParseFullId splits the stored full id into the bare id and its type; the type
                // decides which decoder reads the id.
                var id = ObjectFabric.ParseFullId(data.MainItemId, out itemType, out var _);
                if (id != null && typeof(GdsBooking) == itemType)
                {
                    // Example: a booking with record locator L and a create date renders as "<pnr>
                    // reservation from <pcc>:L made on <date> is not being processed due to the
                    // finalized state."; the locator and date parts are left out when absent.
                    GdsBooking.DecodeId(id, out var pnr, out var createDate, out var pcc, out var recordLocator);
                    sb.Append(pnr).Append(" reservation from ").Append(pcc.ToString());
                    if (!string.IsNullOrWhiteSpace(recordLocator))
                        sb.Append(":").Append(recordLocator);

                    if (createDate != null)
                        sb.Append(" made on ").Append(createDate.Value.ToSmartString());

                    sb.AppendLine(" is not being processed due to the finalized state.");
                }
                else if (id != null && typeof(GdsTicket) == itemType)
                {
                    GdsTicket.DecodeId(id, out string ticketNumber);
                    sb.Append("Ticket ").Append(ticketNumber).AppendLine(" is not being processed due to the finalized state.");
                }
                else
                {
                    // An id that cannot be parsed, or whose type is neither booking nor ticket, is
                    // shown as stored.
                    sb.Append(data.MainItemId).AppendLine(" is not being processed due to the finalized state.");
                }
            }
            else if (data.ItemId != null)
            {
                // Type matching here is a substring test on the stored type name, checked in the
                // order booking, ticket, EMD; a null ItemType falls through to the plain-id
                // sentence.
                if (data.ItemType?.Contains(nameof(GdsBooking)) ?? false)
                {
                    GdsBooking.DecodeId(data.ItemId, out var pnr, out var createDate, out var pcc, out var recordLocator);
                    sb.Append(pnr).Append(" reservation from ").Append(pcc.ToString());
                    if (!string.IsNullOrWhiteSpace(recordLocator))
                        sb.Append(":").Append(recordLocator);

                    if (createDate != null)
                        sb.Append(" made on ").Append(createDate.Value.ToSmartString());

                    sb.AppendLine(" is not being processed due to the finalized state.");
                }
                else if (data.ItemType?.Contains(nameof(GdsTicket)) ?? false)
                {
                    GdsTicket.DecodeId(data.ItemId, out string ticketNumber);
                    sb.Append("Ticket ").Append(ticketNumber).AppendLine(" is not being processed due to the finalized state.");
                }
                else if (data.ItemType?.Contains(nameof(GdsEmd)) ?? false)
                {
                    // An EMD id decodes to a single number, which is returned rather than passed
                    // out.
                    var emdrNumber = GdsEmd.DecodeId(data.ItemId);
                    sb.Append("EMD ").Append(emdrNumber).AppendLine(" is not being processed due to the finalized state.");
                }
                else
                {
                    sb.Append(data.ItemId).AppendLine(" is not being processed due to the finalized state.");
                }
            }

            // These closing lines are written in every case, even when neither id is set.
            sb.AppendLine("It is possible that processing was started by mistake or that the data source provided incorrect information.");
            // A purged instance cannot be rerun, so the advice switches to creating a new
            // instance; a null flag counts as not purged.
            sb.AppendLine(data.IsPurged.GetValueOrDefault() ?
                "For processing, you need to create a new instance. Use the \"Ingest\" button, or another method of starting according to the scheme." :
                "To force processing from the dashboard, select the applicable instance and press \"Run now\" button.");
            return sb.ToString();
        }

        /// <summary>
        /// Serialized payload of the event; ShowDetails reads ItemId and ItemType, but Record does
        /// not set them.
        /// </summary>
        public class Data
        {
            public string SchemeName { get; set; }
            public int SchemeVersion { get; set; }
            public Guid SchemeGuid { get; set; }
            public string MainItemId { get; set; }
            public string SyncError { get; set; }
            public bool? IsPurged { get; set; }
            public string ItemId { get; set; }
            public string ItemType { get; set; }
        }
    }
}
