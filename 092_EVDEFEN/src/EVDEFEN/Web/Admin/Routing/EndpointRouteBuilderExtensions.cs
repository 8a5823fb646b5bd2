/*
 * Registers the admin web routes: fixed conventional routes behind a culture segment, a few raw
 * routes without one, and dynamic slug routes whose controller and action
 * CustomRouteTransformer_V2 works out from a CustomRouteTransformerState. AddRoutes is the entry
 * point and runs the groups in order: specific page routes, API routes, the generic *-api route,
 * the culture/slug catch-all, and last the site root route. Every dynamic route receives the same
 * static ControllerMap for renaming controllers. Regex quantifiers inside route templates have
 * their braces doubled, because a single brace starts a route parameter.
 */
using BelbeRix;
using EVDEFEN.Web.Admin.Routing.Data;

#nullable disable
namespace EVDEFEN.Web.Admin.Routing;

public static class EndpointRouteBuilderExtensions
{
	/// <summary>
	/// Keys are controller names after the transformer's dash-to-PascalCase conversion, and values
	/// are the controller names actually used; e.g. a {controller} value of scheme-api becomes
	/// SchemeApi and is then replaced by PriceOptimizerSchemeApi. This one static instance is
	/// passed to every CustomRouteTransformerState built here, so all dynamic routes share it.
	/// </summary>
	private static readonly IDictionary<string, string> ControllerMap = new Dictionary<string, string>
	{
		{ "Monitor", "PriceOptimizerMonitor" },
		{ "MonitorApi", "PriceOptimizerMonitorApi" },
		{ "Processors", "Scheme" },
		{ "SchemeApi", "PriceOptimizerSchemeApi" }
	};

	/// <summary>
	/// Call order is registration order: fixed routes are added before the dynamic routes that
	/// could also match them (en-GB/login also fits {culture}/{**slug}), and the builder returned
	/// is the one from the Root route.
	/// </summary>
	public static ControllerActionEndpointConventionBuilder AddRoutes(this IEndpointRouteBuilder endpoints)
	{
		AddSpecificRoutes(endpoints);
		AddControllerApiRoutes(endpoints);
		AddDefaultControllerApiRoute(endpoints);
		// An empty pattern gives the catch-all {culture}/{**slug} with no default controller, so
		// the transformer takes the controller from the slug's first segment: en-GB/monitor/emails
		// gives Monitor, mapped to PriceOptimizerMonitor, with slug emails, which then yields
		// action Emails.
		AddDynamicRoute(endpoints, string.Empty);
		// Raw route with an empty pattern: the site root goes to PriceOptimizerMonitor Index, and
		// culture is present only as the default value en-GB.
		return AddRawRoute(endpoints, "Root", string.Empty, "PriceOptimizerMonitor", "Index");
	}

