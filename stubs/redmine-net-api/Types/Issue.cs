// Stand-in for redmine-net-api's Issue: a Redmine issue with the fields its callers read and set.
using System;
using System.Collections.Generic;

namespace Redmine.Net.Api.Types
{
    /// <summary>
    /// Plain settable properties with no logic; redmine-net-api's Issue has more, such as
    /// AssignedTo and DueDate.
    /// </summary>
    public class Issue
    {
        public int Id { get; set; }

        public IdentifiableName Project { get; set; }

        public IdentifiableName Tracker { get; set; }

        public IdentifiableName Status { get; set; }

        public IdentifiableName Priority { get; set; }

        public IdentifiableName Author { get; set; }

        public IdentifiableName Category { get; set; }

        public string Subject { get; set; }

        public string Description { get; set; }

        public DateTime? CreatedOn { get; set; }

        public DateTime? UpdatedOn { get; set; }

        public IList<IssueCustomField> CustomFields { get; set; }

        public IList<Watcher> Watchers { get; set; }

        public IList<Upload> Uploads { get; set; }
    }
}
