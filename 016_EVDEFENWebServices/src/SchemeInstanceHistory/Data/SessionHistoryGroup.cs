/*
 * Builds the view rows for session history. SessionHistoryGroupItem.Create wraps one
 * IHistorySession, copies its flags and times into flat properties, and detects user-action
 * sessions from the processor name. SessionHistoryGroup collects such items under a Date and rolls
 * their flags up. A group flag is true when any item's session has it, and the group's event class
 * is the lowest classified value among its items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio.History;
using BelbeRix;

namespace EVDEFEN.Web.Services.SchemeInstanceHistory.Data
{
    public class SessionHistoryGroup
    {
        public DateTime Date { get; set; }
        public IList<SessionHistoryGroupItem> Items { get; set; }
        /// <summary>
        /// Each roll-up reads straight from the item's Session and returns false when Items is null
        /// or empty.
        /// </summary>
        public bool HasOptimization => Items != null && Items.Any(n => n.Session.HasCostReduce);
        public bool HasEmail => Items != null && Items.Any(n => n.Session.HasEmail);
        public bool Ticketed => Items != null && Items.Any(n => n.Session.HasIssuedTicket);
        public bool NewTicketDetected => Items != null && Items.Any(n => n.Session.IsNewTicketDetected);
        public bool HasVoid => Items != null && Items.Any(n => n.Session.HasVoid);

        public WorkHistoryItemClassEnum MostImportantEventClass
        {
            get
            {
                // Unclassified entries are dropped first, so they never win the Min. Unclassified
                // is returned only when no item has any other class.
                var mins = Items
                    .Where(n => n.MostImportantEventClass != WorkHistoryItemClassEnum.Unclassified)
                    .Select(n => n.MostImportantEventClass)
                    .ToArray();
                return mins.Any() ? mins.Min(n => n) : WorkHistoryItemClassEnum.Unclassified;
            }
        }

        public bool HasError
        {
            get
            {
                var max = MostImportantEventClass;
                return max == WorkHistoryItemClassEnum.Error || max == WorkHistoryItemClassEnum.Error;
            }
        }
    }

    public class SessionHistoryGroupItem
    {
        /// <summary>
        /// Matches processor names of the form "User action by NAME (EMAIL)" case-insensitively,
        /// where the address ends in one of two listed domains. Group 1 captures the name and group
        /// 2 the address, and the anchors make the whole name match.
        /// </summary>
        private static readonly System.Text.RegularExpressions.Regex _sessionUserActionRegex;

        static SessionHistoryGroupItem()
        {
            _sessionUserActionRegex = new System.Text.RegularExpressions.Regex(@"^User action by (.+) \((.+@(agency.example|partner.example))\)$",
                System.Text.RegularExpressions.RegexOptions.IgnoreCase |
                System.Text.RegularExpressions.RegexOptions.Compiled |
                System.Text.RegularExpressions.RegexOptions.Singleline);
        }

        /// <summary>
        /// Private, so items are only made through Create, which also fills the processor name and
        /// user-action fields.
        /// </summary>
        private SessionHistoryGroupItem(IHistorySession session, NodaTime.DateTimeZone homeTimeZone,
            NodaTime.DateTimeZone sabreTimeZone)
        {
            Session = session;
            // The back-office offset is always computed; the other two offsets stay null when
            // their zone argument is null.
            StartTimeDifference = Session.StartUtc.TimeDifference(BrivoLio.Settings.GlobalSettings.BackofficeTimezone);
            StartTimeLocalDifference = homeTimeZone == null ? null : (int?) Session.StartUtc.TimeDifference(homeTimeZone);
            StartTimeSabreDifference = sabreTimeZone == null ? null : (int?)Session.StartUtc.TimeDifference(sabreTimeZone);
        }

        /// <summary>
        /// Kept out of Newtonsoft JSON output; the Session* and flag properties below expose its
        /// data instead.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public IHistorySession Session { get; set; }
        public long SessionIndex => Session.Index;
        public string SessionProcessorId => Session.ProcessorId;
        public string SessionDataContextId => Session.DataContextId;
        public bool SessionIsEvent => Session.IsEvent;
        public Guid SessionWorkItemId => Session.WorkItemId;
        public string SessionLastError => Session.LastError;
        public DateTime Start => Session.StartUtc.ToBackOfficeTime();
        public DateTime Finish => Session.FinishUtc.ToBackOfficeTime();
        public int StartTimeDifference { get; }
        public int? StartTimeLocalDifference { get; }
        public int? StartTimeSabreDifference { get; }
        /// <summary>
        /// Clamps to zero when Finish is not after Start. For example, Start 10:00 and Finish 09:58
        /// gives zero rather than minus two minutes.
        /// </summary>
        public TimeSpan Duration => Finish > Start ? Finish.Subtract(Start) : new TimeSpan(0);
        /// <summary>
        /// A null class on the session becomes the enum's default value.
        /// </summary>
        public WorkHistoryItemClassEnum MostImportantEventClass => Session.MostImportantEventClass.GetValueOrDefault();
        public bool HasScheme => Session.ProcessorId.IsNotEmpty();
        public bool HasOptimization => Session.HasCostReduce;
        public bool HasEmail => Session.HasEmail;
        public bool Ticketed => Session.HasIssuedTicket;
        public bool HasVoid => Session.HasVoid;
        public bool NewTicketDetected => Session.IsNewTicketDetected;
        public bool HasHttpCalls => Session.HasHttpCalls.GetValueOrDefault();

        /// <summary>
        /// True only when the session's class is exactly Error; null and every other class give
        /// false.
        /// </summary>
        public bool HasError
        {
            get
            {
                switch (Session.MostImportantEventClass)
                {
                    case WorkHistoryItemClassEnum.Error:
                        return true;
                }

                return false;
            }
        }

        public ProcessingResultEnum? ProcessingResult => Session.ProcessingResult;
        public string SessionProcessorName { get; set; }
        public bool IsUserAction { get; set; }
        public string ActionUserName { get; set; }
        public string ActionUserEmail { get; set; }

        public static SessionHistoryGroupItem Create(IHistorySession session, NodaTime.DateTimeZone homeTimeZone,
            NodaTime.DateTimeZone sabreTimeZone)
        {
            var result = new SessionHistoryGroupItem(session, homeTimeZone, sabreTimeZone)
            {
                SessionProcessorName = session.ProcessorName ?? string.Empty
            };

            var m = _sessionUserActionRegex.Match(result.SessionProcessorName);
            // On no match, IsUserAction stays false and the name and email stay null.
            if (m.Success)
            {
                result.IsUserAction = true;
                result.ActionUserName = m.Groups[1].Value;
                result.ActionUserEmail = m.Groups[2].Value;
            }

            return result;
        }
    }
}
