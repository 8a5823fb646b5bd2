using System.Data;

namespace BrivoLio.Tags
{
    /// <summary>
    /// A tag put on one entity (ticket, booking, ...): which tag, when and by whom; SystemCreator
    /// marks tags set by the system rather than a person.
    /// </summary>
    public class EntityTag
    {
        public long EntityTagId { get; set; }
        public EntityType EntityType { get; set; }
        public string EntityId { get; set; }
        public int TagId { get; set; }
        public DateTime Created { get; set; }
        public string Creator { get; set; }
        public bool? SystemCreator { get; set; }

        private const string Columns = "EntityTagId, EntityType, EntityId, TagId, Created, Creator, SystemCreator";

        // A tag stands on the entity at a moment when it was created by then and not yet deleted.
        private const string LiveAtMomentSql =
            "select " + Columns + " from EntityTag where EntityType = @type and EntityId = @id" +
            " and Created <= @moment and (Deleted is null or Deleted > @moment) order by Created";

        private const string AllSql =
            "select " + Columns + " from EntityTag where EntityType = @type and EntityId = @id and Created <= @moment order by Created";

        /// <summary>
        /// The tags that stood on the entity at the given moment (UTC).
        /// </summary>
        public static IList<EntityTag> GetEntityTags(DataContext context, EntityType entityType, string entityId, DateTime moment)
        {
            var connection = DatabaseHelper.GetDbConnection(context);
            using var cmd = CreateCommand(connection, LiveAtMomentSql, entityType, entityId);
            AddParameter(cmd, "@moment", moment);
            using var reader = cmd.ExecuteReader();
            var result = new List<EntityTag>();
            while (reader.Read()) result.Add(Read(reader));
            return result;
        }

        /// <summary>
        /// The tags that stood on the entity at the given moment (UTC); with withDeleted also the
        /// ones removed since they were set.
        /// </summary>
        public static async Task<List<EntityTag>> GetEntityTagsAsync(DataContext context, EntityType entityType, string entityId, DateTime moment,
            CancellationToken ct, bool withDeleted = false)
        {
            var connection = await DatabaseHelper.GetDbConnectionAsync(context, ct).ConfigureAwait(false);
            await using var cmd = CreateCommand(connection, withDeleted ? AllSql : LiveAtMomentSql, entityType, entityId);
            AddParameter(cmd, "@moment", moment);
            await using var reader = await cmd.ExecuteReaderAsync(ct).ConfigureAwait(false);
            var result = new List<EntityTag>();
            while (await reader.ReadAsync(ct).ConfigureAwait(false)) result.Add(Read(reader));
            return result;
        }

        /// <summary>
        /// Puts the tag on the entity; a tag that already stands there is returned as it is.
        /// </summary>
        public static async Task<EntityTag> SetEntityTagAsync(DataContext context, string entityId, EntityType entityType, int tagId, string author,
            bool systemCreator, CancellationToken ct)
        {
            var now = DateTime.UtcNow;
            var existing = (await GetEntityTagsAsync(context, entityType, entityId, now, ct).ConfigureAwait(false))
                .FirstOrDefault(n => n.TagId == tagId);
            if (existing != null) return existing;

            var entityTag = new EntityTag
            {
                EntityType = entityType,
                EntityId = entityId,
                TagId = tagId,
                Created = now,
                Creator = author,
                SystemCreator = systemCreator,
            };

            var connection = await DatabaseHelper.GetDbConnectionAsync(context, ct).ConfigureAwait(false);
            await using var cmd = CreateCommand(connection,
                "insert into EntityTag (EntityType, EntityId, TagId, Created, Creator, SystemCreator)" +
                " values (@type, @id, @tagId, @created, @creator, @system) returning EntityTagId",
                entityType, entityId);
            AddParameter(cmd, "@tagId", tagId);
            AddParameter(cmd, "@created", now);
            AddParameter(cmd, "@creator", author);
            AddParameter(cmd, "@system", systemCreator);
            entityTag.EntityTagId = Convert.ToInt64(await cmd.ExecuteScalarAsync(ct).ConfigureAwait(false));
            return entityTag;
        }

