/*
 * Holds a session's history as a tree: a SessionHistory owns ordered steps, and each step owns
 * ordered items. The Timestamp of each level is read from the first child of the level below,
 * falling back to DateTime.MinValue when that list is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Web.Services.SchemeInstanceHistory.Data
{
    public class SessionHistory
    {
        public SessionHistory(string dataContextId, DateTime start)
        {
            DataContextId = dataContextId;
            // Steps and Items start as empty lists, so the Timestamp getters work on a freshly
            // built object without a null check.
            Steps = new List<SessionHistoryStep>();
            Start = start;
        }

        public string DataContextId { get; private set; }
        public IList<SessionHistoryStep> Steps { get; set; }
        public DateTime Start { get; set; }
        /// <summary>
        /// The first step is used as given, not the earliest one, so this value depends on the
        /// order in which steps are added.
        /// </summary>
        public DateTime Timestamp => Steps.Any() ? Steps[0].Timestamp : DateTime.MinValue;
    }

    public class SessionHistoryStep
    {
        public SessionHistoryStep(Guid entityId)
        {
            EntityId = entityId;
            Items = new List<SessionHistoryStepItem>();
        }

        public Guid EntityId { get; set; }
        public IList<SessionHistoryStepItem> Items { get; set; }
        public string ExitLabel { get; set; }

        public int? GdsCallStart { get; set; }
        public int? GdsCallEnd { get; set; }
        public DateTime Timestamp => Items.Any() ? Items[0].Timestamp : DateTime.MinValue;
    }

    public class SessionHistoryStepItem
    {
        public DateTime Timestamp { get; set; }
        public int TimestampDifference {get;set;}
        public string Class { get; set; }
        public int ClassLevel { get; set; }
        public string Title { get; set; }
        public string Details { get; set; }
        public int EventNumber { get; set; }
        public int? GdsCallStart { get; set; }
        public int? GdsCallEnd { get; set; }
        public long Index { get; set; }
    }
}
