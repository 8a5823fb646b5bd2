/*
 * Stores one user's hide flag for one news item in the NewsUserChoice table, keyed by the UserId
 * and NewsId pair. GetNewsAsync joins this table on both columns to split news into the Actual and
 * Archive views.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.News.Base;

namespace EVDEFEN.News.Client
{
    [DbBackendTable("NewsUserChoice")]
    [DataContract]
    public class NewsUserChoice : PersistentObject
    {
        [DataMember]
        [DbBackendColumn("UserId", IsKey = true, Order = 1)]
        public string UserId { get; set; } = "";
        /// <summary>
        /// The foreign key to Base.News uses cascade rules for both update and delete, so a choice
        /// row follows its news item.
        /// </summary>
        [DataMember]
        [DbBackendColumn("NewsId", IsKey = true, Order = 2)]
        [DbForeignKey("_news", typeof(Base.News), "NewsId", DbConstraintRuleEnum.Cascade,
            DbConstraintRuleEnum.Cascade)]
        public string NewsId { get; set; } = "";

        public NewsUserChoice(bool editMode) : base(editMode)
        {
        }

        /// <summary>
        /// Both JSON serializers use this constructor, which creates the object in edit mode with
        /// all three fields set.
        /// </summary>
        [System.Text.Json.Serialization.JsonConstructor]
        [JsonConstructor]
        public NewsUserChoice(string newsId, string userId, bool hide) : base(true)
        {
            NewsId = newsId;
            UserId = userId;
            Hide = hide;
        }

        public override string Id
        {
            // Joins the two key parts with a separator, e.g. NewsId "n1" and UserId "u7" give
            // "n1|u7".
            get => $"{NewsId}|{UserId}";
            
            protected set
            {
                // Exactly one separator is required. "n1|u7" sets NewsId n1 and UserId u7, while a
                // value with no '|' or with a '|' inside either part throws.
                string[] parts = value.Split('|');
                if (parts.Length != 2) throw new ArgumentException("Wrong format of Id", nameof(value));
                NewsId = parts[0];
                UserId = parts[1];
            }
        }

        /// <summary>
        /// Returns both key columns whatever tableName is, matching the composite key.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            return new List<BackendParameter>
            {
                new("UserId", UserId),
                new("NewsId", NewsId)
            };
        }
        
        [DataMember]
        [DbBackendColumn("Hide", Order = 5)]
        public bool Hide { get; set; }
    }
}
