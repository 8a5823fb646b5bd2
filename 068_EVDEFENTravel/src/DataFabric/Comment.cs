/*
 * Persists a comment attached to another entity, identified by an EntityType and EntityId pair, as
 * a row in the Comment table with a database-generated key. GetComment loads one comment by key
 * through ObjectFabric, and the two list methods run the same search for one entity's comments.
 * That search filters on type, id and a null Deleted value and orders by creation time. Equality
 * and hashing cover the stored columns except Deleted, with Created compared at millisecond
 * precision.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
    [DataContract]
    [DbBackendTable("Comment")]
    public class Comment : PersistentObject
    {
        public Comment() : this(false) { }
        public Comment(bool forEdit) : base(forEdit)
        {
            // Stamps a new instance with the current UTC time; the parameterless constructor
            // chains here, so both paths set Created.
            Created = DateTime.UtcNow;
        }

        public override string Id
        {
            get
            {
                return CommentId.ToString();
            }
            protected set
            {
                // A blank Id maps to key 0. Any other text must parse as a long, so "12" sets
                // CommentId 12 and "abc" makes long.Parse throw.
                CommentId = value.IsNullOrWhiteSpace() ? 0 : long.Parse(value);
            }
        }

        /// <summary>
        /// The table name is ignored; the key column CommentId alone selects the row.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var retVal = new List<BackendParameter>();

            retVal.Add(new BackendParameter("CommentId", CommentId));
            return retVal;
        }
        
        [DataMember]
        [DbBackendColumn(IsKey = true, IsDbAutogenerate = true, Order = 0)]
        public long CommentId { get; set; }

        /// <summary>
        /// Created is the third column of idx_1, after EntityType and EntityId, which matches the
        /// filter and sort used by the list methods.
        /// </summary>
        [DataMember]
        [DbBackendColumn(Order = 1)]
        [DbIndex("idx_1", 3)]
        public DateTime Created { get; set; }

        [DataMember]
        [DbBackendColumn(MaxLength = 255, Order = 2)]
        public string Creator { get; set; }

        /// <summary>
        /// Stored as an int column, which is why the list methods cast the enum to int when
        /// searching.
        /// </summary>
        [DataMember]
        [DbBackendColumn(ConvertTo = typeof(int), Order = 3)]
        [DbIndex("idx_1", 1)]
        public EntityType EntityType { get; set; }

        [DataMember]
        [DbBackendColumn(MaxLength = 50, Order = 4)]
        [DbIndex("idx_1", 2)]
        public string EntityId { get; set; }

        [DataMember]
        [DbBackendColumn(IsCaseSensitive = false, Order = 5)]
        public string Content { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 6)]
        public DateTime? Deleted { get; set; }

        public override bool Equals(object obj)
        {
            if (!(obj is Comment comment))
                return false;

            // Created ticks are divided by TimeSpan.TicksPerMillisecond (10,000), so 12,345 and
            // 19,999 ticks both give 1 and count as equal. Deleted is not compared, so a
            // soft-deleted copy equals the live one.
            if (CommentId != comment.CommentId ||
                Created.Ticks / TimeSpan.TicksPerMillisecond != comment.Created.Ticks / TimeSpan.TicksPerMillisecond ||
                Creator != comment.Creator ||
                EntityType != comment.EntityType ||
                EntityId != comment.EntityId ||
                Content != comment.Content)
                return false;

            return true;
        }
        public override int GetHashCode()
        {
            // Hashes the same fields with the same millisecond truncation as Equals, so comments
            // that are equal get equal hash codes; null strings contribute 0.
            return CommentId.GetHashCode() ^ (Created.Ticks / TimeSpan.TicksPerMillisecond).GetHashCode() ^ (Creator != null ? Creator.GetHashCode() : 0) ^ EntityType.GetHashCode() ^ (EntityId != null ? EntityId.GetHashCode() : 0) ^
                                      (Content != null ? Content.GetHashCode() : 0);
        }

        public override string ToString()
        {
            return "[Comment: CommentId={0},\r\n\tCreated={1}, Creator={2}, EntityType={3}, EntityId={4}, Content={5}, Deleted={6}".FormatWith(CommentId, Created, Creator, EntityType, EntityId,
                Content, Deleted.HasValue ? Deleted.Value.ToLongDateString() : "none");
        }

        public static Comment GetComment(DataContext context, long commentId, bool editMode)
        {
            // The key is passed in its string form, matching the Id getter; a missing row becomes
            // an exception here rather than a null return.
            var comment = ObjectFabric.GetObject<Comment>(commentId.ToString(), context, editMode);
            if (comment == null)
                throw new Exception("Unable to get comment with Id \"{0}\".".FormatWith(commentId));
            return comment;
        }

        public static List<Comment> GetComments(DataContext context, EntityType entityType, string entityId)
        {
            var searchParameters = new List<BackendParameter>();
            searchParameters.Add(new BackendParameter("EntityType", (int) entityType));
            searchParameters.Add(new BackendParameter("EntityId", entityId));
            searchParameters.Add(new BackendParameter("Deleted", null));
            searchParameters.Add(new BackendParameter("Created", "ASC", BackendParameterCompareEnum.Order));

            return ObjectFabric.SearchObjects(typeof(Comment), searchParameters, context).OfType<Comment>().ToList();
        }
        
        public static async Task<IList<Comment>> GetCommentsAsync(DataContext context, EntityType entityType, string entityId, CancellationToken ct)
        {
            var searchParameters = new List<BackendParameter>
            {
                new BackendParameter("EntityType", (int) entityType),
                new BackendParameter("EntityId", entityId),
                new BackendParameter("Deleted", null),
                new BackendParameter("Created", "ASC", BackendParameterCompareEnum.Order)
            };

            // ConfigureAwait(false) lets the rest of the method run without returning to the
            // caller's synchronization context; the token is passed on to the search.
            var result = await ObjectFabric.SearchObjectsAsync(typeof(Comment), searchParameters, context, false, ct).ConfigureAwait(false);

            return result.OfType<Comment>().ToList();
        }
    }
}
