/*
 * Extension methods on IUrlHelper that build the admin site's links as strings. Most links take
 * the form /{culture}/section/..., where GetCultureId reads the culture from the current route. A
 * few links go through MVC routing instead, and a few become absolute by adding the current
 * request's scheme and host in GetAbsoluteUrl. Template variants leave {{name}} tokens in place of
 * values. Monitor can carry an object as compressed state through ObjectToParam, and Default picks
 * a landing page from the signed-in user's roles. The only shared state is the static regex that
 * Login uses.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using BrivoLio.History;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Travel.Processor.Commissions;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Services.Extensions;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using BrivoLio.Settings;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Web.Services.User;

namespace EVDEFEN.Web.Admin.Extensions
{
    /// <summary>
    /// Static class that contains extensions for the UrlHelper class
    /// </summary>
    public static partial class UrlHelperExtensions
    {
        /// <summary>
        /// Picks the landing page for the signed-in user by testing roles in a fixed order, and the
        /// first match wins. A user holding both Monitor and UserManager therefore lands on the
        /// monitor, not on the user list. The given cultureId goes to the pages that accept one.
        /// DocumentsMain and DocsMain take the culture from the current route instead.
        /// </summary>
        public static string Default(this IUrlHelper helper, string cultureId)
        {
            if (UserContext.Current.IsInRoles(ApplicationUserRoleEnum.Monitor, ApplicationUserRoleEnum.Processor))
                return Monitor(helper, cultureId);
            if (UserContext.Current.IsInRoles(ApplicationUserRoleEnum.SchemeEditor))
                return Schemes(helper, cultureId);
            if (UserContext.Current.IsInRoles(ApplicationUserRoleEnum.DocumentSearch))
                return DocumentsMain(helper);
            if (UserContext.Current.IsInRoles(ApplicationUserRoleEnum.DocumentViewer))
                return DocsMain(helper);
            if (UserContext.Current.IsInRoles(ApplicationUserRoleEnum.UnusedTicketsManager))
                return UnusedTickets(helper, cultureId);
            if (UserContext.Current.IsInRoles(ApplicationUserRoleEnum.StatisticsManager))
                return Statistics(helper, cultureId);
            if (UserContext.Current.IsInRoles(ApplicationUserRoleEnum.UserManager))
                return Users(helper, cultureId);
            if (UserContext.Current.IsInRoles(ApplicationUserRoleEnum.Administrator))
                return Settings(helper, cultureId);

            // Reached only when the user holds none of the roles tested above, so every user gets
            // some page.
            return MySettings(helper);
        }

        /// <summary>
        /// The application name selects a CustomerInfo record, and that record's Logo file name is
        /// appended to the logo folder. helper.Content then resolves the ~-relative path against
        /// the application's base path.
        /// </summary>
        public static string Logo(this IUrlHelper helper)
        {
            var appName = BelbeRix.Web.Utils.GetAppName();
            var customerInfo = CustomerInfo.Get(appName);

            var url = $"~/content/img/logo/" + customerInfo.Logo;
            return helper.Content(url);
        }

        /// <summary>
        /// Fixed image paths that depend on neither the application nor the culture, unlike Logo.
        /// </summary>
        public static string IxtarelLogo(this IUrlHelper helper)
        {
            return helper.Content("~/content/img/logo/ixtarel-gray.png");
        }

        public static string IxtarelEmailLogo(this IUrlHelper helper)
        {
            return helper.Content("~/content/img/ixtarel-email-header.png");
        }

        /// <summary>
        /// Culture-prefixed error page. With a route culture of en-GB the result is
        /// /en-GB/error/not-found.
        /// </summary>
        public static string NotFound(this IUrlHelper helper, object routeValues = null)
        {
            return $"/" + GetCultureId(helper) + "/error/not-found";
        }

        /// <summary>
        /// Matches "bookings/" followed by exactly six letters or digits and then a slash, and
        /// captures everything before that slash. Case is ignored and en-US rules apply.
        /// </summary>
        [GeneratedRegex(@"(bookings\/[A-Za-z0-9]{6})\/", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.Singleline, "en-US")]
        private static partial Regex UrlSlashRegex();
        /// <summary>
        /// Built once for the type and reused by every Login call.
        /// </summary>
        private static readonly Regex _fixSlash = UrlSlashRegex();

        /// <summary>
        /// Builds the login link through the named route Account_Login rather than by string
        /// concatenation.
        /// </summary>
        public static string Login(this IUrlHelper helper, string returnUrl = null)
        {
            if (!string.IsNullOrEmpty(returnUrl))
            {
                // Every matching slash after a six-character booking code becomes %2f. For
                // example, "/en-GB/bookings/AB12CD/details" turns into
                // "/en-GB/bookings/AB12CD%2fdetails". A code of five or seven characters does not
                // match and is left as it is.
                returnUrl = _fixSlash.Replace(returnUrl, "$1%2f");
            }
            // A null route-values object leaves returnUrl out entirely, so an empty returnUrl
            // yields the bare login URL.
            var routeValues = string.IsNullOrEmpty(returnUrl) ? null : new { returnUrl };
            return helper.RouteUrl("Account_Login", routeValues);
        }

        public static string Logout(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + "/logout";
        }

        public static string MySettings(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + "/account/my-settings";
        }

        public static string ResetPassword(this IUrlHelper helper)
        {
            var relativeUrl = $"/"+GetCultureId(helper) + $"/reset-password";
            return helper.GetAbsoluteUrl(relativeUrl);
        }

        /// <summary>
        /// Every query value here is a {{name}} token rather than data. Each run of five braces
        /// around an interpolation hole emits two literal braces plus the argument, so a
        /// schemeInstanceId of "siid" gives schemeInstanceId={{siid}}. The arguments are therefore
        /// token names.
        /// </summary>
        public static string DownloadWebServiceHistoryTemplate(this IUrlHelper helper,
                                                                string schemeInstanceId,
                                                                string sessionIndex,
                                                                string contextId,
                                                                string itemName,
                                                                string callCounterStart,
                                                                string callCounterEnd,
                                                                string gdsSessionId,
                                                                string search)
        {
            return $"/{GetCultureId(helper)}/monitor/history-ws-calls/all?schemeInstanceId={{{{{schemeInstanceId}}}}}&sessionIndex={{{{{sessionIndex}}}}}&contextId={{{{{contextId}}}}}&itemName={{{{{itemName}}}}}&callCounterStart={{{{{callCounterStart}}}}}&callCounterEnd={{{{{callCounterEnd}}}}}&gdsSessionId={{{{{gdsSessionId}}}}}&search={{{{{search}}}}}";
        }

        /// <summary>
        /// Monitor deep link to one processing-history entry. Values go into the query exactly as
        /// passed, with no encoding step here.
        /// </summary>
        public static string PnrProcessingHistoryDialog(this IUrlHelper helper, string pnr, string schemeInstanceId, string schemeId, string sessionIndex, long eventId, WorkHistoryItemClassEnum itemClass)
        {
            var url = $"/{GetCultureId(helper)}/monitor?pnr={pnr}&sid={schemeId}&siid={schemeInstanceId}&ssd={sessionIndex}&eid={eventId}";
            // eic is added only for a non-default item class and is written as the enum member's
            // name. With WorkHistoryItemClassEnum.Default the URL ends at the eid value.
            if (itemClass != WorkHistoryItemClassEnum.Default)
            {
                url += $"&eic={itemClass}";
            }

            return url;
        }

        /// <summary>
        /// Same shape as PnrProcessingHistoryDialog, but it targets the documents page and keys the
        /// entry by num instead of pnr.
        /// </summary>
        public static string DocumentProcessingHistoryDialog(this IUrlHelper helper, string documentNumber, string schemeInstanceId, string schemeId, string sessionIndex, long eventId, WorkHistoryItemClassEnum itemClass)
        {
            var url = $"/{GetCultureId(helper)}/documents?num={documentNumber}&sid={schemeId}&siid={schemeInstanceId}&ssd={sessionIndex}&eid={eventId}";
            if (itemClass != WorkHistoryItemClassEnum.Default)
            {
                url += $"&eic={itemClass}";
            }

            return url;
        }

        /// <summary>
        /// Carries the reason text in evtmsg and the event id in evtid. The reason is inserted as
        /// given, so it must already fit in a query string.
        /// </summary>
        public static string EventNotShown(this IUrlHelper helper, long eventId, string reason)
        {
            return $"/{GetCultureId(helper)}/monitor?evtmsg={reason}&evtid={eventId}";
        }

        public static string Dashboard(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/dashboard";
        }

        /// <summary>
        /// A null cultureId falls back to the route culture, and an explicit one is used as given.
        /// Default relies on this to pass its own culture.
        /// </summary>
        public static string Monitor(this IUrlHelper helper, string cultureId = null, object state = null)
        {
            cultureId ??= GetCultureId(helper);

            var url = $"/{cultureId}/monitor";
            if (state != null)
            {
                // The state object travels as one opaque value, so the monitor page has to reverse
                // ObjectToParam's steps to read it back.
                url += "?state=" + ObjectToParam(state);
            }
            return url;
        }

        /// <summary>
        /// Monitor is called without state, so its URL has no query yet and "?svid=" starts one. A
        /// schemeId of "s1" under en-GB gives /en-GB/monitor?svid={{s1}}.
        /// </summary>
        public static string MonitorTemplate(this IUrlHelper helper, string schemeId)
        {
            var url = helper.Monitor();
            return url + "?svid={{" + schemeId + "}}";
        }

        /// <summary>
        /// The monitor sub-pages from here through HistoryWebServiceCalls take no arguments and
        /// differ only in the segment after /{culture}/monitor/.
        /// </summary>
        public static string Tickets(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/monitor/tickets";
        }

        public static string BookingTickets(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/monitor/booking-tickets";
        }

        public static string Emails(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/monitor/emails";
        }

        public static string ServiceProfit(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/monitor/service-profit";
        }

        public static string NonServiceProfit(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/monitor/non-service-profit";
        }

        public static string HistoryGroup(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/monitor/history-group";
        }

        public static string HistoryItem(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/monitor/history-item";
        }
        public static string Segments(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/monitor/segments";
        }

        public static string HistoryWebServiceCalls(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/monitor/history-ws-calls";
        }

        /// <summary>
        /// Takes an optional culture, so Default can pass its own, and falls back to the route
        /// culture when none is given.
        /// </summary>
        public static string Schemes(this IUrlHelper helper, string cultureId = null)
        {
            cultureId ??= GetCultureId(helper);
            return $"/{cultureId}/scheme";
        }

        /// <summary>
        /// The scheme id becomes a path segment exactly as passed.
        /// </summary>
        public static string SchemeDetails(this IUrlHelper helper, string schemeId)
        {
            return $"/" + GetCultureId(helper) + $"/scheme/" + schemeId;
        }

        /// <summary>
        /// Yields /en-GB/scheme/{{id}} for schemeId "id". The other methods here whose names end in
        /// Template use the same five-brace construction to leave a {{name}} token.
        /// </summary>
        public static string SchemeDetailsTemplate(this IUrlHelper helper, string schemeId)
        {
            return $"/{GetCultureId(helper)}/scheme/{{{{{schemeId}}}}}";
        }

        public static string SchemeEdit(this IUrlHelper helper, string schemeId)
        {
            return $"/{GetCultureId(helper)}/scheme/{schemeId}/edit";
        }

        /// <summary>
        /// Joins guid and version with an underscore, so ("abc", "3") produces
        /// /en-GB/scheme/abc_3/edit through the single-id overload.
        /// </summary>
        public static string SchemeEdit(this IUrlHelper helper, string schemeGuid, string versionNumber)
        {
            var id = string.Format("{0}_{1}", schemeGuid, versionNumber);
            return SchemeEdit(helper, id);
        }

        public static string SchemeEditTemplate(this IUrlHelper helper, string placeholder)
        {
            return $"/{GetCultureId(helper)}/scheme/{{{{{placeholder}}}}}/edit";
        }

        public static string Variables(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/variables";
        }

        /// <summary>
        /// The Guid is written in its default hyphenated form.
        /// </summary>
        public static string User(this IUrlHelper helper, Guid userId)
        {
            return $"/{GetCultureId(helper)}/users/{userId}";
        }

        public static string UserTemplate(this IUrlHelper helper, string placeholder)
        {
            return $"/{GetCultureId(helper)}/users/{{{{{placeholder}}}}}";
        }

        /// <summary>
        /// The carrier id is upper-cased through ToSafeUpper before it enters the path, so "ab" and
        /// "AB" give the same link.
        /// </summary>
        public static string Carrier(this IUrlHelper helper, string carrierId)
        {
            return $"/" + GetCultureId(helper) + $"/carriers/" + carrierId.ToSafeUpper();
        }

        public static string CarrierTemplate(this IUrlHelper helper, string placeholder)
        {
            return $"/{GetCultureId(helper)}/carriers/{{{{{placeholder}}}}}";
        }

        /// <summary>
        /// The commission rule-set pages share /carriers/rules/commissions.
        /// CreateCommissionRulesSet puts the fixed segment "new" where a rule-set id would
        /// otherwise go.
        /// </summary>
        public static string CommissionRulesSetList(this IUrlHelper helper)
        {
            return $"/{GetCultureId(helper)}/carriers/rules/commissions";
        }
        public static string CommissionRulesSetDetails(this IUrlHelper helper, string rulesSetId)
        {
            return $"/{GetCultureId(helper)}/carriers/rules/commissions/{rulesSetId}";
        }

        public static string CreateCommissionRulesSet(this IUrlHelper helper)
        {
            return $"/{GetCultureId(helper)}/carriers/rules/commissions/new";
        }

        public static string CommissionRulesSetTemplate(this IUrlHelper helper, string placeholder)
        {
            return $"/{GetCultureId(helper)}/carriers/rules/commissions/{{{{{placeholder}}}}}";
        }

        /// <summary>
        /// Refund rule-set pages, laid out like the commission ones under /carriers/rules/refunds.
        /// </summary>
        public static string RefundRulesSetList(this IUrlHelper helper)
        {
            return $"/{GetCultureId(helper)}/carriers/rules/refunds";
        }

        public static string RefundRulesSetDetails(this IUrlHelper helper, string rulesSetId)
        {
            return $"/{GetCultureId(helper)}/carriers/rules/refunds/{rulesSetId}";
        }

        /// <summary>
        /// Maps a rule type to its list page: CommissionAgreement goes to the commission list and
        /// GdsTicketRefundableCarrierRules goes to the refund list. Types are compared for exact
        /// equality only.
        /// </summary>
        public static string RulesSet(this IUrlHelper helper, string rulesSetId, Type ruleType)
        {
            if (ruleType == typeof(CommissionAgreement))
            {
                return helper.CommissionRulesSetList();
            }

            if (ruleType == typeof(GdsTicketRefundableCarrierRules))
            {
                return helper.RefundRulesSetList();
            }

            // Any other type ends here with an exception naming the type, including a subclass of
            // either type above.
            throw new Exception("Unknown rulesets type: \"" + ruleType.GetFullName() + "\".");
        }

        /// <summary>
        /// Tax rule sets live under /taxes/rules rather than under carriers.
        /// </summary>
        public static string TaxRulesSetList(this IUrlHelper helper)
        {
            return $"/{GetCultureId(helper)}/taxes/rules";
        }

        public static string TaxRulesSetDetails(this IUrlHelper helper, string rulesSetId)
        {
            return $"/{GetCultureId(helper)}/taxes/rules/{rulesSetId}";
        }

        /// <summary>
        /// Place detail page, with placeId as a path segment.
        /// </summary>
        public static string Place(this IUrlHelper helper, string placeId)
        {
            return $"/{GetCultureId(helper)}/places/{placeId}";
        }

        public static string PlaceTemplate(this IUrlHelper helper, string placeholder)
        {
            return $"/{GetCultureId(helper)}/places/{{{{{placeholder}}}}}";
        }

        public static string EmailTemplate(this IUrlHelper helper, string emailTemplateId)
        {
            return $"/{GetCultureId(helper)}/templates/{emailTemplateId}";
        }

        public static string EmailTemplateTemplate(this IUrlHelper helper, string placeholder)
        {
            return $"/{GetCultureId(helper)}/templates/{{{{{placeholder}}}}}";
        }

        /// <summary>
        /// Like the other template methods, it wraps its argument in {{ }}, so the argument is a
        /// token name.
        /// </summary>
        public static string OfficeTemplate(this IUrlHelper helper, string officeId)
        {
            return $"/{GetCultureId(helper)}/offices/{{{{{officeId}}}}}";
        }

        /// <summary>
        /// Optional culture, as in Schemes, so Default can pass the culture it received.
        /// </summary>
        public static string Users(this IUrlHelper helper, string cultureId = null)
        {
            cultureId ??= GetCultureId(helper);
            return $"/{cultureId}/users";
        }

        public static string CreateUser(this IUrlHelper helper)
        {
            return $"/{GetCultureId(helper)}/users/create";
        }

        public static string Settings(this IUrlHelper helper, string cultureId = null)
        {
            cultureId ??= GetCultureId(helper);
            return $"/{cultureId}/settings";
        }

        /// <summary>
        /// Goes through MVC routing to the Settings action of the Administration controller instead
        /// of building a path string. Any of categoryKey and groupKey that the matched route
        /// template does not use end up in the query string.
        /// </summary>
        public static string SettingsGroup(this IUrlHelper helper, string categoryKey, string groupKey)
        {
            var routeValues = new RouteValueDictionary(
                                 new
                                 {
                                     categoryKey = categoryKey,
                                     groupKey = groupKey
                                 });

            return helper.Action("Settings", "Administration", routeValues);
        }

        public static string ReportSettings(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/report-settings";
        }

        public static string SystemChanges(this IUrlHelper helper, string cultureId = null)
        {
            cultureId ??= GetCultureId(helper);
            return $"/{cultureId}/system-changes";
        }

        public static string Carriers(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/carriers";
        }

        public static string CreateCarrier(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/carriers/new";
        }

        public static string Places(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/places";
        }

        public static string CreatePlace(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/places/new";
        }

        /// <summary>
        /// Corporate card list and its creation page share /{culture}/cards.
        /// </summary>
        public static string CorporateCards(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/cards";
        }

        public static string CreateCorporateCard(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/cards/new";
        }

        public static string CreateOffice(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/offices/create";
        }

        /// <summary>
        /// Fixed base of the external log viewer link. SeqLog appends its query directly after it.
        /// </summary>
        const string SeqBaseUrl = "https://seq.logs.example/#/events?";
        /// <summary>
        /// Builds a log viewer link for a time window and a context.
        /// </summary>
        public static string SeqLog(this IUrlHelper helper, DateTime startDate, DateTime endDate, string contextId, string ixtarelClient)
        {
            // Prefix match on the context and equality on the client. A contextId of "abc" yields
            // DataContextId like 'abc%'.
            var filter = $"DataContextId like '{contextId}%' and IxtarelClient='{ixtarelClient}' ci";
            // Only the filter is URL-encoded. Both dates use the round-trip "o" format, which
            // keeps their full precision and any offset.
            return SeqBaseUrl + $"filter={HttpUtility.UrlEncode(filter)}&from={startDate:o}&to={endDate:o}";
        }

        public static string Statistics(this IUrlHelper helper, string cultureId = null)
        {
            cultureId ??= GetCultureId(helper);
            return $"/{cultureId}/statistics";
        }

        /// <summary>
        /// Resolved by MVC routing from the Templates_Create action rather than built as a
        /// culture-prefixed string.
        /// </summary>
        public static string CreateEmailTemplate(this IUrlHelper helper)
        {
            return helper.Action("Templates_Create", "Administration");
        }

        public static string Countries(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/countries";
        }

        public static string UnusedTickets(this IUrlHelper helper, string cultureId = null)
        {
            cultureId ??= GetCultureId(helper);
            return $"/{cultureId}/unused-tickets";
        }

        /// <summary>
        /// Unused-ticket sub-pages under /{culture}/unused-tickets/.
        /// </summary>
        public static string UnusedTicketsSegments(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/unused-tickets/segments";
        }

        public static string UnusedTicketsComments(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/unused-tickets/comments";
        }

        /// <summary>
        /// The support settings pages here share /{culture}/support-settings/.
        /// </summary>
        public static string SupportSettings(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/support-settings/general";
        }


        public static string SupportCommonReplyTemplates(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/support-settings/common-reply-templates";
        }

        public static string SupportBookingReplyTemplates(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/support-settings/booking-reply-templates";
        }

        /// <summary>
        /// The flag picks the creation page. true gives .../booking-reply-templates/new and false
        /// gives .../common-reply-templates/new.
        /// </summary>
        public static string SupportTemplatesNew(this IUrlHelper helper, bool bookingRelated)
        {
            return bookingRelated ? $"/" + GetCultureId(helper) + $"/support-settings/booking-reply-templates/new" :
                                    $"/" + GetCultureId(helper) + $"/support-settings/common-reply-templates/new";
        }

        public static string SupportSystemTemplates(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/support-settings/system-templates";
        }

        public static string SupportTopics(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/support-settings/topics";
        }

        public static string SupportTopicsNew(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/support-settings/topics/new";
        }

        public static string SupportRoot(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/support";
        }

        /// <summary>
        /// The issue number becomes the last path segment, so issue 7 under en-GB gives
        /// /en-GB/support/7.
        /// </summary>
        public static string SupportIssue(this IUrlHelper helper, int issueId)
        {
            return $"/{GetCultureId(helper)}/support/{issueId}";
        }

        /// <summary>
        /// Absolute form of SupportRoot, built from the current request's scheme and host.
        /// </summary>
        public static string SupportRootAbsolute(this IUrlHelper helper)
        {
            return helper.GetAbsoluteUrl($"/" + GetCultureId(helper) + $"/support");
        }

        /// <summary>
        /// Uses the literal text ":culture", not the current culture. UrlEncode turns the colon
        /// into %3A and ToLower makes it %3a, so every request gets "/%3aculture/support".
        /// </summary>
        public static string RedmineSupport(this IUrlHelper helper)
        {
            return $"/" + WebUtility.UrlEncode(":culture").ToLower() + $"/support";
        }

        /// <summary>
        /// Produces the same absolute support URL as SupportRootAbsolute.
        /// </summary>
        public static string RedmineSupportAbsolute(this IUrlHelper helper)
        {
            return helper.GetAbsoluteUrl($"/" + GetCultureId(helper) + $"/support");
        }

        /// <summary>
        /// Links to an issue on the domain returned by AppSettings.GetRedMineDomain. A slash is
        /// ensured before issues/, so issue 42 on domain d gives d/issues/42 whether or not d
        /// already ended with a slash.
        /// </summary>
        public static string RedmineIssue(this IUrlHelper helper, int issueId)
        {
            return $"{AppSettings.GetRedMineDomain().EnsureEndsWith("/")}issues/{issueId}";
        }

        /// <summary>
        /// Puts "support." in front of the current request's host and appends the culture as the
        /// path.
        /// </summary>
        public static string SupportAdminHost(this IUrlHelper helper)
        {
            // Reads the route values directly, and the fallback when no culture is present is
            // GlobalSettings.DefaultPreferredCultureId rather than the en-GB that GetCultureId
            // uses.
            var culture = helper.ActionContext.RouteData.Values["culture"] ?? GlobalSettings.DefaultPreferredCultureId;
            var request = helper.ActionContext.HttpContext.Request;
            return "{0}://support.{1}/{2}".FormatWith(request.Scheme, request.Host,culture);
        }

        public static string Reports(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/reports/report-instance";
        }

        public static string Calendar(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/calendar";
        }

        public static string Translations(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/translations";
        }

        public static string AllTranslations(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/all-translations";
        }

        public static string Console(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/console";
        }

        public static string PassengerTracker(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/passengers";
        }

        public static string DocumentsMain(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/documents";
        }

        public static string DocsMain(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/docs";
        }

        public static string Templates(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/templates";
        }

        public static string Templates(this IUrlHelper helper, string templateId)
        {
            return helper.Templates() + $"?templateId=" + templateId;
        }

        public static string Journal(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/journal";
        }

        /// <summary>
        /// This analysis page sits under the scheme section.
        /// </summary>
        public static string QueueAnalysis2D(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/scheme/analysis/2d";
        }

        /// <summary>
        /// Invoices point at the scanned-documents batch list.
        /// </summary>
        public static string Invoices(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/scanned-documents/batches";
        }

        /// <summary>
        /// Eltatra booking list and, below it, the new-booking page.
        /// </summary>
        public static string Eltatra(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/eltatra/bookings";
        }
        public static string Eltatra_Bookings_New(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/eltatra/bookings/new";
        }

        /// <summary>
        /// The refund page is served from the agent console path.
        /// </summary>
        public static string AgentTicketRefund(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/agent/console";
        }

        public static string FlightRadar(this IUrlHelper helper)
        {
            return $"/" + GetCultureId(helper) + $"/radar";
        }


        /// <summary>
        /// Check if the current controller matches the controller specified and the action specified 
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="controllerName">The controller name to check</param>
        /// <param name="actionNames">The action name to check</param>
        /// <returns>True if the controller and the action name match the currently viewed one</returns>
        public static bool IsCurrent(this IUrlHelper helper, string controllerName, string actionNames = null)
        {
            // The conditional has type string[], so this call binds to the array overload and does
            // not recurse. A null action becomes a null array, which means no action filter.
            return helper.IsCurrent(controllerName, actionNames != null ? new[] { actionNames } : null);
        }

        /// <summary>
        /// Check if the current controller matches the controller specified and one of the actions specified 
        /// </summary>
        /// <param name="helper"></param>
        /// <param name="controllerName">The controller name to check</param>
        /// <param name="actionNames">The list of actions to check</param>
        /// <returns>True if the controller and at least one of the action names match the currently viewed one</returns>
        public static bool IsCurrent(this IUrlHelper helper, string controllerName, params string[] actionNames)
        {
            // A null or empty controller name is a caller error rather than a non-match.
            if (controllerName.IsEmpty())
                throw new ArgumentException("Controller name is null or empty", nameof(controllerName));

            // Compared case-insensitively with the controller name that GetControllerName reads
            // from the HttpContext.
            if (!controllerName.EqualsIgnoreCase(helper.ActionContext.HttpContext.GetControllerName()))
                return false;

            // With no actions given, either null or empty, a controller match alone is enough.
            if (!(actionNames?.Length > 0))
                return true;

            var currentAction = helper.ActionContext.HttpContext.GetActionName();

            // One case-insensitive match is enough. Actions ("Edit", "Details") match a current
            // action of "details".
            return actionNames.Any(n => n.EqualsIgnoreCase(currentAction));
        }

        /// <summary>
        /// Absolute URL built from the current request's scheme and host. Needs an ActionContext
        /// that carries an HttpContext.
        /// </summary>
        public static string GetAbsoluteUrl(this IUrlHelper helper, string relativeUrl)
        {
            var request = helper.ActionContext.HttpContext.Request;
            return request.Scheme + "://" + request.Host.Value.EnsureEndsWith("/") + relativeUrl.EnsureNotStartsWith("/");
        }

        /// <summary>
        /// Same scheme-and-host prefix, with trailing slash, that GetAbsoluteUrl builds on.
        /// </summary>
        public static string GetHost(this IUrlHelper helper)
        {
            var request = helper.ActionContext.HttpContext.Request;
            return request.Scheme + "://" + request.Host.Value.EnsureEndsWith("/");
        }

        /// <summary>
        /// Builds the customer-site booking link from GlobalSettings.ClientRootUrl, or returns null
        /// when that setting is empty, so callers must handle null. The root loses a trailing
        /// slash, the email is lower-cased and URL-encoded, and the pnr is upper-cased, so "ab12cd"
        /// becomes AB12CD.
        /// </summary>
        public static string ClientReservation(this IUrlHelper helper, string email, string pnr)
        {

            return GlobalSettings.ClientRootUrl.IsNotEmpty() ?
                    $@"{GlobalSettings.ClientRootUrl.EnsureNotEndsWith("/")}/pnr-booking?email={email.ToSafeLower().UrlEncode()}&pnr={pnr.ToSafeUpper()}" :
                    null;
        }

        /// <summary>
        /// Supplies the culture segment for most methods here.
        /// </summary>
        private static string GetCultureId(this IUrlHelper helper)
        {
            var values = helper.ActionContext?.RouteData?.Values;
            // Falls back to "en-GB" when there is no action context, no route data or no culture
            // key, so links still build outside a routed request.
            return values is not null && values.ContainsKey("culture") ? values["culture"].ToString() : "en-GB";
        }

        /// <summary>
        /// Packs an object into one query value. The steps are JSON, then UTF-8 bytes, raw Deflate
        /// compression, Base64, and finally URL encoding, because Base64 output can contain +, /
        /// and =. A reader has to undo the steps in reverse order.
        /// </summary>
        private static string ObjectToParam(object obj)
        {
            var json = JsonHelper.ObjectToJson(obj);
            var bytes = Encoding.UTF8.GetBytes(json);

            byte[] deflatedBytes;
            using (var output = new MemoryStream())
            {
                // The inner using has to close the DeflateStream before ToArray, because closing
                // writes the final compressed block. Reading the buffer earlier would return
                // truncated data.
                using (var deflate = new DeflateStream(output, CompressionMode.Compress))
                {
                    deflate.Write(bytes, 0, bytes.Length);
                }
                // ToArray still returns the bytes even though disposing the DeflateStream has also
                // closed the MemoryStream.
                deflatedBytes = output.ToArray();
            }
            var base64 = Convert.ToBase64String(deflatedBytes);
            return HttpUtility.UrlEncode(base64);
        }
    }
}