	/// <summary>
	/// Each AddRoute call puts a {culture} segment in front of its pattern; the AddRawRoute calls
	/// do not, so Health answers at web/health and MagicUrl at magicurl/{guid} with no culture
	/// segment.
	/// </summary>
	private static void AddSpecificRoutes(this IEndpointRouteBuilder endpoints)
	{
		AddRoute(endpoints, "Account_Login", "login", "Account", "Login");
		AddRoute(endpoints, "Account_Logout", "logout", "Account", "Logout");
		AddRoute(endpoints, "Account_ResetPassword", "reset-password", "Account", "ResetPassword");
		AddRoute(endpoints, "Account_ForgotPassword", "forgot-password", "Account", "ForgotPassword");
		AddRawRoute(endpoints, "Health", "web/health", "AppApi", "Health");
		AddRoute(endpoints, "Administration_Settings", "settings", "Administration", "Settings");
		AddRoute(endpoints, "Administration_ReportSettings", "report-settings", "Administration", "ReportSettings");
		// pnr must be exactly six word characters; {{6}} is the route-template escape for the
		// regex quantifier {6}.
		AddRoute(endpoints, "Booking_Details", @"bookings/{pnr:regex(^\w{{6}}$)}", "Booking", "Details");
		AddRoute(endpoints, "Administration_Log_Index", "log", "Administration", "Log");
		AddRoute(endpoints, "Administration_Log_Details", "log/details", "Administration", "Log_Details");
		// Dynamic route: the rest of en-GB/carriers/rules/... becomes the slug, with
		// CarrierRulesSet as default controller; for en-GB/carriers/rules/edit/RU the last segment
		// fits the two-character id pattern, so id becomes RU and the action, by the transformer's
		// naming rule, becomes Edit_Details.
		AddDynamicRoute(endpoints, "carriers/rules", "CarrierRulesSet");
		AddDynamicRoute(endpoints, "taxes/rules", "TaxRulesSet");
		AddRoute(endpoints, "Translation", "translations", "Translations", "Translations");
		AddRawRoute(endpoints, "MagicUrl", @"magicurl/{magicGuid:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}$)}", "MagicUrl", "Details");
		AddRoute(endpoints, "Monitor_DownloadEmailAttachment", @"monitor/emails/{emailId:regex(^\d+$)}/attachments/{attachmentId:regex(^\d+$)}", "PriceOptimizerMonitor", "DownloadEmailAttachment");
		AddRoute(endpoints, "Monitor_ProxyImage", "monitor/proxy-image", "PriceOptimizerMonitor", "ProxyImage");
		// Route regex constraints are matched ignoring case, so lowercase hex digits in the GUID
		// pass as well.
		AddRoute(endpoints, "Scheme_Details", "scheme/{schemeId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}$)}", "Scheme", "Details");
		// schemeId here is a GUID followed by an underscore and a number, e.g. the GUID plus _3;
		// the suffix is what separates Scheme_Version from Scheme_Details, whose id is a bare
		// GUID.
		AddRoute(endpoints, "Scheme_Version", "scheme/{schemeId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}_\\d+$)}", "Scheme", "Version");
		AddRoute(endpoints, "Scheme_VersionEdit", "scheme/{schemeId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}_\\d+$)}/edit", "Scheme", "VersionEdit");
		AddRoute(endpoints, "Scheme_VersionExplain", "scheme/{schemeId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}_\\d+$)}/explore", "Scheme", "Explore");
		AddRoute(endpoints, "Scheme_Processing", "scheme/{schemeId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}_\\d+$)}/processing", "Scheme", "Processing");
		AddRoute(endpoints, "Scheme_History", "scheme/{schemeId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}_\\d+$)}/history", "Scheme", "History");
		AddRoute(endpoints, "Scheme_Session", "scheme/{schemeId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}_\\d+$)}/session", "Scheme", "Session");
		// A two-character country code and an id of the form letters-or-digits@letters both go to
		// Calendar Index; the literal main is four characters without an @, so it fits neither
		// constraint and falls to Calendar_Main.
		AddRoute(endpoints, "Calendar_Country", "calendar/{countryCode:regex(^\\w{{2}}$)}", "Calendar", "Index");
		AddRoute(endpoints, "Calendar_Office", "calendar/{officeId:regex(^[A-Za-z0-9]+@[A-Za-z]+$)}", "Calendar", "Index");
		AddRoute(endpoints, "Calendar_Main", "calendar/main", "Calendar", "Index");
		AddRoute(endpoints, "Office_Index", "offices", "ReactPages", "SystemSettings");
		AddRoute(endpoints, "Office_Details", "offices/{officeId:regex(^\\w+@\\w+$)}", "Offices", "Details");
		AddRoute(endpoints, "Support_Details", "support/{id:regex(^\\d+$)}", "ReactPages", "Index");
		AddRoute(endpoints, "Support_Index", "support", "ReactPages", "Index");
		AddRoute(endpoints, "Tickets_Details", "tickets/{id:regex(^\\d{{3}}\\-\\d{{10}}$)}", "Ticket", "Details");
		AddRoute(endpoints, "Journal_Scheme_Draft", "journal/scheme/{schemeId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}_\\d+$)}/draft", "Journal", "SchemeDraft");
		AddRoute(endpoints, "Journal_Scheme_Active", "journal/scheme/{schemeId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}_\\d+$)}/active", "Journal", "SchemeActive");
		AddRoute(endpoints, "Journal_Office", "journal/office/{officeId:regex(^\\w+@\\w+$)}", "Journal", "Office");
		AddRoute(endpoints, "Eltatra_NewOrder", "eltatra/bookings/new", "Eltatra", "Bookings_New");
		AddRoute(endpoints, "Eltatra_Order", "eltatra/bookings/{bookingId:regex(^[0-9A-Za-z]{{6}}.+$)}", "Eltatra", "Bookings_Details");
        AddRoute(endpoints, "SchemeAnalysis_2D", "scheme/analysis/2d", "Service", "SchemeAnalysis_2D");
        AddRoute(endpoints, "Dashboard_Details", "dashboard/{widgetId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}$)}", "Dashboard", "Details");
		AddRoute(endpoints, "Reports_Download", "reports/{reportId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}$)}/download", "Reports", "Download");
		// {**any_path} is a catch-all that also matches an empty remainder, so reports, reports/
		// and any deeper path reach Reports Index, apart from the download path registered just
		// above.
		AddRoute(endpoints, "Reports_Default", "reports/{**any_path}", "Reports", "Index");
		AddRoute(endpoints, "Countries_Default", "countries/{**any_path}", "ReactPages", "Index");
		AddRoute(endpoints, "Dashboard_Default", "dashboard/{**any_path}", "ReactPages", "Index");
		AddRoute(endpoints, "Translations_Default", "all-translations/{**any_path}", "ReactPages", "Index");
		AddRoute(endpoints, "Console_Default", "console/{**any_path}", "ReactPages", "Index");
		AddRoute(endpoints, "CurrencyHistory_Default", "monitor/currency-history/{**any_path}", "ReactPages", "Index");
		AddRoute(endpoints, "Users_Default", "users/{**any_path}", "ReactPages", "Index");
		AddRoute(endpoints, "MySettings_Default", "account/my-settings/{**any_path}", "ReactPages", "Index");
		AddRoute(endpoints, "Locations_Default", "places/{**any_path}", "ReactPages", "Index");
		AddRoute(endpoints, "Support_Settings_General", "support-settings/{**any_path}", "ReactPages", "SupportSettings_General");
		AddRoute(endpoints, "Schemes_Folder", @"scheme/{folderId:regex(\d+)}", "ReactPages", "Schemes");
		AddRoute(endpoints, "Schemes_Search", "scheme/search", "ReactPages", "Schemes");
		AddRoute(endpoints, "Schemes_Default", "scheme", "ReactPages", "Schemes");
		AddRoute(endpoints, "Documents_Default", "docs/{**any_path}", "ReactPages", "Documents");
		AddRoute(endpoints, "SystemChanges_Default", "system-changes/{**any_path}", "ReactPages", "Index");
	}

