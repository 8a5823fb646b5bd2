using System.Data;
using System.Data.Common;
using BrivoLio.Services.Data;
using BrivoLio.Tags;
using BrivoLio.Tags.Data;

namespace BrivoLio.Services.Tags
{
    /// <summary>
    /// The tags put on entities (tickets, bookings, carriers...): reading them, the entities that
    /// bear a tag, and setting or removing tags as the users ask.
    /// </summary>
    public static class EntityTagService
    {
        private const string Columns = "EntityTagId, EntityType, EntityId, TagId, Created, Creator, SystemCreator";

        // A tag stands on the entity at a moment when it was created by then and not yet deleted.
        private const string LiveAtMoment = " and Created <= @moment and (Deleted is null or Deleted > @moment)";

        /// <summary>
        /// The tags that stood on the entity at the given moment (UTC); with withDeleted also the
        /// ones removed since.
        /// </summary>
        public static Task<List<EntityTag>> GetEntityTagsAsync(DataContext context, EntityType entityType, string entityId, DateTime moment,
            CancellationToken ct, bool withDeleted = false)
            => EntityTag.GetEntityTagsAsync(context, entityType, entityId, moment, ct, withDeleted);

        /// <summary>
        /// The tags that stood on the entity at the given moment (UTC); with withDeleted also the
        /// ones removed since.
        /// </summary>
        public static IList<EntityTag> GetEntityTags(DataContext context, EntityType entityType, string entityId, DateTime moment, bool withDeleted = false)
        {
            var sql = "select " + Columns + " from EntityTag where EntityType = @type and EntityId = @id"
                + (withDeleted ? " and Created <= @moment" : LiveAtMoment) + " order by Created";
            return Read(context, sql, cmd =>
            {
                AddParameter(cmd, "@type", (int)entityType);
                AddParameter(cmd, "@id", entityId);
                AddParameter(cmd, "@moment", moment);
            });
        }

        /// <summary>
        /// The entity tags of the given tag (so the entities that bore it) at the moment, oldest
        /// first; at most limit of them, limit 0 meaning all.
        /// </summary>
        public static IList<EntityTag> GetEntityTags(DataContext context, EntityType entityType, int tagId, DateTime moment, bool withDeleted = false, int limit = 0)
        {
            var sql = "select " + Columns + " from EntityTag where EntityType = @type and TagId = @tagId"
                + (withDeleted ? " and Created <= @moment" : LiveAtMoment) + " order by Created"
                + (limit > 0 ? " limit @limit" : "");
            return Read(context, sql, cmd =>
            {
                AddParameter(cmd, "@type", (int)entityType);
                AddParameter(cmd, "@tagId", tagId);
                AddParameter(cmd, "@moment", moment);
                if (limit > 0) AddParameter(cmd, "@limit", limit);
            });
        }

        /// <summary>
        /// How many entities bore the given tag at the moment.
        /// </summary>
        public static long GetEntityTagCount(DataContext context, EntityType entityType, int tagId, DateTime moment, bool withDeleted = false)
        {
            var connection = DatabaseHelper.GetDbConnection(context);
            using var cmd = connection.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "select count(*) from EntityTag where EntityType = @type and TagId = @tagId"
                + (withDeleted ? " and Created <= @moment" : LiveAtMoment);
            AddParameter(cmd, "@type", (int)entityType);
            AddParameter(cmd, "@tagId", tagId);
            AddParameter(cmd, "@moment", moment);
            return Convert.ToInt64(cmd.ExecuteScalar());
        }

        /// <summary>
        /// Whether one of the given tags (all live tags of the type when none are given) stands on
        /// the entity at the moment.
        /// </summary>
        public static bool IsEntityTagged(DataContext context, EntityType entityType, string entityId, DateTime moment, IList<Tag> tags = null)
        {
            var tagIds = (tags ?? GetTags(entityType)).Select(n => n.Id).ToHashSet();
            return GetEntityTags(context, entityType, entityId, moment).Any(n => tagIds.Contains(n.TagId));
        }

        /// <summary>
        /// The live tags of the entity type, from its tag collection.
        /// </summary>
        public static IList<Tag> GetTags(EntityType entityType) => EntityTag.GetTagCollection(entityType).Tags;

