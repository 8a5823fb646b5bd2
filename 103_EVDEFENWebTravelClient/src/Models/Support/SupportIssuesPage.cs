/*
 * Holds one page of support issues with its page number and page count; ToString gives a short
 * summary for logs.
 */
using System.Collections.Generic;

namespace EVDEFEN.Web.TravelClient.Models.Support
{
    public class SupportIssuesPage
    {
        public int Page { get; set; }

        public int TotalPages { get; set; }

        public List<SupportIssue> Issues { get; set; }

        public override string ToString()
        {
            // When Issues is null, IssuesCount prints as empty rather than zero.
            return $"Page={this.Page}; TotalPages={this.TotalPages}; IssuesCount={this.Issues?.Count}";
        }
    }
}