	/// <summary>
	/// Specific API routes come first, then for each API area a dynamic route that catches the
	/// remaining paths under its prefix, e.g. document-api/v2 after the document-api/v2 ticket and
	/// emd routes.
	/// </summary>
	private static void AddControllerApiRoutes(this IEndpointRouteBuilder endpoints)
	{
		// CarrierRulesSetApi becomes DefaultController, which the transformer copies into the
		// route values as given, without a ControllerMap lookup.
		AddDynamicRoute(endpoints, "carrier-api/rules", "CarrierRulesSetApi");
		AddDynamicRoute(endpoints, "tax-api/rules", "TaxRulesSetApi");
		AddDynamicRoute(endpoints, "folder-api/v2", "FolderApi_V2");
        // ticketNo must be exactly 13 digits and mismatchId any run of digits.
        AddRoute(endpoints, "Documents_V2_Tickets_Mismatch_Disable", @"document-api/v2/tickets/{ticketNo:regex(^\d{{13}}$)}/mismatches/{mismatchId:regex(^\d+$)}/disable", "DocumentApi_V2", "Tickets_DisableMismatch");
		AddRoute(endpoints, "Documents_V2_Tickets_Mismatch_Enable", @"document-api/v2/tickets/{ticketNo:regex(^\d{{13}}$)}/mismatches/{mismatchId:regex(^\d+$)}/enable", "DocumentApi_V2", "Tickets_EnableMismatch");
        AddRoute(endpoints, "Documents_V2_Tickets_TicketMatch", @"document-api/v2/tickets/{ticketNo:regex(^\d{{13}}$)}/match", "DocumentApi_V2", "Tickets_TicketMatch");
		AddRoute(endpoints, "Documents_V2_Tickets_ListItem", @"document-api/v2/tickets/{ticketNo:regex(^\d{{13}}$)}/list-item", "DocumentApi_V2", "Tickets_ListItem");
		AddRoute(endpoints, "Documents_V2_Tickets_NotesAddTag", @"document-api/v2/tickets/{ticketNo:regex(^\d{{13}}$)}/add-tags", "DocumentApi_V2", "Tickets_AddTags");
		AddRoute(endpoints, "Documents_V2_Tickets_NotesRemoveTag", @"document-api/v2/tickets/{ticketNo:regex(^\d{{13}}$)}/remove-tag", "DocumentApi_V2", "Tickets_RemoveTag");
		AddRoute(endpoints, "Documents_V2_Tickets_Notes", @"document-api/v2/tickets/{ticketNo:regex(^\d{{13}}$)}/notes", "DocumentApi_V2", "Tickets_Notes");
		AddRoute(endpoints, "Documents_V2_Emds_NotesAddTag", @"document-api/v2/emds/{emdNumber:regex(^\d{{13}}$)}/add-tags", "DocumentApi_V2", "Emds_AddTags");
		AddRoute(endpoints, "Documents_V2_Emds_NotesRemoveTag", @"document-api/v2/emds/{emdNumber:regex(^\d{{13}}$)}/remove-tag", "DocumentApi_V2", "Emds_RemoveTag");
		AddRoute(endpoints, "Documents_V2_Emds_ListItem", @"document-api/v2/emds/{emdNumber:regex(^\d{{13}}$)}/list-item", "DocumentApi_V2", "Emds_ListItem");
		AddRoute(endpoints, "Documents_V2_Emds_Notes", @"document-api/v2/emds/{emdNumber:regex(^\d{{13}}$)}/notes", "DocumentApi_V2", "Emds_Notes");
		AddRoute(endpoints, "Documents_V2_Emds_Mismatch_Disable", @"document-api/v2/emds/{emdNumber:regex(^\d{{13}}$)}/mismatches/{mismatchId:regex(^\d+$)}/disable", "DocumentApi_V2", "Emds_DisableMismatch");
		AddRoute(endpoints, "Documents_V2_Emds_Mismatch_Enable", @"document-api/v2/emds/{emdNumber:regex(^\d{{13}}$)}/mismatches/{mismatchId:regex(^\d+$)}/enable", "DocumentApi_V2", "Emds_EnableMismatch");
		AddRoute(endpoints, "Documents_V2_Emds_TicketMatch", @"document-api/v2/emds/{emdNumber:regex(^\d{{13}}$)}/match", "DocumentApi_V2", "Emds_EmdMatch");
		AddRoute(endpoints, "Documents_V2_Tickets_Details", @"document-api/v2/tickets/{ticketNo:regex(^\d{{13}}$)}", "DocumentApi_V2", "Tickets_Details");
		AddRoute(endpoints, "Documents_V2_EMD_Details", @"document-api/v2/emd/{emdNo:regex(^\d{{13}}$)}", "DocumentApi_V2", "Emd_Details");
		AddRoute(endpoints, "Documents_V2_TicketRefund_Details", @"document-api/v2/refunds/ticket/{ticketNo:regex(^\d{{13}}$)}", "DocumentApi_V2", "TicketRefund_Details");
		AddRoute(endpoints, "Documents_V2_EmdRefund_Details", @"document-api/v2/refunds/emd/{emdNumber:regex(^\d{{13}}$)}", "DocumentApi_V2", "EmdRefund_Details");
		AddDynamicRoute(endpoints, "document-api/v2", "DocumentApi_V2");
		AddDynamicRoute(endpoints, "tag-api/v2", "TagApi_V2");
		// The numeric configuration route is added before the statistics-api/v2 dynamic route that
		// would otherwise take this path as a slug.
		AddRoute(endpoints, "StatisticsAPI_Configuration", "statistics-api/v2/configurations/{configurationId:regex(^\\d+$)}", "StatisticsApi_V2", "Configuration");
		AddDynamicRoute(endpoints, "statistics-api/v2", "StatisticsApi_V2");
		AddRoute(endpoints, "SchemeAPI_SourceSession", @"scheme-api/v2/{schemeId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}_\d+$)}/sources/{sourceGuid:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}$)}/sessions/{sessionIndex:regex(^\d+$)}", "SchemeApi", "SourceSession");
		AddRoute(endpoints, "SchemeAPI_SourceSessions", @"scheme-api/v2/{schemeId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}_\d+$)}/sources/{sourceGuid:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}$)}/sessions", "SchemeApi", "SourceSessions");
		AddDynamicRoute(endpoints, "scheme-api/v2", "SchemeApi");
		AddDynamicRoute(endpoints, "issue-api/v2", "IssueApi_V2");
		AddDynamicRoute(endpoints, "scheduled-export-api", "ScheduledExportApi");
		// placeId must be exactly four letters.
		AddRoute(endpoints, "PlacesAPI_Details", @"administration-api/places/{placeId:regex(^[A-Za-z]{{4}}$)}", "AdministrationApi", "Places_Details");
		AddRoute(endpoints, "PlacesAPI_Update", @"administration-api/places/{placeId:regex(^[A-Za-z]{{4}}$)}/update", "AdministrationApi", "Places_Update");
		AddRoute(endpoints, "PlacesAPI_Delete", @"administration-api/places/{placeId:regex(^[A-Za-z]{{4}}$)}/delete", "AdministrationApi", "Places_Delete");
		AddRoute(endpoints, "OfficesAPI_Details", @"administration-api/offices/{officeId:regex(^\w+@\w+$)}", "AdministrationApi", "Offices_Details");
		AddRoute(endpoints, "OfficesAPI_Delete", @"administration-api/offices/{officeId:regex(^\w+@\w+$)}/delete", "AdministrationApi", "Offices_Delete");
		AddRoute(endpoints, "OfficesAPI_Update", @"administration-api/offices/{officeId:regex(^\w+@\w+$)}/update", "AdministrationApi", "Offices_Update");
		AddRoute(endpoints, "Ticket_API_Refund", @"ticket-api/tickets/{ticketNo:regex(^\d{{13}}$)}/refund", "TicketApi", "Refund");
		AddRoute(endpoints, "Ticket_API_Details", @"ticket-api/tickets/{ticketNo:regex(^\d{{13}}$)}", "TicketApi", "Details");
		// The prefix itself carries an entityId GUID parameter, so requests that reach CommentApi
		// have entityId in their route values next to the slug.
		AddDynamicRoute(endpoints, "comment-api/entities/{entityId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}$)}", "CommentApi");
		AddRoute(endpoints, "Setting", "setting", "AdministrationApi", "Setting");
		AddRoute(endpoints, "Templates_New", "administration-api/templates/new", "TemplateApi", "New");
		// Raw route, so the magicurl-api paths have no culture segment.
		AddRawRoute(endpoints, "MagicUrl_API_GetHandler", @"magicurl-api/{magicGuid:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}$)}/get-handler", "MagicUrlApi", "GetHandler");
		AddRawRoute(endpoints, "MagicUrl_API_Handle", @"magicurl-api/{magicGuid:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}$)}/handle", "MagicUrlApi", "Handle");
		AddRoute(endpoints, "Report_API_Instances_Folders_Root", @"report-api/instances/folders", "ReportApi", "Instances_RootFolder");
		AddRoute(endpoints, "Report_API_Instances_Folders", @"report-api/instances/folders/{folderId:regex(^\d+$)}", "ReportApi", "Instances_Folders");
		AddRoute(endpoints, "Report_API_Templates_Folders_Root", @"report-api/templates/folders", "ReportApi", "Templates_RootFolder");
		AddRoute(endpoints, "Report_API_Templates_Folders", @"report-api/templates/folders/{folderId:regex(^\d+$)}", "ReportApi", "Templates_Folders");
		AddRoute(endpoints, "Report_API_Scheduled_Folders_Root", @"report-api/scheduled/folders", "ReportApi", "Scheduled_RootFolder");
		AddRoute(endpoints, "Report_API_Scheduled_Folders", @"report-api/scheduled/folders/{folderId:regex(^\d+$)}", "ReportApi", "Scheduled_Folders");
		AddRoute(endpoints, "JournalAPI_Schemes_Draft", @"journal-api/schemes/{schemeId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}_\d+$)}/draft", "JournalApi", "SchemeDraft");
		AddRoute(endpoints, "JournalAPI_Schemes_Active", @"journal-api/schemes/{schemeId:regex(^[0-9A-F]{{8}}-([0-9A-F]{{4}}-){{3}}[0-9A-F]{{12}}_\d+$)}/active", "JournalApi", "SchemeActive");
		AddRoute(endpoints, "JournalAPI_Office", @"journal-api/offices/{officeId:regex(^\w+@\w+$)}", "JournalApi", "Office");
		AddRoute(endpoints, "AccountAPI_Me", @"account-api/me", "AccountApi", "Me");

		// No defaults in this state: the {controller} segment must end in -api, and the
		// transformer converts it and looks it up in ControllerMap, e.g.
		// en-GB/monitor-api/emails/list gives PriceOptimizerMonitorApi with action Emails_List,
		// since neither slug segment looks like an id.
		var commonData = new CustomRouteTransformerState(null, ControllerMap, null, null, null);
		endpoints.MapDynamicControllerRoute<CustomRouteTransformer_V2>("{culture:regex(^[A-Za-z]{{2}}\\-[A-Za-z]{{2}}$)='en-GB'}/{controller:regex(^[A-Za-z0-9\\-]+\\-api$)}/{**slug}", commonData);
	}

