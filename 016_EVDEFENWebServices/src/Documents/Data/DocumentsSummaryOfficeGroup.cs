/*
 * Puts office summary rows under one title for the JSON output.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace EVDEFEN.Web.Services.Documents.Data
{
    public class DocumentsSummaryOfficeGroup
    {
        [JsonPropertyName("title")]
        public string Title { get; set; }
        /// <summary>
        /// Starts as an empty list, so it is never null even when no office is added.
        /// </summary>
        [JsonPropertyName("offices")]
        public IList<DocumentsSummaryOffice> Offices { get; set; } = new List<DocumentsSummaryOffice>();
    }
}
