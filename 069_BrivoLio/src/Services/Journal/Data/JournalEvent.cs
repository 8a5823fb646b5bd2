/*
 * Persists one journal entry about a change to an entity: its event type, entity id and name, old
 * and new values, and who saved it. The DbBackend attributes map properties to table columns,
 * while the DataContract attributes choose what is serialized, which leaves out OldValue and
 * NewValue. The static helpers build BackendParameter lists and pass them to ObjectFabric search
 * calls. GetEvents and GetEventsAsync share one parameter builder, and IsExist asks for at most
 * one row.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BelbeRix;

namespace BrivoLio.Services.Journal.Data
{
    [DataContract]
    [DbBackendTable]
    public class JournalEvent : PersistentObject
    {
        /// <summary>
        /// Passed as the last id to turn off the id cutoff in GetEventsParams, so that every
        /// matching event is returned.
        /// </summary>
        public const long AllVersions = long.MaxValue;

        public JournalEvent()
            : this(false)
        {
        }

        public JournalEvent(bool forEdit)
            : base(forEdit)
        {
        }

        #region Properties

        public override string Id
        {
            get => JournalEventId.ToString();
            // A null or blank id maps to 0, and other text goes through long.Parse, which throws
            // on non-numeric input.
            protected set => JournalEventId = value.IsNullOrWhiteSpace() ? 0 : long.Parse(value);
        }

        /// <summary>
        /// The database generates this key, and it is also the only column used by
        /// GetSelectParameters.
        /// </summary>
        [DataMember]
        [DbBackendColumn(IsKey = true, IsDbAutogenerate = true, Order = 0)]
        public long JournalEventId { get; set; }

        /// <summary>
        /// The enum is stored as its int value, which is why the queries below cast the event type
        /// to int.
        /// </summary>
        [DataMember]
        [DbBackendColumn(ConvertTo = typeof(int), Order = 1)]
        public JournalEventType EventType { get; set; }

        [DataMember]
        [DbBackendColumn(MaxLength=250, Order = 2)]
        public string? EntityId { get; set; }

        [DataMember]
        [DbBackendColumn(MaxLength=250, Order = 10)]
        public string? EntityName { get; set; }

        /// <summary>
        /// Without DataMember, this and NewValue are stored but not part of the data contract.
        /// </summary>
        [DbBackendColumn(Order = 3)]
        public string? OldValue { get; set; }

        [DbBackendColumn(Order = 4)]
        public string? NewValue { get; set; }

        [DataMember]
        [DbBackendColumn(MaxLength=50, Order = 5)]
        public string? LastSaveBy { get; set; }

        #endregion Properties

        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return [new BackendParameter(nameof(JournalEventId), JournalEventId, BackendParameterCompareEnum.EQ)];
        }

        /// <summary>
        /// XORs the stored fields together, including LastSave from the base class; EntityName is
        /// not part of the hash.
        /// </summary>
        public override int GetHashCode()
        {
            return JournalEventId.GetHashCode()
                   ^ EventType.GetHashCode()
                   ^ (EntityId?.GetHashCode() ?? 0)
                   ^ (OldValue?.GetHashCode() ?? 0)
                   ^ (NewValue?.GetHashCode() ?? 0)
                   ^ (LastSaveBy != null ? LastSaveBy.GetHashCode() : 0)
                   ^ LastSave.GetHashCode();
        }

        public override string ToString()
        {
            return $"[JournalEvent: EventType={EventType}, EntityId={EntityId}, LastSaveBy={LastSaveBy}, LastSave={LastSave}";
        }
        #region GetEvents

        public static List<JournalEvent> GetEvents(
            JournalEventType eventType,
            string entityId,
            long lastVersion,
            bool isReverse,
            DataContext context)
        {
            List<BackendParameter> searchParameters = GetEventsParams(eventType, entityId, lastVersion, isReverse);

            return ObjectFabric.SearchObjects<JournalEvent>(searchParameters, context, false);
        }

        public static async Task<List<JournalEvent>> GetEventsAsync(
            JournalEventType eventType,
            string entityId,
            long lastJournalEventId,
            bool isReverse,
            DataContext context,
            CancellationToken ct)
        {
            List<BackendParameter> searchParameters = GetEventsParams(eventType, entityId, lastJournalEventId, isReverse);

            return await ObjectFabric.SearchObjectsAsync<JournalEvent>(searchParameters, context, false, ct).ConfigureAwait(false);
        }

        private static List<BackendParameter> GetEventsParams(
            JournalEventType eventType,
            string entityId,
            long lastJournalEventId,
            bool isReverse)
        {
            List<BackendParameter> searchParameters =
            [
                new BackendParameter("eventType", (int)eventType, BackendParameterCompareEnum.EQ),
                new BackendParameter("entityId", entityId, BackendParameterCompareEnum.EQ)
            ];

            // Results are ordered by LastSave, not by JournalEventId, even though the cutoff below
            // filters on the id.
            string sortParam = isReverse ? "DESC" : "ASC";

            searchParameters.Add(new BackendParameter("LastSave", sortParam, BackendParameterCompareEnum.Order));

            // Supports paging from a known event: with lastJournalEventId 50 and isReverse true,
            // only events with ids below 50 come back, newest LastSave first; with isReverse
            // false, only ids above 50 come back, oldest first.
            if (lastJournalEventId != AllVersions)
            {
                BackendParameterCompareEnum compareSort = isReverse ? BackendParameterCompareEnum.LT : BackendParameterCompareEnum.GT;

                searchParameters.Add(new BackendParameter(nameof(JournalEventId), lastJournalEventId, compareSort));
            }
            
            return searchParameters;
        }

        /// <summary>
        /// The Top parameter with value 1 limits the search to a single row, which is enough to
        /// answer whether any event exists for this type and entity.
        /// </summary>
        public static bool IsExist(JournalEventType eventType, string entityId, DataContext context)
        {
            List<BackendParameter> searchParameters =
            [
                new BackendParameter("eventType", (int)eventType, BackendParameterCompareEnum.EQ),
                new BackendParameter("entityId", entityId, BackendParameterCompareEnum.EQ),
                new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
            ];
            var list = ObjectFabric.SearchObjects<JournalEvent>(searchParameters, context, false);

            // A null result from the search is treated as no events.
            return (list != null) && (list.Count > 0);
        }

        #endregion GetEvents
    }
}
