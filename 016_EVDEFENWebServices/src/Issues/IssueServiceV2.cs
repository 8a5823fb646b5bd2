/*
 * Serves a support desk on top of a Redmine server, with every request sent under the API key from
 * GlobalSettings to the host read once in the static constructor. Support issues are ordinary
 * Redmine issues on the support tracker whose custom fields hold the client login, e-mail, name,
 * domain and a watcher list, and InitSupportIssue writes them in one shape that the listing and
 * notification paths read back. Listing sends one paged query, optionally narrowed first by a
 * paged full-text search, then fetches each issue's journals as raw JSON to work out who changed
 * it last and a status code. Creating an issue uploads attachments, creates the issue and then
 * e-mails the client, while OnIssueWasAnsweredAsync e-mails the client about a staff note only
 * when no notification for that note is already stored. Each public method builds its own
 * RedmineManager, so the only shared state is the static configuration.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Redmine.Net.Api;
using Redmine.Net.Api.Async;
using Redmine.Net.Api.Serialization;
using Redmine.Net.Api.Types;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Mail;
using EVDEFEN.Mail.System;
using EVDEFEN.Security;
using EVDEFEN.Security.Extensions;
using EVDEFEN.Web.Services.Extensions;
using EVDEFEN.Web.Services.Issues.Data;
using EVDEFEN.Web.TravelAdmin.Services;
using EVDEFEN.Web.TravelAdmin.Services.Users;

namespace EVDEFEN.Web.Services.Issues
{
    /// <summary>
    /// All state is static and read-only after the static constructor, so the methods share no
    /// mutable data between calls.
    /// </summary>
    public static class IssueServiceV2
    {
        /// <summary>
        /// Global search paging stops at the first result dated before this value, and results
        /// after it in that batch are not examined.
        /// </summary>
        private static readonly DateTime SearchEarliestDate = new DateTime(2023, 7, 13);
        /// <summary>
        /// Set only in the static constructor and always ends with "/", so relative paths such as
        /// "search.json" or "issues/12.json" are appended without a separator.
        /// </summary>
        private static readonly string RedMineHost;
        /// <summary>
        /// A technical-info pair whose name matches this text, ignoring case, is left out of the
        /// table and rendered as a separate block after it.
        /// </summary>
        private const string ERROR_MESSAGE_TITLE = "Error message";
        /// <summary>
        /// These custom field ids serve as filter keys ("cf_" plus the id) in list queries and as
        /// ids of the fields written by CreateCustomField, so the read and write sides must agree.
        /// </summary>
        private const int CUSTOM_FIELD_CLIENT_ID = 1;
        private const int CUSTOM_FIELD_CLIENT_EMAIL_ID = 2;
        private const int CUSTOM_FIELD_WATCHERS_ID = 3;
        private const int CUSTOM_FIELD_CLIENT_NAME_ID = 4;
        private const int CUSTOM_FIELD_CLIENT_DOMAIN_ID = 5;
        /// <summary>
        /// Used only to build the single Redmine watcher that AddIssueAsync attaches to every new
        /// issue.
        /// </summary>
        private const int IXNOTRA_USER_ID = 41;
        /// <summary>
        /// GetListAsync lowers larger limits to this value, which also caps the per-item detail
        /// requests at 25 for each call.
        /// </summary>
        public const int MAX_ISSUE_LIMIT = 25;
        /// <summary>
        /// Fixed Redmine ids given to every new issue, and Tracker_Support also filters every list
        /// query and is set by InitSupportIssue.
        /// </summary>
        private static readonly IdentifiableName Project_TG = IdentifiableName.Create<IdentifiableName>(2);
        private static readonly IdentifiableName Priority_Normal = IdentifiableName.Create<IdentifiableName>(4);
        private static readonly IdentifiableName Category_Custom = IdentifiableName.Create<IdentifiableName>(31);
        private static readonly IdentifiableName Tracker_Support = IdentifiableName.Create<IdentifiableName>(3);
        private static readonly Watcher IxnotraUserWatcher = IdentifiableName.Create<Watcher>(IXNOTRA_USER_ID);
        /// <summary>
        /// A pair named exactly "_" is rendered as its value alone: a paragraph in the Redmine
        /// description and a full-width cell in the e-mail.
        /// </summary>
        private const string SingleTechInfoParam = "_";
        /// <summary>
        /// Matches a Textile link of the form "text":http(s)://url. Group 1 is the link text and
        /// group 2 is the URL, and Singleline lets the URL part run across line breaks. For
        /// example, "Open" followed by a colon and an https address yields group 1 Open and group 2
        /// the address.
        /// </summary>
        private static readonly Regex RedmineLinkRegexp = new Regex("^\\\"(.+)\\\"\\:(http(s)?://.+)$", RegexOptions.Singleline | RegexOptions.Compiled | RegexOptions.IgnoreCase);
        /// <summary>
        /// The page size for each search.json request and also the step by which SearchIssues
        /// advances its offset.
        /// </summary>
        private const int MaxSearchBatchLimit = 100;

        /// <summary>
        /// Fallback addresses keyed by Redmine login, used by GetUser only when the Redmine user
        /// record has an empty e-mail.
        /// </summary>
        private static readonly IDictionary<string, string> NotificationEmails = new Dictionary<string, string>
        {
            { "staff01", "staff01@mail.example" },
            { "staff02", "staff02@mail.example" },
            { "staff03", "staff03@mail.example" },
            { "staff04", "staff04@mail.example" },
            { "staff05", "staff05@mail.example" },
            { "staff06", "staff06@mail.example" },
            { "staff07", "staff07@mail.example" },
            { "staff08", "staff08@mail.example" },
            { "staff09", "staff09@mail.example" },
            { "staff10", "staff10@mail.example" },
            { "staff11", "staff11@mail.example" }
        };

        /// <summary>
        /// Runs once before any member is used. It resolves AppSettings from a new scope and forces
        /// a trailing slash on the domain, and an exception here makes every later use of the class
        /// fail with a type initialization error.
        /// </summary>
        static IssueServiceV2()
        {
            string domain = ServiceActivator.GetScope().ServiceProvider.GetService<AppSettings>().RedMineDomain;
            RedMineHost = domain.EnsureEndsWith("/");
        }

        /// <summary>
        /// Builds one page of support issues for a host. After a single paged query it makes one
        /// extra detail request per issue, so a full page costs up to 25 detail requests plus the
        /// current-user lookup. TotalCount is the server's total for the whole filter, not the size
        /// of this page, so callers can page with offset and limit.
        /// </summary>
        public static async Task<(IList<IssueListItem> Issues, int TotalCount)> GetListAsync(int offset, int limit, string sort, bool isDesc, string host, IssueStateFilter state, string author, string search, DateTime? createdDateFrom, DateTime? createdDateTo, DateTime? modifiedDateFrom, DateTime? modifiedDateTo, DataContext context, CancellationToken ct)
        {
            // Only values above the cap are changed, so 40 becomes 25 and 10 stays 10.
            if (limit > MAX_ISSUE_LIMIT) limit = MAX_ISSUE_LIMIT;
            RedmineManager manager = new RedmineManager(RedMineHost, GlobalSettings.RedmineApiKey);
            // Entries written under this API account are credited to the client name held in the
            // issue's custom field rather than to the account itself. Unlike the public overload,
            // failures here are not caught and propagate to the caller.
            int apiUserId = GetApiUserId(manager);
            (IList<Issue> issues, int totalCount) = await GetIssueListAsync(manager, offset, limit, sort, isDesc, host, state, author, search, createdDateFrom, createdDateTo, modifiedDateFrom, modifiedDateTo)
                .ConfigureAwait(false);

            List<IssueListItem> list = new List<IssueListItem>();
            foreach (Issue issue in issues)
            {
                string createdBy = GetCustomFieldValue(issue, CUSTOM_FIELD_CLIENT_NAME_ID);
                // Returns null when the request or parsing fails. The item then gets
                // DateTime.MinValue dates, and the status falls back to Pending unless the issue
                // is closed.
                IssueDto detailedIssue = GetDetailedIssue(manager, issue.Id);
                IssueListItem item = new IssueListItem
                {
                    Id = issue.Id,
                    Subject = issue.Subject,
                    Created = detailedIssue?.Created ?? DateTime.MinValue,
                    CreatedBy = issue.Author.Id == apiUserId && createdBy.IsNotEmpty() ? createdBy : issue.Author.Name,
                    Modified = detailedIssue?.Modified ?? detailedIssue?.Created ?? DateTime.MinValue,
                    ModifiedBy = null
                };
                // The last element of the journal array is taken as the latest change, and an
                // issue without journals keeps ModifiedBy null.
                IssueJournalDto lastJournal = detailedIssue?.Journals?.LastOrDefault();
                if (lastJournal is not null)
                {
                    // For a journal by the API account, its own UserName wins and the client name
                    // is the fallback. For example, an API journal with an empty UserName on an
                    // issue whose client name is set yields the client name, while a staff journal
                    // yields that staff member's Redmine name.
                    item.ModifiedBy = lastJournal.User?.Id == apiUserId && (lastJournal.UserName.IsNotEmpty() || createdBy.IsNotEmpty())
                        ? lastJournal.UserName ?? createdBy
                        : lastJournal.User?.Name;
                }
                // This runs after every fallback has been chosen, so it applies whichever name
                // source won.
                item.CreatedBy = item.CreatedBy.ToASCIIOnly(String.Empty);
                item.ModifiedBy = item.ModifiedBy.ToASCIIOnly(String.Empty);
                // Combines the status from the list query with the journals from the detail
                // request, and null journals count as none.
                item.Status = CalculateIssueStatus(issue, detailedIssue?.Journals, apiUserId);
                list.Add(item);
            }

            return (list, totalCount);
        }

        /// <summary>
        /// Returns 0 when no API key is configured or when the lookup throws, and only the
        /// exception is logged, so callers get 0 rather than an error.
        /// </summary>
        public static int GetApiUserId()
        {
            if (GlobalSettings.RedmineApiKey.IsEmpty()) return 0;
            try
            {
                RedmineManager manager = new RedmineManager(RedMineHost, GlobalSettings.RedmineApiKey);
                var currentUser = manager.GetCurrentUser();
                return currentUser?.Id ?? 0;
            }
            catch (Exception ex)
            {
                Log.ForContext<RedmineManager>().Error(ex, "Unable to get current RedMine user");
                return 0;
            }
        }

        /// <summary>
        /// Unlike the public overload, this does not check the key or catch exceptions.
        /// </summary>
        private static int GetApiUserId(IRedmineManager manager)
        {
            var currentUser = manager.GetCurrentUser();
            return currentUser?.Id ?? 0;
        }

        /// <summary>
        /// Has two modes. Non-numeric search text first collects matching ids through global search
        /// and then lists those ids across all statuses, ignoring the state, author and date
        /// filters. Otherwise every filter applies and a numeric search narrows the query to that
        /// issue id. Both modes always filter by the support tracker and the client domain.
        /// </summary>
        private static async Task<(IList<Issue> Issues, int TotalCount)> GetIssueListAsync(RedmineManager manager, int offset, int limit, string sort, bool isDesc, string host, IssueStateFilter state, string author, string search, DateTime? createdDateFrom, DateTime? createdDateTo, DateTime? modifiedDateFrom, DateTime? modifiedDateTo)
        {
            NameValueCollection nvc = new NameValueCollection
            {
                { "tracker_id", Tracker_Support.Id.ToString() },
                { "offset", offset.ToString() },
                { "limit", limit.ToString() },
                { "sort", GetSortParam(sort, isDesc) },
                { GetCustomFieldKey(CUSTOM_FIELD_CLIENT_DOMAIN_ID), host }
            };
            // A search of "123" takes the filter path as a single-issue lookup, while "printer"
            // takes the global-search path.
            if (search.IsNotEmpty() && !search.IsNumber())
            {
                // If the search is not "pure number", then global search is used to find issues.
                int[] searchedIssueIds = SearchIssues(manager, search, IssueStateFilter.All);
                if (!searchedIssueIds.Any())
                {
                    // There are no issues to show
                    return (new List<Issue>(), 0);
                }
                nvc.Add("status_id", GetStateParam(IssueStateFilter.All));
                // The ids go as one comma-separated value, for example "12,40,57", so the page and
                // total count cover only the search hits.
                nvc.Add("issue_id", string.Join(",", searchedIssueIds));
            }
            else
            {
                // Search issues by multiple parameters
                nvc.Add("status_id", GetStateParam(state));
                if (author.IsNotEmpty())
                {
                    nvc.Add(GetCustomFieldKey(CUSTOM_FIELD_CLIENT_ID), author);
                }

                // Both bounds use Redmine's "><from|to" range, a single bound uses ">=" or "<=",
                // and only the yyyy-MM-dd date part is sent, so any time of day is dropped.
                if (createdDateFrom.HasValue && createdDateTo.HasValue)
                {
                    nvc.Add("created_on", $"><{createdDateFrom:yyyy-MM-dd}|{createdDateTo:yyyy-MM-dd}");
                }
                else if (createdDateFrom.HasValue)
                {
                    nvc.Add("created_on", $">={createdDateFrom:yyyy-MM-dd}");
                }
                else if (createdDateTo.HasValue)
                {
                    nvc.Add("created_on", $"<={createdDateTo:yyyy-MM-dd}");
                }

                // Applies the same operator rules as the created-date block to the last-update
                // time.
                if (modifiedDateFrom.HasValue && modifiedDateTo.HasValue)
                {
                    nvc.Add("updated_on", $"><{modifiedDateFrom:yyyy-MM-dd}|{modifiedDateTo:yyyy-MM-dd}");
                }
                else if (modifiedDateFrom.HasValue)
                {
                    nvc.Add("updated_on", $">={modifiedDateFrom:yyyy-MM-dd}");
                }
                else if (modifiedDateTo.HasValue)
                {
                    nvc.Add("updated_on", $"<={modifiedDateTo:yyyy-MM-dd}");
                }

                if (search.IsNotEmpty() && search.IsNumber())
                {
                    // Single issue search
                    nvc.Add("issue_id", search);
                }
            }

            // Items can be null on an empty result and are replaced by an empty list, while
            // TotalItems is kept as the server's total.
            PagedResults<Issue> pagedResults = await manager.GetPaginatedObjectsAsync<Issue>(nvc).ConfigureAwait(false);
            return (pagedResults.Items?.ToList() ?? new List<Issue>(), pagedResults.TotalItems);
        }

        /// <summary>
        /// For example, id 5 becomes "cf_5", the Redmine query key for that custom field.
        /// </summary>
        private static string GetCustomFieldKey(int customFieldId)
        {
            return $"cf_{customFieldId}";
        }

        /// <summary>
        /// Maps "id", "created" and "modified" in any letter case to Redmine sort keys, adding
        /// ":desc" when isDesc is set. Any other value sorts newest-created first, and isDesc is
        /// then ignored.
        /// </summary>
        private static string GetSortParam(string sort, bool isDesc)
        {
            return sort.ToSafeLower() switch
            {
                "id" => isDesc ? "id:desc" : "id",
                "created" => isDesc ? "created_on:desc" : "created_on",
                "modified" => isDesc ? "updated_on:desc" : "updated_on",
                _ => "created_on:desc"
            };
        }

        /// <summary>
        /// "*" asks Redmine for all statuses, and an enum value outside the three handled ones
        /// throws.
        /// </summary>
        private static string GetStateParam(IssueStateFilter state)
        {
            return state switch
            {
                IssueStateFilter.All => "*",
                IssueStateFilter.Closed => "closed",
                IssueStateFilter.Active => "open",
                _ => throw new Exception($"Unsupported issue state value: {state}.")
            };
        }

        /// <summary>
        /// Returns the Info of the first value of the custom field with that id, or null when the
        /// issue has no such field or the field has no values.
        /// </summary>
        private static string GetCustomFieldValue(Issue issue, int customValueId)
        {
            IssueCustomField customField = issue.CustomFields?.FirstOrDefault(n => n.Id == customValueId);
            return customField?.Values?.FirstOrDefault()?.Info;
        }

        /// <summary>
        /// Returns 5 for a closed issue (status id 5), 1 when there are no journals, and otherwise
        /// 2 or 999 from the scan below. For example, with journals [shown staff note, API-account
        /// reply], the newest is the API reply and gives 999. With [API reply, shown staff note],
        /// the newest gives 2. An internal staff note that is not shown and not by the API account
        /// is skipped.
        /// </summary>
        private static int CalculateIssueStatus(Issue issue, IReadOnlyList<IssueJournalDto> journals, int apiUserId)
        {
            const int Pending = 1, AnsweredByTeam = 2, Closed = 5, AnsweredByClient = 999;
            if (issue.Status.Id == Closed) return Closed;
            if (journals is null || !journals.Any()) return Pending;

            // Latest "public" answer wins.
            for (int i = journals.Count - 1; i >= 0; i--)
            {
                // Scans from the newest journal backwards. A journal flagged ShowToUser counts as
                // answered by the team; otherwise a journal written by the API user counts as
                // answered by the client. The first match decides. If no journal matches, the status
                // is still AnsweredByTeam. A closed status is checked earlier and takes priority
                // over every journal.
                if (journals[i].ShowToUser is true) return AnsweredByTeam;
                if (journals[i]?.User?.Id == apiUserId) return AnsweredByClient;
            }

            return AnsweredByTeam;
        }

        /// <summary>
        /// The order matters. Attachments are uploaded first so their upload tokens travel with the
        /// create request, and the notification e-mail is sent only after creation because it needs
        /// the new issue id. If creation throws, no e-mail is sent. The Redmine description carries
        /// the user and Copy-to rows, but the e-mail's technical section shows only the caller's
        /// pairs.
        /// </summary>
        public static async Task<Issue> AddIssueAsync(string subject, string message, IList<string> watcherUserNameList, IList<(string Name, string Value)> techInfo, int? emailId, IList<IFormFile> attachments, string userName, string supportRootAbsoluteUrl, string logoUrl, string host, DataContext context, CancellationToken ct)
        {
            using IServiceScope serviceScope = ServiceActivator.GetScope();
            IUserService userService = serviceScope.ServiceProvider.GetService<IUserService>();
            // The login must resolve to a user, because the technical info and the notification
            // e-mail read its fields directly.
            ApplicationUser user = userService.GetUserByLogin(userName, context);
            IList<ApplicationUser> watchers = userService.GetUsers(watcherUserNameList, context);
            string description = message + GetRedmineTechnicalInfo(techInfo, user, watchers);
            if (emailId.HasValue)
            {
                // "+text+" is Textile markup for underlined or inserted text, and the stored
                // e-mail's plain body follows inside a pre block.
                description += "\n\n+Error e-mail+:<pre>";
                description += await GetEmailInfoAsync(context, emailId.Value, ct).ConfigureAwait(false);
                description += "</pre>";
            }
            Issue issue = new Issue
            {
                Subject = subject,
                Description = description,
                Project = Project_TG,
                Priority = Priority_Normal,
                Category = Category_Custom,
                Watchers = new Watcher[] { IxnotraUserWatcher }
            };
            // Sets the support tracker and replaces the custom field list with the client fields.
            InitSupportIssue(issue, user, watchers, host);

            RedmineManager manager = new RedmineManager(RedMineHost, GlobalSettings.RedmineApiKey, MimeFormat.Xml, true);
            // attachments must not be null, and an empty list skips uploading entirely.
            if (attachments.Any())
            {
                issue.Uploads = new List<Upload>();
                foreach (IFormFile attachment in attachments)
                {
                    byte[] fileBytes = attachment.ToByteArray();
                    // Each upload is sent on its own and returns a token object. Its file name,
                    // content type and description (the form field name) come from the posted file
                    // before it is attached to the issue.
                    Upload upload = await manager.UploadFileAsync(fileBytes).ConfigureAwait(false);
                    upload.FileName = attachment.FileName;
                    upload.Description = attachment.Name;
                    upload.ContentType = attachment.ContentType;
                    issue.Uploads.Add(upload);
                }
            }
            // The returned issue replaces the local one so that issue.Id holds the server-assigned
            // number.
            issue = await manager.CreateObjectAsync(issue).ConfigureAwait(false);

            // Any trailing slash is removed before the id is added, so a root ending in
            // "/support/" and one ending in "/support" both give ".../support/123".
            string supportIssueAbsoluteUrl = supportRootAbsoluteUrl.EnsureNotEndsWith("/") + "/" + issue.Id;
            SendNotificationEmail(issue.Id, message, techInfo, user, watchers, supportIssueAbsoluteUrl, logoUrl, context);
            return issue;
        }

        /// <summary>
        /// Lists the candidates offered as watchers: backoffice users who are not locked out,
        /// sorted by full name. Users matched by IsSolrotraUser are included only when
        /// includeOwnStaff is set.
        /// </summary>
        public static IList<ApplicationUser> GetWatchers(string userName, bool includeOwnStaff, DataContext context)
        {
            using IServiceScope scope = ServiceActivator.GetScope();
            IUserService userService = scope.ServiceProvider.GetService<IUserService>();
            return userService.GetAllUsers(context)
                .Where(n => n.IsBackofficeUser && !n.IsLockedOut && (includeOwnStaff || !IsSolrotraUser(n)))
                .OrderBy(n => n.GetFullName())
                .ToList();
        }

        /// <summary>
        /// True when the e-mail ends with either of the two domains, ignoring case, and false for
        /// an empty e-mail.
        /// </summary>
        private static bool IsSolrotraUser(ApplicationUser user)
        {
            string email = user.Email;
            return email.IsNotEmpty() && (
                email.EndsWith("@staff-one.example", StringComparison.InvariantCultureIgnoreCase) ||
                email.EndsWith("@staff-two.example", StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Each Insert(0) pushes earlier rows down, so the final order is User, User e-mail, Copy
        /// to (watcher e-mails sorted), then the caller's pairs. The Copy-to row is left out when
        /// there are no watchers.
        /// </summary>
        private static string GetRedmineTechnicalInfo(IEnumerable<(string Name, string Value)> techInfo, ApplicationUser user, ICollection<ApplicationUser> watchers)
        {
            var superInfo = new List<(string, string)>(techInfo);
            if (watchers.Count > 0)
            {
                List<string> ccEmails = watchers.Select(n => n.Email).OrderBy(n => n).ToList();
                superInfo.Insert(0, ("Copy to", string.Join(", ", ccEmails)));
            }
            superInfo.Insert(0, ("User e-mail", user.Email));
            superInfo.Insert(0, ("User", user.GetFullName()));

            return GetRedmineFormattedTechnicalInfo(superInfo);
        }

        /// <summary>
        /// Renders pairs as a borderless Textile table under an underlined heading. For example,
        /// ("Browser", "X") as the first row gives "|{border-color:transparent;padding:8px 5px 2px
        /// 2px}.Browser:|" followed by the same style and ".X|". A pair with an empty name gets an
        /// empty label cell without a colon.
        /// </summary>
        private static string GetRedmineFormattedTechnicalInfo(IEnumerable<(string Name, string Value)> techInfo)
        {
            string info = "\n\n\n+Technical information+:";
            bool firstLine = true;
            string errorMessage = null;
            foreach ((string name, string value) in techInfo)
            {
                if (ERROR_MESSAGE_TITLE.EqualsIgnoreCase(name))
                {
                    // Error message should be as a block
                    errorMessage = value;
                    continue;
                }
                // The first rendered entry gets 8px top padding to stand apart from the heading,
                // and later rows get 2px. Error-message pairs skip this step and do not use up the
                // first-row padding, but a "_" paragraph does.
                int cellPadding = firstLine ? 8 : 2;
                firstLine = false;
                if (name == SingleTechInfoParam)
                {
                    info += "\n\n" + value;
                    continue;
                }
                string paramName = name.IsEmpty() ? string.Empty : (name + ":");
                info += $"\n|{{border-color:transparent;padding:{cellPadding}px 5px 2px 2px}}.{paramName.ToTextileSafe()}|" +
                        $"{{border-color:transparent;padding:{cellPadding}px 5px 2px 2px}}.{value.ToTextileSafe()}|";
            }
            // When several error-message pairs are present, only the last is kept. It is placed
            // after the table inside pre and is not passed through ToTextileSafe.
            if (errorMessage is not null) info += "\n\n*Error message:*<pre>" + errorMessage + "</pre>";

            return info;
        }

        /// <summary>
        /// Loads the stored e-mail by id and returns its plain-text body for embedding in the
        /// description.
        /// </summary>
        private static async Task<string> GetEmailInfoAsync(DataContext context, int emailId, CancellationToken ct)
        {
            Email email = await Email.GetEmailAsync(context, emailId, ct).ConfigureAwait(false);
            return email.PlainBody;
        }

        /// <summary>
        /// Escapes the client's message for HTML before converting its text to HTML. The greeting
        /// is "Hi" plus the first name, or just "Hi" when the first name is empty, and all watcher
        /// addresses go to CC.
        /// </summary>
        private static void SendNotificationEmail(int issueNumber, string message, IList<(string Name, string Value)> techInfo, ApplicationUser user, IList<ApplicationUser> watchers, string supportIssueAbsoluteUrl, string logoUrl, DataContext context)
        {
            message = message.ToHtmlSafe().TextToHtml();
            string technicalInformation = GetEmailFormattedTechnicalInfo(techInfo);
            string emailTitle = user.FirstName.IsNotEmpty() ? "Hi " + user.FirstName : "Hi";
            IssueWasCreatedEmail.Send(user.Email, GetCC(watchers), emailTitle, issueNumber, message, technicalInformation, supportIssueAbsoluteUrl, logoUrl, context);
        }

        private static string GetCC(IList<ApplicationUser> watchers)
        {
            return GetCC(null, watchers);
        }

        /// <summary>
        /// Joins addresses with commas and puts ccEmail first when it is not empty. No watchers and
        /// no ccEmail gives an empty string.
        /// </summary>
        private static string GetCC(string ccEmail, IList<ApplicationUser> watchers)
        {
            List<string> ccList = watchers.Select(n => n.Email).ToList();
            if (ccEmail.IsNotEmpty()) ccList.Insert(0, ccEmail);

            return string.Join(",", ccList);
        }

        /// <summary>
        /// Returns an empty string when there are no pairs, so the e-mail then has no technical
        /// section. A list holding only an error message still produces the heading and an empty
        /// table, with the escaped message after it.
        /// </summary>
        private static string GetEmailFormattedTechnicalInfo(IList<(string Name, string Value)> techInfo)
        {
            if (techInfo.Count == 0) return string.Empty;
            string info = $"<br><br><i>Technical information:</i><table>";

            string errorMessage = null;
            foreach ((string name, string value) in techInfo)
            {
                if (ERROR_MESSAGE_TITLE.EqualsIgnoreCase(name))
                {
                    // Error message should be as a block
                    errorMessage = value;
                    continue;
                }
                info += "<tr>";
                if (name == SingleTechInfoParam)
                {
                    // A "_" pair fills both columns with just its escaped value.
                    info += $"<td colspan=\"2\"><i>{value.ToHtmlSafe()}</i></td>";
                }
                else
                {
                    info += $"<td><i>{name.ToHtmlSafe()}:</i></td><td><i>{PreprocessPairValue(value)}</i></td>";
                }
                info += "</tr>";
            }
            info += "</table>";
            if (errorMessage is not null) info += $"<br><i><div style=\"margin-bottom: 2px;\">Error message:</div>{errorMessage.ToHtmlSafe()}</i>";

            return info;
        }

        /// <summary>
        /// Empty values are returned unchanged. A trimmed value that matches the link pattern
        /// becomes an anchor with both the URL and the text HTML-escaped, and anything else is
        /// escaped whole and untrimmed.
        /// </summary>
        private static string PreprocessPairValue(string value)
        {
            if (value.IsEmpty()) return value;
            Match match = RedmineLinkRegexp.Match(value.Trim());
            return match.Success ? $"<a href=\"{match.Groups[2].Value.ToHtmlSafe()}\"><i>{match.Groups[1].Value.ToHtmlSafe()}</i></a>" : value.ToHtmlSafe();
        }

        private static string GetDomain(string email)
        {
            if (email.IsEmpty()) return null;
            int atIndex = email.LastIndexOf("@", StringComparison.InvariantCulture);
            return atIndex == -1 ? null : email[(atIndex + 1)..];
        }

        /// <summary>
        /// Pages through global search in steps of 100 until a batch reports finished or the offset
        /// reaches the total. For example, a total of 250 fetches offsets 0, 100 and 200, then
        /// stops at offset 300. A failed first request returns an empty array.
        /// </summary>
        private static int[] SearchIssues(IRedmineManager manager, string search, IssueStateFilter state)
        {
            int offset = 0;
            List<int> issueList = new List<int>();
            var (batchIssueList, totalCount, finished) = ProcessNextSearchBatch(manager, search, state, offset);
            issueList.AddRange(batchIssueList);
            offset += MaxSearchBatchLimit;
            while (!finished && totalCount > offset)
            {
                (batchIssueList, totalCount, finished) = ProcessNextSearchBatch(manager, search, state, offset);
                issueList.AddRange(batchIssueList);
                offset += MaxSearchBatchLimit;
            }
            return issueList.ToArray();
        }

        /// <summary>
        /// A failed request (null) ends paging with nothing collected. Only hits whose type starts
        /// with "issue" and whose title starts with "Support #", both ignoring case, are kept, so
        /// the total can exceed the ids returned.
        /// </summary>
        private static (IList<int> IssueList, int TotalCount, bool Finished) ProcessNextSearchBatch(IRedmineManager manager, string search, IssueStateFilter state, int offset)
        {
            IssueSearchResult result = GetNextSearchBatch(manager, search, state, offset);
            List<int> issueList = new List<int>();
            if (result is null) return (issueList, 0, true);
            foreach (IssueSearchDto searchResult in result.Results)
            {
                // Hitting an entry older than SearchEarliestDate marks the search finished, so
                // later pages are not requested.
                if (searchResult.DateTime < SearchEarliestDate) return (issueList, result.TotalCount, true);
                if (searchResult.Type.StartsWith("issue", StringComparison.InvariantCultureIgnoreCase) &&
                    searchResult.Title.StartsWith("Support #", StringComparison.InvariantCultureIgnoreCase))
                {
                    issueList.Add(searchResult.Id);
                }
            }
            return (issueList, result.TotalCount, false);
        }

        /// <summary>
        /// "issues=1" limits the search to issues, and Active adds "open_issues=1". Dates are read
        /// as UTC for comparison with SearchEarliestDate. Any failure is logged and returns null,
        /// which ends paging.
        /// </summary>
        private static IssueSearchResult GetNextSearchBatch(IRedmineManager manager, string query, IssueStateFilter state, int offset)
        {
            NameValueCollection nvc = new NameValueCollection
            {
                { "q", query },
                { "issues", 1.ToString() },
                { "limit", MaxSearchBatchLimit.ToString() },
                { "offset", offset.ToString() }
            };
            if (state == IssueStateFilter.Active) nvc.Add("open_issues", "1");
            using RedmineWebClient webClient = manager.CreateWebClient(nvc);
            try
            {
                string issuesJson = webClient.DownloadString(RedMineHost + "search.json");
                IssueSearchResult result = JsonHelper.JsonToObject<IssueSearchResult>(issuesJson, new JsonSerializerSettings { DateTimeZoneHandling = DateTimeZoneHandling.Utc });
                return result;
            }
            catch (Exception ex)
            {
                Log.ForContext(typeof(IssueServiceV2)).Error(ex, "Unable to search \"{Query}\" (limit={Limit}, offset={Offset})", query, MaxSearchBatchLimit, offset);
                return null;
            }
        }

        /// <summary>
        /// Converts an existing issue to a support issue by setting the tracker and replacing its
        /// custom field list, then saving. A missing issue throws. An empty userName writes only
        /// the domain and any watchers, with no client fields.
        /// </summary>
        public static void TurnToSupport(int issueId, string userName, IList<string> watcherUserNameList, string host, DataContext context)
        {
            using IServiceScope scope = ServiceActivator.GetScope();
            IUserService userService = scope.ServiceProvider.GetService<IUserService>();
            ApplicationUser user = userName.IsNotEmpty() ? userService.GetUserByLogin(userName, context) : null;
            IList<ApplicationUser> watchers = userService.GetUsers(watcherUserNameList, context);
            RedmineManager manager = new RedmineManager(RedMineHost, GlobalSettings.RedmineApiKey);
            NameValueCollection nvc = new NameValueCollection();
            Issue issue = manager.GetObject<Issue>(issueId.ToString(), nvc);
            if (issue is null) throw new Exception($"Unable to get issue #{issueId}.");
            InitSupportIssue(issue, user, watchers, host);
            manager.UpdateObject(issueId.ToString(), issue);
        }

        /// <summary>
        /// Clears the five support custom fields by writing empty values. The tracker is not
        /// changed.
        /// </summary>
        public static void TurnFromSupport(int issueId, DataContext context)
        {
            RedmineManager manager = new RedmineManager(RedMineHost, GlobalSettings.RedmineApiKey);
            NameValueCollection nvc = new NameValueCollection();
            Issue issue = manager.GetObject<Issue>(issueId.ToString(), nvc);
            if (issue is null) throw new Exception($"Unable to get issue #{issueId}.");
            issue.CustomFields = new List<IssueCustomField>()
            {
                CreateCustomField(CUSTOM_FIELD_CLIENT_ID, string.Empty),
                CreateCustomField(CUSTOM_FIELD_CLIENT_EMAIL_ID, string.Empty),
                CreateCustomField(CUSTOM_FIELD_CLIENT_NAME_ID, string.Empty),
                CreateCustomField(CUSTOM_FIELD_CLIENT_DOMAIN_ID, string.Empty),
                CreateCustomField(CUSTOM_FIELD_WATCHERS_ID, string.Empty)
            };
            manager.UpdateObject(issueId.ToString(), issue);
        }

        /// <summary>
        /// Expected conditions return false with a reason instead of throwing. The duplicate check
        /// runs first, before any Redmine request, and the answer is sent to the client, or to the
        /// first watcher when no client resolves.
        /// </summary>
        public static async Task<(bool Success, string Log)> OnIssueWasAnsweredAsync(int issueId, int noteId, string supportRootAbsoluteUrl, string logoUrl, DataContext context, CancellationToken ct = default)
        {
            // 0. Ensure that there is no such notification
            if (await NotificationExistAsync(issueId, noteId, context, ct).ConfigureAwait(false))
                return (false, $"Notification for {noteId} note of {issueId} issue already exists.");

            // 1. Get issue data
            RedmineManager manager = new RedmineManager(RedMineHost, GlobalSettings.RedmineApiKey, MimeFormat.Xml, true);
            IssueDto issue = GetDetailedIssue(manager, issueId);
            if (issue is null) return (false, $"Unable to find issue {issueId}.");

            // 2. Get issue note
            IssueJournalDto note = FindIssueNote(issue, noteId);
            if (note is null) return (false, $"Unable to find note {noteId} of issue {issueId}.");
            // ShowToUser must be exactly true, so both null and false are rejected.
            if (note.ShowToUser is not true) return (false, $"Note {noteId} of issue {issueId} isn't mark as \"Show to client\".");

            // 3. Get user usernames
            using IServiceScope serviceScope = ServiceActivator.GetScope();
            IUserService userService = serviceScope.ServiceProvider.GetService<IUserService>();
            string userName = issue.GetCustomFieldValue(CUSTOM_FIELD_CLIENT_ID);
            ApplicationUser user = userName.IsEmpty() ? null : userService.GetUserByLogin(userName, context);
            string watcherCustomField = issue.GetCustomFieldValue(CUSTOM_FIELD_WATCHERS_ID);
            // Parses the watchers field written by InitSupportIssue and drops entries with invalid
            // e-mail addresses.
            IList<(string FirstName, string Email)> watchers = GetWatchers(watcherCustomField, issueId);
            if (user is null && !watchers.Any()) return (false, $"\"Client\" and \"Watchers\" fields of issue {issueId} are empty.");

            // 4. Send email notification
            string toEmail, toUserName;
            // With no client, the first watcher becomes the recipient and is removed from CC. For
            // example, the field "F1|e1,F2|e2" sends to e1 with the greeting "Hi F1" and CCs e2.
            if (user is not null)
            {
                toEmail = user.Email;
                // Falls back to the login when the first name is empty.
                toUserName = user.FirstName.IsEmpty() ? user.UserName : user.FirstName;
            }
            else
            {
                toEmail = watchers.First().Email;
                toUserName = watchers.First().FirstName;
                watchers.RemoveAt(0);
            }

            string emailTitle = toUserName.IsEmpty() ? "Hi" : "Hi " + toUserName;
            // Joins the remaining watcher addresses with commas, or gives null when none are left.
            string ccEmails = watchers.Any() ? watchers.Select(n => n.Email).Aggregate((i, j) => i + "," + j) : null;
            string supportIssueAbsoluteUrl = supportRootAbsoluteUrl.EnsureNotEndsWith("/") + "/" + issueId;
            IssueWasReplayedEmail.Send(toEmail, ccEmails, emailTitle, issueId, noteId, supportIssueAbsoluteUrl, logoUrl, context);
            return (true, string.Empty);
        }

        /// <summary>
        /// Splits on commas, trims the parts and drops empty ones, then splits each part at its
        /// first "|" into first name and e-mail. A part without "|" is taken as a bare e-mail with
        /// an empty first name. Parts whose e-mail fails validation are logged and skipped.
        /// </summary>
        private static IList<(string FirstName, string Email)> GetWatchers(string watcherCustomField, int issueId)
        {
            List<(string FirstName, string Email)> list = new List<(string FirstName, string Email)>();
            if (watcherCustomField.IsEmpty()) return list;
            string[] nameEmailList = watcherCustomField.Split(",").Select(n => n.SafeTrim()).Where(n => n.IsNotEmpty()).ToArray();
            foreach (string nameEmail in nameEmailList)
            {
                int verticalIndex = nameEmail.IndexOf("|", StringComparison.InvariantCultureIgnoreCase);
                (string FirstName, string Email) watcher = verticalIndex == -1
                    ? (string.Empty, nameEmail)
                    : (nameEmail.Substring(0, verticalIndex), nameEmail[(verticalIndex + 1)..]);
                if (Email.IsValidEmailAddress(watcher.Email))
                {
                    list.Add(watcher);
                    continue;
                }
                Log.ForContext(typeof(IssueServiceV2)).Warning("\"Watchers\" custom field of {IssueId} has invalid e-mail: {Email}", issueId, watcher.Email);
            }
            return list;
        }

        /// <summary>
        /// Finds sent notifications for an issue: the e-mail type matches, SendCount is not zero,
        /// and BookingId starts with "{issueId}/". For issue 12 the pattern "12/%" does not match
        /// keys of issue 120, thanks to the slash. Rows that CreateIssueNotification maps to null
        /// are dropped, and the rest are ordered by note id, then newest sent first.
        /// </summary>
        public static async Task<IssueNotification[]> GetIssueNotifications(int issueId, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>() {
                new BackendParameter(nameof(Email.EmailType), (int)EmailTypeEnum.ReFileNotification),
                new BackendParameter(nameof(Email.SendCount), 0, BackendParameterCompareEnum.NEQ),
                new BackendParameter(nameof(Email.BookingId), $"{issueId}/%", BackendParameterCompareEnum.Like),
                new BackendParameter(nameof(Email.BookingId), "ASC", BackendParameterCompareEnum.Sort)
            };
            List<Email> emails = await ObjectFabric.SearchObjectsAsync<Email>(searchParams, context, false, ct).ConfigureAwait(false);
            return emails.Select(IssueNotification.CreateIssueNotification).Where(n => n != null).OrderBy(n => n.NoteId).ThenByDescending(n => n.Sent).ToArray();
        }

        /// <summary>
        /// Looks for an exact BookingId match on the issue-note key and asks for at most one id.
        /// Unlike GetIssueNotifications it does not filter on SendCount.
        /// </summary>
        private static async Task<bool> NotificationExistAsync(int issueId, int noteId, DataContext context, CancellationToken ct)
        {
            var searchParams = new List<BackendParameter>() {
                new BackendParameter(nameof(Email.EmailType), (int)EmailTypeEnum.ReFileNotification),
                new BackendParameter(nameof(Email.BookingId), SupportIssueHelper.GetIssueNoteKey(issueId, noteId), BackendParameterCompareEnum.EQ),
                new BackendParameter(null, 1, BackendParameterCompareEnum.Top)
            };
            string[] idList = await ObjectFabric.SearchIdsAsync(typeof(Email), searchParams, context, false, ct).ConfigureAwait(false);
            return idList.Any();
        }

        /// <summary>
        /// Reads the issue as raw JSON with journals included and dates as UTC. A missing envelope
        /// throws inside the try, so every failure is logged and returns null. Journals are set to
        /// an empty array when absent, so callers never get null journals on success.
        /// </summary>
        private static IssueDto GetDetailedIssue(IRedmineManager manager, int issueId)
        {
            NameValueCollection nvc = new NameValueCollection { { "include", "journals" } };
            using RedmineWebClient webClient = manager.CreateWebClient(nvc);
            try
            {
                string issuesJson = webClient.DownloadString($"{RedMineHost}issues/{issueId}.json");
                RedMineApiIssue issueEnvelope = JsonHelper.JsonToObject<RedMineApiIssue>(issuesJson, new JsonSerializerSettings { DateTimeZoneHandling = DateTimeZoneHandling.Utc });
                if (issueEnvelope?.Issue is null) throw new Exception("Unable to deserialize issue from JSON: " + issuesJson + ".");
                issueEnvelope.Issue.Journals ??= Array.Empty<IssueJournalDto>();
                return issueEnvelope.Issue;
            }
            catch (Exception ex)
            {
                Log.ForContext(typeof(IssueServiceV2)).Error(ex, "Unable to get issue {IssueId}", issueId);
                return null;
            }
        }

        /// <summary>
        /// Reads a Redmine user as raw JSON. When its e-mail is empty and the login is a key of
        /// NotificationEmails, the mapped address is filled in. Any failure is logged and returns
        /// null.
        /// </summary>
        private static IssueUser GetUser(int userId, IRedmineManager manager)
        {
            NameValueCollection nvc = new NameValueCollection();
            using RedmineWebClient webClient = manager.CreateWebClient(nvc);
            try
            {
                string userJson = webClient.DownloadString($"{RedMineHost}users/{userId}.json");
                RedMineApiUser userEnvelope = JsonHelper.JsonToObject<RedMineApiUser>(userJson);
                if (userEnvelope?.User is null) throw new Exception("Unable to deserialize user from JSON: " + userJson + ".");
                if (userEnvelope.User.Email.IsEmpty() && NotificationEmails.TryGetValue(userEnvelope.User.Login, out string notificationEmail))
                    userEnvelope.User.Email = notificationEmail;

                return userEnvelope.User;
            }
            catch (Exception ex)
            {
                Log.ForContext(typeof(IssueServiceV2)).Error(ex, "Unable to get user {UserId}", userId);
                return null;
            }
        }

        /// <summary>
        /// Replaces the whole custom field list rather than merging. The domain field is always
        /// written, the client login, e-mail and first name only when a user is given, and the
        /// watchers field only when the list has entries.
        /// </summary>
        private static void InitSupportIssue(Issue issue, ApplicationUser user, IList<ApplicationUser> watchers, string host)
        {
            issue.Tracker = Tracker_Support;
            issue.CustomFields = new List<IssueCustomField>
            {
                CreateCustomField(CUSTOM_FIELD_CLIENT_DOMAIN_ID, host)
            };
            if (user is not null)
            {
                issue.CustomFields.Add(CreateCustomField(CUSTOM_FIELD_CLIENT_ID, user.UserName));
                issue.CustomFields.Add(CreateCustomField(CUSTOM_FIELD_CLIENT_EMAIL_ID, user.Email));
                issue.CustomFields.Add(CreateCustomField(CUSTOM_FIELD_CLIENT_NAME_ID, user.FirstName));
            }
            if (watchers.Any())
            {
                // Builds "First|email" entries separated by commas, and Trim removes the trailing
                // comma left by the aggregate. For example, two watchers give "F1|e1,F2|e2", the
                // format that the private GetWatchers parses.
                string watcherList = watchers.Aggregate(String.Empty, (current, next) => current + next.FirstName + "|" + next.Email + ",").Trim(',');
                issue.CustomFields.Add(CreateCustomField(CUSTOM_FIELD_WATCHERS_ID, watcherList));
            }
        }

        /// <summary>
        /// Creates a custom field with exactly one value, and an empty string is what
        /// TurnFromSupport uses to clear a field.
        /// </summary>
        private static IssueCustomField CreateCustomField(int customFieldId, string value)
        {
            IssueCustomField customField = IdentifiableName.Create<IssueCustomField>(customFieldId);
            customField.Values = new List<CustomFieldValue> { new CustomFieldValue(value) };
            return customField;
        }

        /// <summary>
        /// Returns the first journal whose id equals noteId, or null when none matches.
        /// </summary>
        private static IssueJournalDto FindIssueNote(IssueDto issue, int noteId)
        {
            return issue.Journals?.FirstOrDefault(n => n.Id == noteId);
        }
    }
}