        /// <summary>
        /// Removes every tag from the entity (marked deleted by the user).
        /// </summary>
        public static void DeleteEntityTags(DataContext context, EntityType entityType, string entityId, string userName)
        {
            var connection = DatabaseHelper.GetDbConnection(context);
            using var cmd = connection.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "update EntityTag set Deleted = @now, DeletedBy = @author where EntityType = @type and EntityId = @id and Deleted is null";
            AddParameter(cmd, "@now", DateTime.UtcNow);
            AddParameter(cmd, "@author", userName);
            AddParameter(cmd, "@type", (int)entityType);
            AddParameter(cmd, "@id", entityId);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Takes the tags deleted from the tag collection off every entity that bears them.
        /// </summary>
        public static void CleanDeletedTags(IList<Tag> deletedTags, EntityType entityType, string userName, DataContext context)
        {
            var ids = deletedTags?.Select(n => n.Id).Distinct().ToList();
            if (ids == null || ids.Count == 0)
                return;
            var connection = DatabaseHelper.GetDbConnection(context);
            using var cmd = connection.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = EntityTagSqlCreator.GetMarkAsDeletedSql(ids, entityType, userName);
            cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// Applies the users' tag actions to each entity: a tag whose state is true is put on it
        /// (once), one whose state is false taken off, one without state left as it is. Returns
        /// each entity's tags afterwards, named from the given tags (all live tags of the type when
        /// none are given). The tags are put and taken by the user, not by the system, so
        /// autoCreateRelatedTypeCard changes nothing here: no related cards are kept for tags.
        /// </summary>
        public static IList<(string entityId, IList<EntityTagDto> tagList)> ApplyTagActions(IEnumerable<TagAction> tagActions, EntityType entityType,
            IEnumerable<string> entityIdList, string userName, bool autoCreateRelatedTypeCard, IList<Tag> tags = null)
        {
            tags ??= GetTags(entityType);
            var actions = (tagActions ?? []).Where(n => n.State.HasValue).ToList();
            var result = new List<(string entityId, IList<EntityTagDto> tagList)>();
            using var context = new DataContext();
            foreach (var entityId in (entityIdList ?? []).Where(n => !string.IsNullOrWhiteSpace(n)).Distinct())
            {
                var now = DateTime.UtcNow;
                var current = GetEntityTags(context, entityType, entityId, now);
                foreach (var action in actions)
                {
                    var stands = current.Any(n => n.TagId == action.TagId);
                    if (action.State == true && !stands)
                        AddTag(context, entityType, entityId, action.TagId, userName, now);
                    else if (action.State == false && stands)
                        RemoveTag(context, entityType, entityId, action.TagId, userName, now);
                }
                var after = GetEntityTags(context, entityType, entityId, DateTime.UtcNow);
                result.Add((entityId, after.Select(n => new EntityTagDto(n, tags)).ToList()));
            }
            return result;
        }

        private static void AddTag(DataContext context, EntityType entityType, string entityId, int tagId, string userName, DateTime now)
        {
            var connection = DatabaseHelper.GetDbConnection(context);
            using var cmd = connection.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "insert into EntityTag (EntityType, EntityId, TagId, Created, Creator, SystemCreator) values (@type, @id, @tagId, @created, @creator, @system)";
            AddParameter(cmd, "@type", (int)entityType);
            AddParameter(cmd, "@id", entityId);
            AddParameter(cmd, "@tagId", tagId);
            AddParameter(cmd, "@created", now);
            AddParameter(cmd, "@creator", userName);
            AddParameter(cmd, "@system", false);
            cmd.ExecuteNonQuery();
        }

        private static void RemoveTag(DataContext context, EntityType entityType, string entityId, int tagId, string userName, DateTime now)
        {
            var connection = DatabaseHelper.GetDbConnection(context);
            using var cmd = connection.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = "update EntityTag set Deleted = @now, DeletedBy = @author where EntityType = @type and EntityId = @id and TagId = @tagId and Deleted is null";
            AddParameter(cmd, "@now", now);
            AddParameter(cmd, "@author", userName);
            AddParameter(cmd, "@type", (int)entityType);
            AddParameter(cmd, "@id", entityId);
            AddParameter(cmd, "@tagId", tagId);
            cmd.ExecuteNonQuery();
        }

        private static List<EntityTag> Read(DataContext context, string sql, Action<DbCommand> addParameters)
        {
            var connection = DatabaseHelper.GetDbConnection(context);
            using var cmd = connection.CreateCommand();
            cmd.CommandType = CommandType.Text;
            cmd.CommandText = sql;
            addParameters(cmd);
            using var reader = cmd.ExecuteReader();
            var result = new List<EntityTag>();
            while (reader.Read())
            {
                result.Add(new EntityTag
                {
                    EntityTagId = reader.GetInt64(0),
                    EntityType = (EntityType)reader.GetInt32(1),
                    EntityId = reader.IsDBNull(2) ? null : reader.GetString(2),
                    TagId = reader.GetInt32(3),
                    Created = reader.GetDateTime(4),
                    Creator = reader.IsDBNull(5) ? null : reader.GetString(5),
                    SystemCreator = reader.IsDBNull(6) ? null : reader.GetBoolean(6),
                });
            }
            return result;
        }

        private static void AddParameter(DbCommand cmd, string name, object value)
        {
            var p = cmd.CreateParameter();
            p.ParameterName = name;
            p.Value = value ?? DBNull.Value;
            cmd.Parameters.Add(p);
        }
    }
}