        /// <summary>
        /// Marks the tag deleted on the entity; false when it did not stand there.
        /// </summary>
        public static async Task<bool> RemoveEntityTagAsync(DataContext context, string entityId, EntityType entityType, int tagId, string author,
            CancellationToken ct)
        {
            var connection = await DatabaseHelper.GetDbConnectionAsync(context, ct).ConfigureAwait(false);
            await using var cmd = CreateCommand(connection,
                "update EntityTag set Deleted = @now, DeletedBy = @author" +
                " where EntityType = @type and EntityId = @id and TagId = @tagId and Deleted is null",
                entityType, entityId);
            AddParameter(cmd, "@now", DateTime.UtcNow);
            AddParameter(cmd, "@author", author);
            AddParameter(cmd, "@tagId", tagId);
            return await cmd.ExecuteNonQueryAsync(ct).ConfigureAwait(false) > 0;
        }

        /// <summary>
        /// The line the tag types page shows under an entity type's tags.
        /// </summary>
        public static string GetTagDescription(EntityType entityType) =>
            $"Tags put on {entityType.ToHumanString().ToLowerInvariant()} records.";

        /// <summary>
        /// The stored tag collection of an entity type. EMD tags are document tags, kept with the
        /// ticket tags (the folders share the "Document tags" label).
        /// </summary>
        public static TagCollection GetTagCollection(EntityType entityType)
        {
            return entityType switch
            {
                EntityType.Ticket or EntityType.EMD => DashboardSettings.TicketTags,
                EntityType.UnusedTicket => DashboardSettings.UnusedTicketTags,
                EntityType.SchemeInstance => DashboardSettings.Tags,
                EntityType.Carrier => DashboardSettings.CarrierTags,
                EntityType.Booking => DashboardSettings.BookingTags,
                EntityType.RefundRuleset => DashboardSettings.RefundRulesetTags,
                _ => throw new ArgumentOutOfRangeException(nameof(entityType), entityType, "No tag collection for this entity type."),
            };
        }

        /// <summary>
        /// Saves the tag collection of an entity type (the counterpart of GetTagCollection).
        /// </summary>
        public static void SetTagCollection(EntityType entityType, TagCollection tagCollection)
        {
            switch (entityType)
            {
                case EntityType.Ticket or EntityType.EMD: DashboardSettings.TicketTags = (TicketTagCollection)tagCollection; break;
                case EntityType.UnusedTicket: DashboardSettings.UnusedTicketTags = (UnusedTicketTagCollection)tagCollection; break;
                case EntityType.SchemeInstance: DashboardSettings.Tags = (SchemeInstanceTagCollection)tagCollection; break;
                case EntityType.Carrier: DashboardSettings.CarrierTags = (CarrierTagCollection)tagCollection; break;
                case EntityType.Booking: DashboardSettings.BookingTags = (BookingTagCollection)tagCollection; break;
                case EntityType.RefundRuleset: DashboardSettings.RefundRulesetTags = (RefundRulesetTagCollection)tagCollection; break;
                default: throw new ArgumentOutOfRangeException(nameof(entityType), entityType, "No tag collection for this entity type.");
            }
        }

        private static DbCommand CreateCommand(DbConnection connection, string sql, EntityType entityType, string entityId)
        {
            var cmd = connection.CreateCommand();
            cmd.CommandText = sql;
            cmd.CommandType = CommandType.Text;
            AddParameter(cmd, "@type", (int)entityType);
            AddParameter(cmd, "@id", entityId);
            return cmd;
        }

        private static void AddParameter(DbCommand cmd, string name, object value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = name;
            p.Value = value ?? DBNull.Value;
            cmd.Parameters.Add(p);
        }

        private static EntityTag Read(DbDataReader reader)
        {
            return new EntityTag
            {
                EntityTagId = reader.GetInt64(0),
                EntityType = (EntityType)reader.GetInt32(1),
                EntityId = reader.IsDBNull(2) ? null : reader.GetString(2),
                TagId = reader.GetInt32(3),
                Created = reader.GetDateTime(4),
                Creator = reader.IsDBNull(5) ? null : reader.GetString(5),
                SystemCreator = reader.IsDBNull(6) ? null : reader.GetBoolean(6),
            };
        }
    }
}
