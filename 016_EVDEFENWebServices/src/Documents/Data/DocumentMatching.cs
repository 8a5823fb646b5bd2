/*
 * Builds a JSON-ready view of a ticket's back-office matching result from a
 * GdsTicketBackofficeMatchingDetail. The detail-based constructor copies state, last save time and
 * error text, then parses the JSON difference array into DocumentMatchingProperty items. Each
 * array element becomes one item, keyed by its Id or its array position. Dismissed items have
 * their login replaced by a user's full name, found through a static cache backed by an
 * ObjectFabric search. A parse failure does not escape the constructor: it sets State to GdsError
 * and prepends the message to the error text.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using BrivoLio;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Security.Extensions;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching;
using EVDEFEN.Travel.DataFabric.Backoffice.TicketMatching.Data;

#endregion

namespace EVDEFEN.Web.Services.Documents.Data
{
    public class DocumentMatching
    {
        /// <summary>
        /// With this constructor the object reports NotMatched, holds an empty Mismatches list and
        /// has no sync time or error.
        /// </summary>
        public DocumentMatching()
        {
            State      = BackofficeMatchingState.NotMatched;
        }

        public DocumentMatching(GdsTicketBackofficeMatchingDetail details, DataContext context)
        {
            State         = details.State;
            LastSynced    = details.LastSave;
            LastSyncError = details.ErrorInfo;

            // If GetMismatches throws, the assignment never happens, so Mismatches keeps its empty
            // initializer list while State reports the error.
            try
            {
                Mismatches = GetMismatches(details.DifferenceInfo, context);
            }
            catch (Exception err)
            {
                State         = BackofficeMatchingState.GdsError;
                // Example: with message "X" and an earlier error "Y" the result is "Unable to
                // parse difference info: X", a newline, then "Y"; a null earlier error adds
                // nothing after the newline.
                LastSyncError = "Unable to parse difference info: " + err.GetOriginalExceptionMessage() + Environment.NewLine + LastSyncError;
            }
        }

        [JsonProperty("mismatches")]
        public IList<DocumentMatchingProperty> Mismatches { get; set; } = new List<DocumentMatchingProperty>();

        [JsonProperty("state")]
        public BackofficeMatchingState State { get; set; }

        [JsonProperty("lastSynced")]
        public DateTime? LastSynced { get; set; }

        [JsonProperty("lastSyncError")]
        public string LastSyncError { get; set; }

        /// <summary>
        /// False on an empty list; an item counts here only while it is not dismissed, and
        /// HasDismissed counts the rest.
        /// </summary>
        [JsonProperty("hasMismatches")]
        public bool HasMismatches => Mismatches.Any(n => !n.Disabled);

        [JsonProperty("hasDismissed")]
        public bool HasDismissed => Mismatches.Any(n => n.Disabled);

        /// <summary>
        /// Keys read from each object in the difference array; nameof makes each constant equal to
        /// its own name, and JObject lookups match them exactly.
        /// </summary>
        private struct MismatchFieldNames
        {
            public const string Id                  = "Id";
            public const string Problem             = nameof(Problem);
            public const string DifferenceFieldName = nameof(DifferenceFieldName);
            public const string GdsValue            = nameof(GdsValue);
            public const string BackofficeValue     = nameof(BackofficeValue);
            public const string PaymentType         = nameof(PaymentType);
            public const string DocTypeNumber       = nameof(DocTypeNumber);
            public const string Disabled            = nameof(Disabled);
            public const string DisabledDate        = nameof(DisabledDate);
            public const string DisabledBy          = nameof(DisabledBy);
        }

        /// <summary>
        /// Built once from GdsTicketBackofficeMatchingFields.All; ToDictionary throws if two
        /// entries share a FieldName.
        /// </summary>
        private static readonly Dictionary<string, string> _fieldNames = GdsTicketBackofficeMatchingFields.All.ToDictionary(x => x.FieldName, x => x.HumanFieldName);
        /// <summary>
        /// Shared across all instances and never cleared, so a renamed user keeps the old cached
        /// name for the process lifetime; access is locked because requests may build these
        /// objects concurrently.
        /// </summary>
        private static readonly Dictionary<string, string> _userNames  = new();

        /// <summary>
        /// Null or whitespace input yields an empty list; otherwise the text must be a JSON array
        /// of objects, and any parse or cast failure propagates to the constructor's catch.
        /// </summary>
        private static List<DocumentMatchingProperty> GetMismatches(string differenceInfo, DataContext context)
        {
            var result = new List<DocumentMatchingProperty>();
            if (string.IsNullOrWhiteSpace(differenceInfo))
                return result;

            var arr = Newtonsoft.Json.Linq.JArray.Parse(differenceInfo);
            for (var i = 0; i < arr.Count; i++)
            {
                var mismatch = (Newtonsoft.Json.Linq.JObject)arr[i];
                // Example: the third element without an Id key gets id 2.
                var id       = mismatch[MismatchFieldNames.Id]?.Value<int>() ?? i;
                // Without a Problem key the item keeps the enum's zero value and falls to the
                // default branch below.
                var problem  = default(MatchingProblem);
                if (mismatch.TryGetValue(MismatchFieldNames.Problem, out var problemValue))
                    problem = problemValue.ToString().Parse<MatchingProblem>();

                var item = new DocumentMatchingProperty(id, problem);
                // A missing Disabled key means not dismissed; DisabledDate and DisabledBy are read
                // only for dismissed entries.
                item.Disabled = mismatch[MismatchFieldNames.Disabled]?.Value<bool>() ?? false;
                if (item.Disabled)
                {
                    item.DisabledDate = mismatch[MismatchFieldNames.DisabledDate]?.Value<DateTime>();
                    item.DisabledBy   = mismatch[MismatchFieldNames.DisabledBy]?.Value<string>();
                    if (!string.IsNullOrEmpty(item.DisabledBy))
                        item.DisabledBy = FindUserNameByLogin(item.DisabledBy, context) ?? item.DisabledBy;
                }

                switch (problem)
                {
                    case MatchingProblem.NoMatchInField:
                        // Missing keys become empty strings, so both value rows are always present
                        // for this problem.
                        var fieldName = mismatch[MismatchFieldNames.DifferenceFieldName]?.Value<string>() ?? string.Empty;
                        var gdsValue  = mismatch[MismatchFieldNames.GdsValue]?.Value<string>()            ?? string.Empty;
                        var osValue   = mismatch[MismatchFieldNames.BackofficeValue]?.Value<string>()     ?? string.Empty;

                        item.Name = GetFriendlyName(fieldName);
                        item.Values = new List<ListItem>
                        {
                            new() {Value = "System", Text      = gdsValue},
                            new() {Value = "Back office", Text = osValue}
                        };
                        break;
                    case MatchingProblem.PaymentComponentMismatch:
                        var paymentType = mismatch[MismatchFieldNames.PaymentType]?.Value<string>()   ?? string.Empty;
                        var numberType  = mismatch[MismatchFieldNames.DocTypeNumber]?.Value<string>() ?? string.Empty;

                        // Here the human problem text is passed through EnsureNotEndsWith("."),
                        // while the default branch uses EnsureEndsWith(".").
                        item.Name = MatchingProblemEnumHelper.ToHumanString(problem).EnsureNotEndsWith(".");
                        item.Values = new List<ListItem>
                        {
                            new() {Value = "Payment type", Text             = paymentType},
                            new() {Value = "Document type number", Text     = numberType}
                        };
                        break;
                    default:
                        item.Name = MatchingProblemEnumHelper.ToHumanString(problem).EnsureEndsWith(".");
                        break;
                }

                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Null or empty names are returned as given; names known to
        /// GdsTicketBackofficeMatchingFields get their human form, others are reformatted from the
        /// raw name.
        /// </summary>
        private static string GetFriendlyName(string fieldName)
        {
            if (string.IsNullOrEmpty(fieldName))
                return fieldName;

            if (_fieldNames.TryGetValue(fieldName, out var humanFieldName))
                return humanFieldName;

            return fieldName.ReplaceAll(".", " ").ToCapitalize();
        }

        /// <summary>
        /// The search runs outside the lock, so two concurrent calls for one login may both query,
        /// with the last write kept. A null result is cached too, so an unknown login is not
        /// searched again.
        /// </summary>
        private static string FindUserNameByLogin(string userName, DataContext context)
        {
            string name;
            lock (_userNames)
            {
                if (_userNames.TryGetValue(userName, out name))
                    return name;
            }

            // Matches non-deleted users with this UserName; only the first result's full name is
            // used.
            List<BackendParameter> search =
            [
                new BackendParameter("UserName", userName), 
                new BackendParameter("IsDeleted", false)
            ];

            name = ObjectFabric
                .SearchObjects<Security.ApplicationUser>(search, context)
                .FirstOrDefault()
                ?.GetFullName();

            lock (_userNames)
                _userNames[userName] = name;
            return name;
        }
    }
}
