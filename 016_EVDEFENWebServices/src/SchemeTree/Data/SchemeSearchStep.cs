using Newtonsoft.Json;

namespace EVDEFEN.Web.Services.SchemeTree.Data
{
    /// <summary>
    /// Search result lb step data
    /// </summary>
    public class SchemeSearchStep
    {
        /// <summary>
        /// Both values are stored as given; JSON output names them "id" and "title".
        /// </summary>
        public SchemeSearchStep(string id, string title)
        {
            Id = id;
            Title = title;
        }

        /// <summary>
        /// Step ui id
        /// </summary>
        [JsonProperty("id")]
        public string Id { get; set; }
        /// <summary>
        /// Step descriptive title
        /// </summary>
        [JsonProperty("title")]
        public string Title { get; set; }
    }
}
