/*
 * Extends the shared News type with the names of the users who created, last updated and deleted
 * an item. These names are marked with DataMember so DataContract serialization includes them.
 * Each constructor that takes a userName stamps it into both CreatedBy and UpdatedBy.
 */
using System;
using System.Runtime.Serialization;

using Newtonsoft.Json;

using EVDEFEN.News.Base;

namespace EVDEFEN.Control.Data
{
    [DataContract]
    public class CentralNews : EVDEFEN.News.Base.News
    {
        /// <summary>
        /// Don't use this empty ctor, use another with userName parameter. This ctor provided for BootstrapBlazor.Components.Table
        /// </summary>
        [Obsolete("Use ctor with userName parameter. This ctor for internal usage by BootstrapBlazor.Components.Table", true)]
        public CentralNews()
        {
            // Empty strings keep both names non-null for rows created without a user.
            CreatedBy = UpdatedBy = string.Empty;
        }

        public CentralNews(string userName)
        {
            CreatedBy = UpdatedBy = userName;
        }

        public CentralNews(NewsTypeEnum newsType, string newsId, string userName) 
            : base(newsType, newsId)
        {
            CreatedBy = UpdatedBy = userName;
        }

        /// <summary>
        /// origin is passed to the base constructor, but CreatedBy and UpdatedBy are set to
        /// userName rather than copied from origin, and DeletedBy stays null.
        /// </summary>
        public CentralNews(CentralNews origin, string userName)
            : base(origin)
        {
            CreatedBy = UpdatedBy = userName;
        }

        [JsonConstructor]
        public CentralNews(string newsId, DateTime createdUtc, DateTime updatedUtc, string title, string preview, string body, NewsTypeEnum newsType, DateTime? publishBeginUtc, DateTime? publishEndUtc, DateTime? deletedUtc, string createdBy, string updatedBy, string deletedBy, DateTime? resolvedUtc)
            : base(newsId, createdUtc, updatedUtc, title, preview, body, newsType, publishBeginUtc, publishEndUtc, deletedUtc, resolvedUtc)
        {
            // Only this constructor sets DeletedBy.
            CreatedBy = createdBy;
            UpdatedBy = updatedBy;
            DeletedBy = deletedBy;
        }

        [DataMember]
        public string CreatedBy { get; set; }

        [DataMember]
        public string UpdatedBy { get; set; }

        [DataMember]
        public string DeletedBy { get; set; }

    }
}
