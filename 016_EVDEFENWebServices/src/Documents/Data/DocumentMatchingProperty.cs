/*
 * Carries one parsed mismatch for JSON output: its id and problem type, a display name, labelled
 * value rows, and whether, when and by whom it was dismissed. The constructor starts Values empty,
 * so entries that never fill it serialize as an empty array.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;

namespace EVDEFEN.Web.Services.Documents.Data
{
    public class DocumentMatchingProperty
    {
        public DocumentMatchingProperty(int id, MatchingProblem problem)
        {
            Id     = id;
            Problem = problem;
            Values = new List<ListItem>();
        }

        [JsonProperty("id")]
        public int Id { get; set; }

        [JsonProperty("problem")]
        public MatchingProblem Problem { get; set; }

        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("values")]
        public IList<ListItem> Values { get; set; }

        [JsonProperty("disabled")]
        public bool Disabled { get; set; }

        [JsonProperty("disabledDate")]
        public DateTime? DisabledDate { get; set; }

        /// <summary>
        /// Holds a user's full name when DocumentMatching resolves the login, else the login
        /// itself.
        /// </summary>
        [JsonProperty("disabledBy")]
        public string DisabledBy { get; set; }
    }
}