	private static void AddDefaultControllerApiRoute(this IEndpointRouteBuilder endpoints)
	{
		// The same template as the generic *-api route at the end of AddControllerApiRoutes:
		// culture with default en-GB, a controller segment ending in -api, and a catch-all slug.
		string pattern = "{culture:regex(^[A-Za-z]{{2}}\\-[A-Za-z]{{2}}$)='en-GB'}/{controller:regex(^[A-Za-z0-9\\-]+\\-api$)}/{**slug}";
		var commonData = new CustomRouteTransformerState(null, ControllerMap, null, null, null);

		endpoints.MapDynamicControllerRoute<CustomRouteTransformer_V2>(pattern, commonData);
	}

	private static void AddDynamicRoute(this IEndpointRouteBuilder endpoints, string pattern,
		string? controller = null, string? action = null, string? actionPrefix = null, string? actionSuffix = null)
	{
		// In the interpolated string {{{{2}}}} becomes {{2}}, which the route template then reads
		// as the regex quantifier {2}; an empty pattern gives {culture}/{**slug}, otherwise the
		// literal prefix sits in between, e.g. {culture}/tax-api/rules/{**slug}.
		pattern = pattern.IsEmpty()
			? $"{{culture:regex(^[A-Za-z]{{{{2}}}}\\-[A-Za-z]{{{{2}}}}$)='en-GB'}}/{{**{CustomRouteTransformer_V2.SlugKey}}}"
			: $"{{culture:regex(^[A-Za-z]{{{{2}}}}\\-[A-Za-z]{{{{2}}}}$)='en-GB'}}/{pattern}/{{**{CustomRouteTransformer_V2.SlugKey}}}";

		// Each dynamic route gets its own state object; controller and action, when given, become
		// DefaultController and DefaultAction, which the transformer uses only when the route
		// values have no controller, or have neither an action nor a slug.
		var commonData = new CustomRouteTransformerState(controller, ControllerMap, action, actionPrefix, actionSuffix);
		endpoints.MapDynamicControllerRoute<CustomRouteTransformer_V2>(pattern, commonData);
	}

	private static ControllerActionEndpointConventionBuilder AddRoute(this IEndpointRouteBuilder endpoints, string name, string pattern,
		string controller, string action, object? constraints = null)
	{
		// Verbatim rather than interpolated, so the braces are doubled only once; this culture
		// parameter has no inline default, but AddRawRoute supplies en-GB in the defaults object.
		pattern = @"{culture:regex(^[A-Za-z]{{2}}\-[A-Za-z]{{2}}$)}/" + pattern;
		return endpoints.AddRawRoute(name, pattern, controller, action, constraints);
	}

	/// <summary>
	/// The defaults object sets culture to en-GB and fixes controller and action, so patterns
	/// without {controller} or {action} parameters still resolve to a single action; constraints is
	/// passed through as given.
	/// </summary>
	private static ControllerActionEndpointConventionBuilder AddRawRoute(this IEndpointRouteBuilder endpoints, string name, string pattern,
		string controller, string action, object? constraints = null)
		=> endpoints.MapControllerRoute(name, pattern, new { culture = "en-GB", controller, action }, constraints);
}
