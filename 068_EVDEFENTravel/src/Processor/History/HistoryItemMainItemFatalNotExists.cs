/*
 * Records and renders the history error raised when the main item of a scheme instance no longer
 * exists. Record saves the scheme identity, the item id and type name, a booking flag from the
 * caller and any synchronization error. ShowTitle uses that flag to pick a PNR-specific title.
 * ShowDetails rebuilds either a booking sentence or a generic sentence from the stored id.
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

    /// <summary>
    /// Represents history item for case processor returns fatal after exists missing.
    /// </summary>
    public class HistoryItemMainItemFatalNotExists : HistoryItemBase
    {
        /// <summary>Id of history item.</summary>
        private const int Id = 1041;

        /// <summary>Class of history item.</summary>
        private const WorkHistoryItemClassEnum ItemClass = WorkHistoryItemClassEnum.Error;

        /// <summary>Initializes a new instance of the <see cref="HistoryItemMainItemFatalNotExists"/> class.</summary>
        public HistoryItemMainItemFatalNotExists()
            : base(Id, ItemClass)
        {
        }

        /// <summary>
        /// Record history event.
        /// </summary>
        /// <param name="context">Data context.</param>
        /// <param name="instance">Scheme instance.</param>
        /// <param name="isGdsBooking">Indicates if type name of instance bussiness item is GdsBooking.</param>
        /// <param name="syncError">Error occured during synchronization of dual object.</param>
        /// <returns>New history event.</returns>
        public static HistoryEvent Record(DataContext context, SchemeInstance instance, bool? isGdsBooking, string syncError)
        {
            // A missing scheme is stored as a null name, version -1 and Guid.Empty.
            Scheme scheme = instance.GetScheme(context);

            return Record(
                context, Id, ItemClass, null,
                new Data()
                {
                    SchemeName = scheme?.Name,
                    SchemeVersion = scheme?.VersionNumber ?? -1,
                    SchemeGuid = scheme?.SchemeGuid ?? Guid.Empty,
                    MainItemId = instance.MainItemId,
                    MainItemTypeName = instance.MainItemTypeName,
                    IsGdsBooking = isGdsBooking,
                    SyncError = syncError
                });
        }

        /// <inheritdoc/>
        public override string ShowTitle(DataContext context, HistoryEvent historyEvent)
        {
            Data data = GetData<Data>(historyEvent);
            // Only a stored flag of true gives the PNR title; missing data or a null flag gives
            // the generic one.
            return data != null && data.IsGdsBooking.GetValueOrDefault() ? $"PNR does not exist." : $"Processing item does not exist.";
        }

        /// <inheritdoc/>
        public override string ShowDetails(DataContext context, HistoryEvent historyEvent)
        {
            StringBuilder sb = new StringBuilder();
            Data data = GetData<Data>(historyEvent);
            if (data == null)
                return null;

            Type itemType = null;
            string id = null;
            // The id is parsed only when it contains '|', so a bare id never reaches ParseFullId
            // and id stays null.
            if (!string.IsNullOrWhiteSpace(data.MainItemId) && data.MainItemId.Contains('|'))
            {
                id = ObjectFabric.ParseFullId(data.MainItemId, out itemType, out var _);
            }

            // A stored type name equal to GdsBooking's short name forces the booking type even if
            // parsing gave another, but the booking sentence still needs a parsed id.
            if (data.MainItemTypeName == DiagnosticHelper.AssemblyQualifiedShortName(typeof(GdsBooking)))
            {
                itemType = typeof(GdsBooking);
            }

            if (id != null && typeof(GdsBooking) == itemType)
            {
                GdsBooking.DecodeId(id, out var pnr, out var createDate, out var pcc, out var recordLocator);
                // Example: "Reservation <pnr> does not exist in the <pcc>:<locator> and cannot be
                // processed."; the locator part is dropped when blank.
                sb.Append("Reservation ").Append(pnr).Append(" does not exist in the ").Append(pcc.ToString());
                if (!string.IsNullOrWhiteSpace(recordLocator))
                    sb.Append(':').Append(recordLocator);

                sb.Append(" and cannot be processed.");
            }
            else
            {
                // An unparsed or non-booking id is shown as stored, which gives empty text in its
                // place when MainItemId is null.
                sb.AppendFormat("Processing item {0} does not exist and cannot be processed.", data.MainItemId);
            }

            // Any non-null error, even an empty one, starts a new line after the sentence.
            if (data.SyncError != null)
            {
                sb.AppendLine();
                sb.Append(data.SyncError);
            }

            return sb.ToString();

        }

        /// <summary>
        /// Serialized payload written by Record and read back by ShowTitle and ShowDetails.
        /// </summary>
        public class Data
        {
            public string SchemeName { get; set; }
            public int SchemeVersion { get; set; }
            public Guid SchemeGuid { get; set; }
            public string MainItemId { get; set; }
            public string MainItemTypeName { get; set; }
            public bool? IsGdsBooking { get; set; }
            public string SyncError { get; set; }
        }
    }
}
