using System;
using Newtonsoft.Json;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Whether a ticket (or EMD) can still be voided, and why: the end of its void window in the
    /// issuing office's local time, the office and its void period, the calendar used, the issue
    /// time and the office time the check was made at.
    /// </summary>
    public class VoidConditions
    {
        [JsonConstructor]
        private VoidConditions()
        {
        }

        /// <summary>
        /// Voiding is not possible for the given reason.
        /// </summary>
        public VoidConditions(string ticketNo, string reasonFailure, GdsOfficeInfo issuingOffice = null,
            DateTime? issueOfficeLocalTime = null, DateTime? issuedLocalTime = null, DateTime? checkTimeUtc = null, string emdNo = null)
        {
            TicketNo = ticketNo;
            EmdNo = emdNo;
            VoidPossible = false;
            Reason = reasonFailure;
            OfficeVoidPeriod = issuingOffice?.VoidPeriod;
            OfficeId = issuingOffice?.OfficeId;
            OfficeTime = issueOfficeLocalTime;
            IssueTimeLocal = issuedLocalTime;
            CheckTimeUtc = checkTimeUtc;
            UsedCalendarType = UsedCalendarTypeEnum.None;
        }

        /// <summary>
        /// The outcome of the void period calculation: noVoidDate is the end of the void window in
        /// the office's local time, minVoidDate the earliest such end over the document's coupons
        /// and documentNoVoidDate the end given by the document itself.
        /// </summary>
        public VoidConditions(string ticketNo, bool isVoidable, DateTime? noVoidDate, DateTime? minVoidDate, DateTime? documentNoVoidDate,
            string minVoidDateReasonFailure, UsedCalendarTypeEnum usedCalendar, VoidPeriodEnum? issueOfficeVoidPeriod,
            string officeMasterDataId, DateTime? officeIssueLocalTime, DateTime? issuedLocalTime, DateTime? checkTimeUtc,
            string emdNo = null)
        {
            TicketNo = ticketNo;
            EmdNo = emdNo;
            VoidPossible = isVoidable;
            VoidWindowEndLocal = noVoidDate;
            MinVoidDate = minVoidDate;
            DocumentNoVoidDate = documentNoVoidDate;
            Reason = minVoidDateReasonFailure;
            UsedCalendarType = usedCalendar;
            OfficeVoidPeriod = issueOfficeVoidPeriod;
            OfficeId = officeMasterDataId;
            OfficeTime = officeIssueLocalTime;
            IssueTimeLocal = issuedLocalTime;
            CheckTimeUtc = checkTimeUtc;
        }

        [JsonProperty]
        public string TicketNo { get; private set; }

        /// <summary>
        /// The EMD number, when the conditions are those of an EMD.
        /// </summary>
        [JsonProperty]
        public string EmdNo { get; private set; }

        [JsonProperty]
        public bool VoidPossible { get; set; }

        /// <summary>
        /// The end of the void window, in the issuing office's local time.
        /// </summary>
        [JsonProperty]
        public DateTime? VoidWindowEndLocal { get; private set; }

        [JsonProperty]
        public DateTime? MinVoidDate { get; private set; }

        [JsonProperty]
        public DateTime? DocumentNoVoidDate { get; private set; }

        /// <summary>
        /// Why voiding is or is not possible.
        /// </summary>
        [JsonProperty]
        public string Reason { get; private set; }

        [JsonProperty]
        public UsedCalendarTypeEnum UsedCalendarType { get; private set; }

        [JsonProperty]
        public VoidPeriodEnum? OfficeVoidPeriod { get; private set; }

        /// <summary>
        /// The issuing office.
        /// </summary>
        [JsonProperty]
        public string OfficeId { get; private set; }

        /// <summary>
        /// The office's local time at the check.
        /// </summary>
        [JsonProperty]
        public DateTime? OfficeTime { get; private set; }

        /// <summary>
        /// When the document was issued, in the office's local time.
        /// </summary>
        [JsonProperty]
        public DateTime? IssueTimeLocal { get; private set; }

        [JsonProperty]
        public DateTime? CheckTimeUtc { get; private set; }

        /// <summary>
        /// The end of the void window in UTC: the local end shifted by the office's offset from
        /// UTC at the check (office time against check time, rounded to the quarter hour, as time
        /// zones are). Null when any of them is unknown.
        /// </summary>
        [JsonIgnore]
        public DateTime? VoidEndUtc =>
            VoidWindowEndLocal is { } end && OfficeTime is { } officeTime && CheckTimeUtc is { } checkUtc
                ? DateTime.SpecifyKind(end - TimeSpan.FromMinutes(Math.Round((officeTime - checkUtc).TotalMinutes / 15) * 15), DateTimeKind.Utc)
                : null;

        public override string ToString() => $"{EmdNo ?? TicketNo}: {(VoidPossible ? "void possible" : "void not possible")}. {Reason}";
    }
}
