/*
 * Records and renders the history error raised when the item being processed cannot be loaded for
 * the time being. Record stores the scheme identity, the item id and type name, and the error
 * text. The error signature and the title are the same fixed sentence. ShowDetails builds "Error
 * on loading of", followed by the item and then the error text.
 */
namespace EVDEFEN.Travel.Processor.History
{
    using System;
    using System.Text;
    using BrivoLio;
    using EVDEFEN.Processor.History;
    using EVDEFEN.Processor.WF;
    using BrivoLio.History;
    using EVDEFEN.Travel.DataFabric;

    /// <summary>
    /// Represents history item for case processor returns transient error.
    /// </summary>
    public class HistoryItemMainItemTempError : HistoryItemBase
    {
        /// <summary>Id of history item.</summary>
        private const int Id = 1014;

        /// <summary>Class of history item.</summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        /// <summary>Initializes a new instance of the <see cref="HistoryItemMainItemTempError"/> class.</summary>
        public HistoryItemMainItemTempError()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record history event.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="instance">Scheme instance.</param>
        /// <param name="error">A string variable containing error details.</param>
        /// <returns>New history event.</returns>
        public static HistoryEvent Record(DataContext context, SchemeInstance instance, string error)
        {
            // A missing scheme is stored as a null name, version -1 and Guid.Empty.
            Scheme scheme = instance.GetScheme(context);

            // The id goes to ItemId, not MainItemId, so these events are rendered by the ItemId
            // branch of ShowDetails.
            return Record(
                context, Id, ItemClass, null,
                new Data()
                {
                    SchemeName = scheme?.Name,
                    SchemeVersion = scheme?.VersionNumber ?? -1,
                    SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
                    ItemId = instance.MainItemId,
                    ItemType = instance.MainItemTypeName,
                    Error = error
                });
        }

        /// <inheritdoc/>
        protected override string OnGetErrorSignature(HistoryEvent historyEvent)
        {
            // The signature is the same fixed text as the title and does not depend on the stored
            // data.
            return "The item being processed cannot be loaded temporarily.";
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            return "The item being processed cannot be loaded temporarily.";
        }

        /// <inheritdoc/>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);

            if (data == null)
                return null;

            StringBuilder sb = new StringBuilder("Error on loading of ");
            // A stored MainItemId takes priority over ItemId.
            if (data.MainItemId != null)
            {
                Type itemType = null;
                // A whitespace-only MainItemId is not parsed and is shown as stored.
                var itemId = string.IsNullOrWhiteSpace(data.MainItemId) ? null : ObjectFabric.ParseFullId(data.MainItemId, out itemType, out var b);
                if (itemId != null && typeof(GdsBooking) == itemType)
                {
                    GdsBooking.DecodeId(itemId, out var pnr, out var createDate, out var pcc, out var recordLocator);
                    // Example: "Error on loading of reservation <pnr>@<pcc>:<locator>"; the
                    // locator part is dropped when blank.
                    sb.Append("reservation ").Append(pnr).Append('@').Append(pcc.ToString());
                    if (!string.IsNullOrWhiteSpace(recordLocator))
                        sb.Append(':').Append(recordLocator);
                }
                else
                {
                    sb.Append(data.MainItemId);
                }
            }
            else if (data.ItemId != null)
            {
                // Booking detection here is a substring match on the stored type name, and the raw
                // ItemId is decoded directly.
                if (data.ItemType?.Contains(nameof(GdsBooking)) ?? false)
                {
                    GdsBooking.DecodeId(data.ItemId, out var pnr, out var createDate, out var pcc, out var recordLocator);
                    sb.Append("reservation ").Append(pnr).Append('@').Append(pcc.ToString());
                    if (!string.IsNullOrWhiteSpace(recordLocator))
                        sb.Append(':').Append(recordLocator);
                }
                else
                {
                    sb.Append(data.ItemId);
                }
            }


            // The error goes on a new line and is skipped when blank; if both ids were null, the
            // text is only the prefix plus this error.
            if (!string.IsNullOrWhiteSpace(data.Error))
                sb.AppendLine().Append(data.Error);

            return sb.ToString();
        }

        /// <summary>
        /// Serialized payload written by Record and read back by ShowDetails.
        /// </summary>
        public class Data
        {
            public string SchemeName { get; set; }
            public int SchemeVersion { get; set; }
            public Guid SchemeGuid { get; set; }
            public string MainItemId { get; set; }
            public string ItemId { get; set; }
            public string ItemType { get; set; }
            public string Error { get; set; }
        }
    }
}
