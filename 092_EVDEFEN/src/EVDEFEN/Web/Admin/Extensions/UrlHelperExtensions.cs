/*
 * Extension methods on IUrlHelper that return the admin site's links as strings. Most are paths of
 * the form /{culture}/section/..., with the culture taken from the current route by GetCultureId,
 * which falls back to en-GB. Login, SettingsGroup and CreateEmailTemplate resolve through MVC
 * routing, and the absolute links add the current request's scheme and host through
 * GetAbsoluteUrl. Template variants emit {{name}} tokens, Monitor can embed a compressed state
 * object built by ObjectToParam, and Default chooses a landing page by role. The generated
 * booking-slash regex is the only shared state.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Routing;
using Newtonsoft.Json;
using NodaTime;
using BrivoLio.History;
using BrivoLio.Settings;
using BrivoLio.Workflows.Conditions.Dates;
using BelbeRix;
using BelbeRix.Security;
using EVDEFEN.Travel.BSP;
using EVDEFEN.Travel.BSP.DataAccessObjects;
using EVDEFEN.Travel.Extensions;
using EVDEFEN.Travel.Language;
using EVDEFEN.Web.Admin.Code;
using EVDEFEN.Web.Services.Extensions;

// ReSharper disable once CheckNamespace
namespace EVDEFEN.Web.Admin.Extensions
{
    public static partial class UrlHelperExtensions
    {
        /// <summary>
        /// Created once from the generated regex declared at the end of the class, and shared by
        /// every Login call.
        /// </summary>
        private static readonly Regex _fixSlash = UrlSlashRegex();

        /// <summary>
        /// Fixed base address that SeqLog appends its filter and date parameters to.
        /// </summary>
        private const string SeqBaseUrl = "https://seq.logs.example/#/events?";

        /// <summary>
        /// Chooses the page a user lands on by checking roles in a fixed order, and the first held
        /// role wins. Administrator or Manager goes to the monitor, then Accountant to schemes,
        /// Documents and Docs to their pages, SupportManager to unused tickets, StatisticsViewer to
        /// statistics, UserManager to users and SettingsViewer to settings.
        /// </summary>
        public static string Default( this IUrlHelper helper, string cultureId )
        {
            if ( EVDEFEN.Web.Services.User.UserContext.Current.IsInRoles( BelbeRix.ApplicationUserRoleEnum.Administrator, BelbeRix.ApplicationUserRoleEnum.Manager ) )
                return helper.Monitor( cultureId );

            if ( EVDEFEN.Web.Services.User.UserContext.Current.IsInRoles( BelbeRix.ApplicationUserRoleEnum.Accountant ) )
                return helper.Schemes( cultureId );

            if ( EVDEFEN.Web.Services.User.UserContext.Current.IsInRoles( BelbeRix.ApplicationUserRoleEnum.Documents ) )
                return helper.DocumentsMain();

            if ( EVDEFEN.Web.Services.User.UserContext.Current.IsInRoles( BelbeRix.ApplicationUserRoleEnum.Docs ) )
                return helper.DocsMain();

            if ( EVDEFEN.Web.Services.User.UserContext.Current.IsInRoles( BelbeRix.ApplicationUserRoleEnum.SupportManager ) )
                return helper.UnusedTickets( cultureId );

            if ( EVDEFEN.Web.Services.User.UserContext.Current.IsInRoles( BelbeRix.ApplicationUserRoleEnum.StatisticsViewer ) )
                return helper.Statistics( cultureId );

            // A user with none of the roles above gets their own settings page, so there is always
            // a result.
            return EVDEFEN.Web.Services.User.UserContext.Current.IsInRoles( BelbeRix.ApplicationUserRoleEnum.UserManager )
                ? helper.Users( cultureId )
                : EVDEFEN.Web.Services.User.UserContext.Current.IsInRoles( BelbeRix.ApplicationUserRoleEnum.SettingsViewer )
                    ? helper.Settings( cultureId )
                    : helper.MySettings();
        }

        /// <summary>
        /// CustomerInfo for the running application supplies the logo file name. helper.Content
        /// resolves the ~-relative path against the application's base path.
        /// </summary>
        public static string Logo( this IUrlHelper helper )
        {
            var appName = BelbeRix.Web.Utils.GetAppName();
            var logoFile = "~/content/img/logo/" + BelbeRix.Web.CustomerInfo.Get(appName).Logo;
            return helper.Content( logoFile );
        }

        /// <summary>
        /// Fixed images that do not vary by application or culture.
        /// </summary>
        public static string IxtarelLogo( this IUrlHelper helper )
        {
            return helper.Content( "~/content/img/logo/ixtarel-gray.png" );
        }
        
        public static string IxtarelEmailLogo( this IUrlHelper helper )
        {
            return helper.Content( "~/content/img/ixtarel-email-header.png" );
        }

        /// <summary>
        /// Culture-prefixed not-found page, for example /en-GB/error/not-found.
        /// </summary>
        public static string NotFound( this IUrlHelper helper, object routeValues = null )
        {
            return $"/{helper.GetCultureId()}/error/not-found";
        }

        /// <summary>
        /// Login link from the named route Account_Login. The replacement below applies only to a
        /// non-empty returnUrl.
        /// </summary>
        public static string Login( this IUrlHelper helper, string returnUrl = null )
        {
            if ( !string.IsNullOrEmpty( returnUrl ) )
            {
                // Fix % charecter in url ( bug in MVC behavior )
                returnUrl = _fixSlash.Replace( returnUrl, "$1%2f" );
            }

            // A null route-values object omits returnUrl completely, so a null or empty returnUrl
            // gives the bare login link.
            return helper.RouteUrl( "Account_Login", string.IsNullOrEmpty( returnUrl ) ? null : new { returnUrl } );
        }

        public static string Logout( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/logout";
        }

        public static string MySettings( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/account/my-settings";
        }

        public static string ResetPassword( this IUrlHelper helper )
        {
            var relativeUrl = $"/{helper.GetCultureId()}/reset-password";
            var absoluteUrl = helper.GetAbsoluteUrl( relativeUrl );
            return absoluteUrl;
        }

        /// <summary>
        /// Every parameter is a token name, not a value. Five braces on each side of a hole emit {{
        /// and }} around the argument, so contextId "ctx" gives contextId={{ctx}} for later
        /// substitution.
        /// </summary>
        public static string DownloadWebServiceHistoryTemplate( this IUrlHelper helper, string schemeInstanceId, string sessionIndex, string contextId,
            string itemName, string callCounterStart, string callCounterEnd, string gdsSessionId, string search )
        {
            return $"/{helper.GetCultureId()}/monitor/history-ws-calls/all?schemeInstanceId={{{{{schemeInstanceId}}}}}&sessionIndex={{{{{sessionIndex}}}}}&contextId={{{{{contextId}}}}}&itemName={{{{{itemName}}}}}&callCounterStart={{{{{callCounterStart}}}}}&callCounterEnd={{{{{callCounterEnd}}}}}&gdsSessionId={{{{{gdsSessionId}}}}}&search={{{{{search}}}}}";
        }

        /// <summary>
        /// Monitor link to one history entry. The values go in as given, and the numeric session
        /// index and event id are written in their default text form.
        /// </summary>
        public static string PnrProcessingHistoryDialog( this IUrlHelper helper, string pnr, string schemeInstanceId, string schemeId, long sessionIndex, long eventId, WorkHistoryItemClassEnum itemClass )
        {
            var result = $"/{helper.GetCultureId()}/monitor?pnr={pnr}&sid={schemeId}&siid={schemeInstanceId}&ssd={sessionIndex}&eid={eventId}";
            // The item class is appended, by enum name, only when it is not Default, so default
            // entries produce a shorter URL.
            if ( itemClass != WorkHistoryItemClassEnum.Default ) result += $"&eic={itemClass}";
            return result;
        }

        /// <summary>
        /// Mirrors PnrProcessingHistoryDialog on the documents page, with the entry keyed by num.
        /// </summary>
        public static string DocumentProcessingHistoryDialog( this IUrlHelper helper, string documentNumber, string schemeInstanceId, string schemeId, long sessionIndex, long eventId,
            WorkHistoryItemClassEnum itemClass )
        {
            var result = $"/{helper.GetCultureId()}/documents?num={documentNumber}&sid={schemeId}&siid={schemeInstanceId}&ssd={sessionIndex}&eid={eventId}";
            if ( itemClass != WorkHistoryItemClassEnum.Default ) result += $"&eic={itemClass}";
            return result;
        }

        /// <summary>
        /// Puts the reason text into evtmsg unchanged, so callers must pass something that fits in
        /// a query string.
        /// </summary>
        public static string EventNotShown( this IUrlHelper helper, long eventId, string reason )
        {
            return $"/{helper.GetCultureId()}/monitor?evtmsg={reason}&evtid={eventId}";
        }

        public static string Dashboard( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/dashboard";
        }

        /// <summary>
        /// A null cultureId means the route culture. Default passes its own culture here
        /// explicitly.
        /// </summary>
        public static string Monitor( this IUrlHelper helper, string cultureId = null, object state = null )
        {
            cultureId ??= helper.GetCultureId();
            var url = $"/{cultureId}/monitor";
            if ( state != null )
                url += $"?state={ObjectToParam( state )}";
            return url;
        }

        public static string MonitorTemplate( this IUrlHelper helper, string schemeId )
        {
            // Called without state, so the URL has no query yet and the "?" below starts one.
            // Scheme "s1" gives /en-GB/monitor?svid={{s1}}.
            var url = Monitor( helper );

            // Add scheme filter to client side parameters
            //
            url += "?svid={{" + schemeId + "}}";

            return url;
        }

        /// <summary>
        /// The pages from here through HistoryWebServiceCalls are fixed monitor sub-paths with no
        /// arguments.
        /// </summary>
        public static string Tickets( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/monitor/tickets";
        }

        public static string BookingTickets( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/monitor/booking-tickets";
        }

        public static string Emails( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/monitor/emails";
        }

        public static string ServiceProfit( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/monitor/service-profit";
        }

        public static string NonServiceProfit( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/monitor/non-service-profit";
        }

        public static string HistoryGroup( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/monitor/history-group";
        }

        public static string HistoryItem( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/monitor/history-item";
        }

        public static string Segments( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/monitor/segments";
        }

        public static string HistoryWebServiceCalls( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/monitor/history-ws-calls";
        }

        /// <summary>
        /// Optional culture, used as given when supplied. Users, Settings, SystemChanges,
        /// Statistics and UnusedTickets follow the same pattern.
        /// </summary>
        public static string Schemes( this IUrlHelper helper, string cultureId = null )
        {
            cultureId ??= helper.GetCultureId();
            return $"/{cultureId}/scheme";
        }

        public static string SchemeDetails( this IUrlHelper helper, string schemeId )
        {
            return $"/{helper.GetCultureId()}/scheme/{schemeId}";
        }

        /// <summary>
        /// For schemeId "id" the result is /en-GB/scheme/{{id}}. All the methods named *Template
        /// use this five-brace pattern.
        /// </summary>
        public static string SchemeDetailsTemplate( this IUrlHelper helper, string schemeId )
        {
            return $"/{helper.GetCultureId()}/scheme/{{{{{schemeId}}}}}";
        }

        public static string SchemeEdit( this IUrlHelper helper, string schemeId )
        {
            return $"/{helper.GetCultureId()}/scheme/{schemeId}/edit";
        }

        /// <summary>
        /// Joins guid and version as "guid_version", so ("abc", "3") leads to
        /// /en-GB/scheme/abc_3/edit.
        /// </summary>
        public static string SchemeEdit( this IUrlHelper helper, string schemeGuid, string versionNumber )
        {
            var schemeId = "{0}_{1}".FormatWith( schemeGuid, versionNumber );
            return helper.SchemeEdit( schemeId );
        }

        public static string SchemeEditTemplate( this IUrlHelper helper, string placeholder )
        {
            return $"/{helper.GetCultureId()}/scheme/{{{{{placeholder}}}}}/edit";
        }

        public static string Variables( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/variables";
        }

        /// <summary>
        /// The Guid goes into the path in its default hyphenated text form.
        /// </summary>
        public static string User( this IUrlHelper helper, Guid userId )
        {
            return $"/{helper.GetCultureId()}/users/{userId}";
        }

        public static string UserTemplate( this IUrlHelper helper, string placeholder  )
        {
            return $"/{helper.GetCultureId()}/users/{{{{{placeholder}}}}}";
        }

        /// <summary>
        /// ToSafeUpper upper-cases the id, so carrier links do not depend on the caller's casing.
        /// </summary>
        public static string Carrier( this IUrlHelper helper, string carrierId )
        {
            return $"/{helper.GetCultureId()}/carriers/{carrierId.ToSafeUpper()}";
        }

        public static string CarrierTemplate( this IUrlHelper helper, string placeholder )
        {
            return $"/{helper.GetCultureId()}/carriers/{{{{{placeholder}}}}}";
        }

        /// <summary>
        /// Commission rule-set pages live under /carriers/rules/commissions, and the creation page
        /// uses the segment "new" in the id position.
        /// </summary>
        public static string CommissionRulesSetList(  this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/carriers/rules/commissions";
        }

        public static string CommissionRulesSetDetails( this IUrlHelper helper, string rulesSetId )
        {
            return $"/{helper.GetCultureId()}/carriers/rules/commissions/{rulesSetId}";
        }

        public static string CreateCommissionRulesSet( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/carriers/rules/commissions/new";
        }

        public static string CommissionRulesSetTemplate( this IUrlHelper helper, string placeholder )
        {
            return $"/{helper.GetCultureId()}/carriers/rules/commissions/{{{{{placeholder}}}}}";
        }

        /// <summary>
        /// Refund rule-set list and detail pages, laid out like the commission ones.
        /// </summary>
        public static string RefundRulesSetList( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/carriers/rules/refunds";
        }

        public static string RefundRulesSetDetails( this IUrlHelper helper, string rulesSetId )
        {
            return $"/{helper.GetCultureId()}/carriers/rules/refunds/{rulesSetId}";
        }

        /// <summary>
        /// Returns the list page for a known rule type, compared by exact type equality.
        /// CommissionAgreement maps to commissions and GdsTicketRefundableCarrierRules maps to
        /// refunds.
        /// </summary>
        public static string RulesSet( this IUrlHelper helper, string rulesSetId, Type ruleType  )
        {
            if ( ruleType == typeof( EVDEFEN.Travel.Processor.Commissions.CommissionAgreement ) )
            {
                return helper.CommissionRulesSetList();
            }

            if ( ruleType == typeof( EVDEFEN.Travel.Processor.GdsTicketRefundableCarrierRules ) )
            {
                return helper.RefundRulesSetList();
            }

            // Every other type throws, including subclasses of the two above, with the type's full
            // name in the message.
            throw new Exception( $"Unknown rulesets type: \"{ruleType.GetFullName()}\"." );
        }

        /// <summary>
        /// Tax rule sets sit under /taxes/rules rather than under carriers.
        /// </summary>
        public static string TaxRulesSetList( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/taxes/rules";
        }

        public static string TaxRulesSetDetails( this IUrlHelper helper, string rulesSetId )
        {
            return $"/{helper.GetCultureId()}/taxes/rules/{rulesSetId}";
        }

        public static string Place( this IUrlHelper helper, string placeId  )
        {
            return $"/{helper.GetCultureId()}/places/{placeId}";
        }

        public static string PlaceTemplate( this IUrlHelper helper, string placeholder  )
        {
            return $"/{helper.GetCultureId()}/places/{{{{{placeholder}}}}}";
        }

        /// <summary>
        /// Corporate card detail page and its {{ }} template form share /{culture}/cards/.
        /// </summary>
        public static string CorporateCard( this IUrlHelper helper, string corporateCardId  )
        {
            return $"/{helper.GetCultureId()}/cards/{corporateCardId}";
        }

        public static string CorporateCardTemplate( this IUrlHelper helper, string placeholder  )
        {
            return $"/{helper.GetCultureId()}/cards/{{{{{placeholder}}}}}";
        }

        public static string EmailTemplate( this IUrlHelper helper, string emailTemplateId )
        {
            return $"/{helper.GetCultureId()}/templates/{emailTemplateId}";
        }

        public static string EmailTemplateTemplate( this IUrlHelper helper, string placeholder )
        {
            return $"/{helper.GetCultureId()}/templates/{{{{{placeholder}}}}}";
        }

        /// <summary>
        /// Wraps its argument in {{ }} like the other template methods, so the argument is a token
        /// name.
        /// </summary>
        public static string OfficeTemplate( this IUrlHelper helper, string officeId )
        {
            return $"/{helper.GetCultureId()}/offices/{{{{{officeId}}}}}";
        }

        public static string Users( this IUrlHelper helper, string cultureId = null )
        {
            cultureId ??= helper.GetCultureId();
            return $"/{cultureId}/users";
        }

        public static string CreateUser( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/users/create";
        }

        public static string Settings( this IUrlHelper helper, string cultureId = null )
        {
            cultureId ??= helper.GetCultureId();
            return $"/{cultureId}/settings";
        }

        /// <summary>
        /// Resolves the Settings action of the Administration controller through MVC routing. Any
        /// route value that the matched template does not use, categoryKey or groupKey, is placed
        /// in the query string.
        /// </summary>
        public static string SettingsGroup( this IUrlHelper helper, string categoryKey, string groupKey )
        {
            var items = new RouteValueDictionary(new {categoryKey, groupKey});

            return helper.Action("Settings", "Administration", items);
        }

        public static string ReportSettings( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/report-settings";
        }

        public static string SystemChanges( this IUrlHelper helper, string cultureId = null )
        {
            cultureId ??= helper.GetCultureId();
            return $"/{cultureId}/system-changes";
        }

        public static string Carriers( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/carriers";
        }

        public static string CreateCarrier( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/carriers/new";
        }

        public static string Places( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/places";
        }

        public static string CreatePlace( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/places/new";
        }

        public static string CorporateCards( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/cards";
        }

        public static string CreateCorporateCard( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/cards/new";
        }

        /// <summary>
        /// Unfiltered offices list, which the GDS overload below builds on.
        /// </summary>
        public static string Offices( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/offices";
        }

        /// <summary>
        /// The offices page, with the GDS of the offices to show when one is given.
        /// </summary>
        public static string Offices( this IUrlHelper helper, BrivoLio.GdsEnum gdsType )
        {
            // Unknown means no filter. Any other member is added as gds= followed by the enum's
            // name.
            return gdsType == BrivoLio.GdsEnum.Unknown ? helper.Offices() : $"{helper.Offices()}?gds={gdsType}";
        }

        public static string CreateOffice( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/offices/create";
        }

        /// <summary>
        /// Culture-prefixed log page, which the dated overload below builds on.
        /// </summary>
        public static string Log( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/log";
        }

        public static string Log( this IUrlHelper helper, DateTime startDate, DateTime endDate, string contextId )
        {
            var log = helper.Log();
            // Both dates are formatted by ToFullTimeString, and the context id goes in as given.
            return $"{log}?startDate={startDate.ToFullTimeString()}&endDate={endDate.ToFullTimeString()}&context={contextId}";
        }

        /// <summary>
        /// Builds a link into the external log viewer for a time window and a context.
        /// </summary>
        public static string SeqLog(this IUrlHelper helper, DateTime startDate, DateTime endDate, string contextId, string ixtarelClient)
        {
            // The context is matched as a prefix and the client by equality. Context "abc" becomes
            // DataContextId like 'abc%'.
            var filter = $"DataContextId like '{contextId}%' and IxtarelClient='{ixtarelClient}' ci";
            // The filter alone is URL-encoded. The dates use the round-trip "o" format, which
            // keeps full precision and any offset.
            return SeqBaseUrl + $"filter={System.Web.HttpUtility.UrlEncode(filter)}&from={startDate:o}&to={endDate:o}";
        }

        public static string Statistics( this IUrlHelper helper, string cultureId = null )
        {
            cultureId ??= helper.GetCultureId();
            return $"/{cultureId}/statistics";
        }

        /// <summary>
        /// Resolved through MVC routing to the Templates_Create action rather than built as a path
        /// string.
        /// </summary>
        public static string CreateEmailTemplate( this IUrlHelper helper )
        {
            return helper.Action("Templates_Create", "Administration");
        }

        public static string Countries( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/countries";
        }

        public static string UnusedTickets( this IUrlHelper helper, string cultureId = null )
        {
            cultureId ??= helper.GetCultureId();
            return $"/{cultureId}/unused-tickets";
        }

        /// <summary>
        /// Unused-ticket sub-pages under /{culture}/unused-tickets/.
        /// </summary>
        public static string UnusedTicketsSegments( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/unused-tickets/segments";
        }

        public static string UnusedTicketsComments( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/unused-tickets/comments";
        }

        /// <summary>
        /// The general support settings page is under /support-settings, while the template and
        /// topic pages below are under /support.
        /// </summary>
        public static string SupportSettings( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/support-settings/general";
        }

        /// <summary>
        /// Reply-template and system-template detail links with a {{placeholder}} id. For "t" the
        /// reply link is /en-GB/support/templates/reply/{{t}}.
        /// </summary>
        public static string SupportTemplatesReplyTemplate( this IUrlHelper helper, string placeholder )
        {
            return $"/{helper.GetCultureId()}/support/templates/reply/{{{{{placeholder}}}}}";
        }

        public static string SupportTemplatesSystemTemplate( this IUrlHelper helper, string placeholder )
        {
            return $"/{helper.GetCultureId()}/support/templates/system/{{{{{placeholder}}}}}";
        }

        public static string SupportCommonReplyTemplates( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/support/common-reply-templates";
        }

        public static string SupportBookingReplyTemplates( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/support/booking-reply-templates";
        }

        /// <summary>
        /// A single creation page for support templates, with no booking or common distinction in
        /// the path.
        /// </summary>
        public static string SupportTemplatesNew( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/support/templates/new";
        }

        public static string SupportSystemTemplates( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/support/system-templates";
        }

        /// <summary>
        /// Topic detail template, with list and creation pages following.
        /// </summary>
        public static string SupportTopicsTemplate( this IUrlHelper helper, string placeholder )
        {
            return $"/{helper.GetCultureId()}/support/topics/{{{{{placeholder}}}}}";
        }

        public static string SupportTopics( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/support/topics";
        }

        public static string SupportTopicsNew( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/support/topics/new";
        }

        public static string SupportRoot( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/support";
        }

        /// <summary>
        /// The issue number is the last segment, so issue 7 gives /en-GB/support/7.
        /// </summary>
        public static string SupportIssue( this IUrlHelper helper, int issueId )
        {
            return $"/{helper.GetCultureId()}/support/{issueId}";
        }

        /// <summary>
        /// Absolute form of SupportRoot built from the current request.
        /// </summary>
        public static string SupportRootAbsolute( this IUrlHelper helper )
        {
            return helper.GetAbsoluteUrl($"/{helper.GetCultureId()}/support");
        }

        public static string RedmineSupport( this IUrlHelper helper )
        {
            // The culture segment is the literal ":culture", URL-encoded to %3A and lower-cased to
            // %3a, so every request gets "/%3aculture/support".
            return $"/{WebUtility.UrlEncode(":culture").ToLower()}/support";
        }

        public static string RedmineSupportAbsolute( this IUrlHelper helper )
        {
            // Produces the same absolute support URL as SupportRootAbsolute.
            return helper.GetAbsoluteUrl($"/{helper.GetCultureId()}/support");
        }

        public static string RedmineIssue( this IUrlHelper helper, int issueId )
        {
            // Issue link on the domain from AppSettings.GetRedMineDomain. The domain gets a
            // trailing slash if it lacks one, so issue 42 on d yields d/issues/42.
            return $"{AppSettings.GetRedMineDomain().EnsureEndsWith("/")}issues/{issueId}";
        }

        /// <summary>
        /// Support host URL: "support." plus the current request's host, with its port if present,
        /// followed by the culture.
        /// </summary>
        public static string SupportAdminHost( this IUrlHelper helper )
        {
            // Reads the route value directly and falls back to
            // GlobalSettings.DefaultPreferredCultureId, not to GetCultureId's en-GB.
            var culture = helper.ActionContext.RouteData.Values["culture"] ?? GlobalSettings.DefaultPreferredCultureId;
            var request = helper.ActionContext.HttpContext.Request;
            return "{0}://support.{1}/{2}".FormatWith( request.Scheme, request.Host, culture );
        }

        public static string Reports( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/reports/report-instance";
        }

        public static string Calendar( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/calendar";
        }

        public static string Translations( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/translations";
        }

        public static string AllTranslations( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/all-translations";
        }

        public static string Console( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/console";
        }

        public static string PassengerTracker( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/passengers";
        }

        public static string DocumentsMain( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/documents";
        }

        public static string DocsMain( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/docs";
        }

        public static string Templates( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/templates";
        }

        public static string Templates( this IUrlHelper helper, string templateId )
        {
            return helper.Templates()+"?templateId="+templateId;
        }

        public static string Journal( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/journal";
        }

        /// <summary>
        /// The queue analysis views, 2D and two 3D variants a and b, live under /scheme/analysis.
        /// </summary>
        public static string QueueAnalysis2D( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/scheme/analysis/2d";
        }

        public static string QueueAnalysis3DA( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/scheme/analysis/3d/a";
        }

        public static string QueueAnalysis3DB( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/scheme/analysis/3d/b";
        }

        /// <summary>
        /// Invoices map to the scanned-documents batch list.
        /// </summary>
        public static string Invoices( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/scanned-documents/batches";
        }

        /// <summary>
        /// Eltatra booking list and its new-booking page.
        /// </summary>
        public static string Eltatra( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/eltatra/bookings";
        }

        public static string Eltatra_Bookings_New( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/eltatra/bookings/new";
        }

        /// <summary>
        /// The ticket refund page is served from the agent console path.
        /// </summary>
        public static string AgentTicketRefund( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/agent/console";
        }

        public static string FlightRadar( this IUrlHelper helper )
        {
            return $"/{helper.GetCultureId()}/radar";
        }

        public static bool IsCurrent( this IUrlHelper helper, string controllerName, string actionNames = null  )
        {
            // The conditional has type string[], so this binds to the array overload rather than
            // to itself. A null action becomes a null array and means no action filter.
            return helper.IsCurrent( controllerName, actionNames == null ? null : new[] { actionNames } );
        }

        public static bool IsCurrent( this IUrlHelper helper, string controllerName, params string[] actionNames  )
        {
            // An empty controller name is treated as a caller error, not as a non-match.
            if ( controllerName.IsEmpty() ) throw new ArgumentException( "Controller name is null or empty", nameof(controllerName) );

            // Compared case-insensitively with the controller name that GetControllerName takes
            // from the HttpContext.
            if ( !controllerName.EqualsIgnoreCase( helper.ActionContext.HttpContext.GetControllerName() ) )
                return false;

            // Without action names, a matching controller is enough.
            if ( actionNames == null || actionNames.Length == 0 )
                return true;

            var currentAction = helper.ActionContext.HttpContext.GetActionName();

            // Any one case-insensitive match succeeds. ("Edit", "Details") matches a current
            // action of "details".
            return actionNames.Any( n => n.EqualsIgnoreCase( currentAction ) );
        }

        public static string GetAbsoluteUrl( this IUrlHelper helper, string relativeUrl )
        {
            var request = helper.ActionContext.HttpContext.Request;

            // "https://" + hostname + "./" + relativeUrl
            return request.Scheme + "://" + request.Host.Value.EnsureEndsWith( "/" ) + relativeUrl.EnsureNotStartsWith( "/" );
        }

        /// <summary>
        /// Returns the scheme-and-host prefix that GetAbsoluteUrl also produces, ending in a slash.
        /// </summary>
        public static string GetHost( this IUrlHelper helper )
        {
            var request = helper.ActionContext.HttpContext.Request;

            // "https://" + hostname
            return request.Scheme + "://" + request.Host.Value.EnsureEndsWith("/");
        }

        /// <summary>
        /// Customer-site booking link, or null when GlobalSettings.ClientRootUrl is empty, so
        /// callers must handle null. The root loses any trailing slash, the email is lower-cased
        /// and URL-encoded, and the pnr is upper-cased.
        /// </summary>
        public static string ClientReservation( this IUrlHelper helper, string email, string pnr  )
        {
            return GlobalSettings.ClientRootUrl.IsNotEmpty()
                       ? $"{GlobalSettings.ClientRootUrl.EnsureNotEndsWith("/")}/pnr-booking?email={email.ToSafeLower().UrlEncode()}&pnr={pnr.ToSafeUpper()}"
                       : null;
        }

        /// <summary>
        /// Culture segment for most links. It falls back to en-GB when there is no action context,
        /// no route data or no culture key.
        /// </summary>
        private static string GetCultureId(this IUrlHelper helper)
        {            
            var cultureParameterDic = helper.ActionContext?.RouteData?.Values;
            return cultureParameterDic != null && cultureParameterDic.ContainsKey("culture") ? cultureParameterDic["culture"].ToString() : "en-GB";
        }

        /// <summary>
        /// Turns an object into one query-string value: compact JSON, UTF-8 bytes, raw Deflate,
        /// Base64 and then URL encoding, because Base64 may contain +, / and =. A reader has to
        /// reverse the steps.
        /// </summary>
        private static string ObjectToParam( object obj )
        {
            // Formatting.None keeps the JSON free of indentation before compression.
            var json = JsonHelper.ObjectToJson( obj, null, Formatting.None );
            var bytesToZip = System.Text.Encoding.UTF8.GetBytes( json );
            byte[] gzBuffer;
            using ( var ms = new MemoryStream() )
            {
                // The DeflateStream has to be disposed before ToArray, because disposal writes the
                // last compressed block. ToArray still works afterwards even though the
                // MemoryStream has been closed with it.
                using ( var zip = new DeflateStream( ms, CompressionMode.Compress ) )
                {
                    zip.Write( bytesToZip, 0, bytesToZip.Length );
                }
                gzBuffer = ms.ToArray();
            }
            var param = Convert.ToBase64String( gzBuffer );
            return  System.Web.HttpUtility.UrlEncode(param);
        }
        /// <summary>
        /// Source-generated regex that matches "bookings/", then exactly six letters or digits,
        /// then a slash. It captures the part before the slash so Login can replace only that
        /// slash, ignoring case with en-US rules.
        /// </summary>
        [System.Text.RegularExpressions.GeneratedRegex("""(bookings\/[A-Za-z0-9]{6})\/""", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline, "en-US")]
        private static partial System.Text.RegularExpressions.Regex UrlSlashRegex();
    }
}
