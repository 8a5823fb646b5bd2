using System;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using BrivoLio.Translate;
using EVDEFEN.Support.DataFabric;

namespace EVDEFEN.Web.TravelClient.Models.Support
{
    /// <summary>
    /// View model for one support issue of the signed-in client: its booking, category, status and
    /// the time of its last message.
    /// </summary>
    public class SupportIssue
    {
        public SupportIssue(DataContext context, Controller controller, Issue issue)
        {
            Id = issue.IssueId;
            GdsBookingId = issue.GdsBookingId;
            IssueCategoryId = issue.IssueCategoryId;
            Category = issue.GetIssueCategory(context)?.Name?.Translate(context);
            Status = issue.Status?.ToString();
            Created = issue.Created;
            LastMessage = issue.LastMessage;
        }

        public long Id { get; set; }

        public string GdsBookingId { get; set; }

        public long IssueCategoryId { get; set; }

        public string Category { get; set; }

        public string Status { get; set; }

        public DateTime Created { get; set; }

        public DateTime LastMessage { get; set; }
    }
}
