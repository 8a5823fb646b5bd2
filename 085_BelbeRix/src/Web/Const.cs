/*
 * Holds the web layer's fixed values as compile-time constants grouped in nested structs: common
 * lengths, sentinels and defaults, controller and action name strings, two logging-related
 * strings, and user-facing text. The structs contain nothing but constants, so none is ever
 * instantiated and no state is shared; each value is reached through its full path, such as
 * Const.Controllers.Account.Actions.Login, and there is no call order to respect. Member names
 * often differ from their values, so what callers actually receive is the string or number on the
 * right, not the member's spelling.
 */
namespace BelbeRix.Web
{
    /// <summary>
    /// Every member below is a const, which C# treats as static, so Const and its nested structs
    /// serve only as name paths; creating an instance would yield an empty struct with nothing to
    /// read.
    /// </summary>
    public struct Const
    {
        /// <summary>
        /// Shared numeric limits, sentinels and default strings that are not tied to any one
        /// controller.
        /// </summary>
        public struct Common
        {
            /// <summary>
            /// The value is 1, not 0, so code that starts from this index treats the first page as
            /// number 1 when it mixes it with zero-based positions.
            /// </summary>
            public const int FirstPageIndex = 1;
            /// <summary>
            /// Equals the -1 that string.IndexOf returns when there is no match, so IndexOf results
            /// can be tested against this constant directly; it also equals IndexNotFound and
            /// OffsetNotDefined, so the three compare equal to one another.
            /// </summary>
            public const int StirngNotFound = -1;
            public const int IndexNotFound = -1;
            /// <summary>
            /// A negative value cannot collide with any real zero-based offset, which starts at 0.
            /// </summary>
            public const int OffsetNotDefined = -1;

            /// <summary>
            /// A carrier code is exactly 2 characters, while a carrier digit code ranges between
            /// the two bounds below, for example "1" and "123" both fall within 1 to 3 characters
            /// but "1234" exceeds the maximum.
            /// </summary>
            public const int CarrierCodeLength = 2;
            public const int CarrierDigitCodeMinLength = 1;
            public const int CarrierDigitCodeMaxLength = 3;
            /// <summary>
            /// Fixed length of 8 characters for an agent IATA code.
            /// </summary>
            public const int AgentIataCodeLength = 8;
            /// <summary>
            /// Tax codes share the 2-character length of carrier codes but are a separate constant,
            /// so changing one leaves the other as it is.
            /// </summary>
            public const int TaxCodeLength = 2;

            /// <summary>
            /// Zero is also default(int), so an int id field that was never assigned already equals
            /// this value.
            /// </summary>
            public const int UndefinedId = 0;
            /// <summary>
            /// A culture name in the form CultureInfo accepts, a language code followed by a region
            /// code.
            /// </summary>
            public const string DefaultCultureId = "en-GB";

            /// <summary>
            /// Two mail domains held side by side; neither value contains an "@" sign, so a full
            /// address must be built by adding one before the domain.
            /// </summary>
            public const string SolrotraOldMailDomain = "legacy-mail.example";
            public const string SolrotraMailDomain = "mail.example";
            /// <summary>
            /// Plain lower-case user name; any comparison against it is only as case-sensitive as
            /// the code that performs it.
            /// </summary>
            public const string AdminUserName = "admin";

            /// <summary>
            /// The marker is an ordinary string, so any text exactly equal to it matches; code that
            /// writes or checks it should use this constant instead of a copied literal so both
            /// stay identical.
            /// </summary>
            public const string CloseConnectionCommand = "##THE_END##";
            /// <summary>
            /// Written as a product so the day count stays visible: 7 * 24 = 168 hours, which
            /// TimeSpan.FromHours(168) turns into exactly seven days.
            /// </summary>
            public const int SourceHistoryTimeOffsetInHours = 7 * 24;
        }

        /// <summary>
        /// Each nested struct gives a controller's Name and, where present, an Actions struct of
        /// its action strings; action strings are scoped by their controller, so the same string
        /// may appear under several controllers.
        /// </summary>
        public struct Controllers
        {
            public struct Account
            {
                public const string Name = "Account";
                public struct Actions
                {
                    public const string Login = "Login";
                    public const string Logout = "Logout";
                    public const string ForgotPassword = "ForgotPassword";
                    public const string ResetPassword = "ResetPassword";
                    public const string AssignPassword = "AssignPassword";
                    public const string MySettings = "MySettings";
                }
            }

            /// <summary>
            /// Only a Name is defined here; action names for this controller are not taken from
            /// this file.
            /// </summary>
            public struct AccountApi
            {
                public const string Name = "AccountApi";
            }

            public struct Administration
            {
                public const string Name = "Administration";
                public struct Actions
                {
                    public const string Users = "Users";
                    public const string UserDetails = "UserDetails";
                    /// <summary>
                    /// The value follows a Group_Verb pattern ("Users_Create") while the member
                    /// name reverses the words, so searching by member name will not find the
                    /// string.
                    /// </summary>
                    public const string CreateUser = "Users_Create";
                    public const string Settings = "Settings";
                    public const string ReportSettings = "ReportSettings";
                    public const string Carriers = "Carriers";
                    public const string Carrier = "Carrier";
                    public const string NewCarrier = "Carriers_New";
                    public const string Commissions = "Commissions";
                    public const string Commission = "Commission";
                    public const string NewCommission = "Commissions_New";
                    /// <summary>
                    /// The value carries an "_Async" suffix that the member name does not, and the
                    /// string is what callers pass.
                    /// </summary>
                    public const string UnusedTicketsExport = "UnusedTickets_Export_Async";
                    public const string Places = "Places";
                    public const string Place = "Place";
                    public const string NewPlace = "Places_New";
                    public const string Cards = "Cards";
                    public const string Card = "Card";
                    public const string NewCard = "Cards_New";
                    public const string Offices = "Offices";
                    public const string Office = "Office";
                    /// <summary>
                    /// Holds the same text as AdministrationApi.Actions.OfficeCreate, but the two
                    /// are separate constants, so editing one does not update the other.
                    /// </summary>
                    public const string OfficeCreate = "Offices_Create";
                    public const string Log = "Log";
                    public const string Statistics = "Statistics";
                    public const string Templates = "Templates";
                    /// <summary>
                    /// "Templates_Details" also appears as AdministrationApi.Actions.Template and
                    /// SupportApi.Actions.Template; each of the three must be changed on its own.
                    /// </summary>
                    public const string Template = "Templates_Details";
                    public const string CreateTemplate = "Templates_Create";
                    public const string Countries = "Countries";
                    public const string UnusedTickets = "UnusedTickets";
                    public const string UnusedTicketsSegments = "UnusedTickets_Segments";
                    public const string UnusedTicketsComments = "UnusedTickets_Comments";
                }
            }

            public struct AdministrationApi
            {
                public const string Name = "AdministrationApi";
                public struct Actions
                {
                    /// <summary>
                    /// API action values here mostly use a plural group plus "_Details", unlike the
                    /// singular page actions in Administration.Actions.
                    /// </summary>
                    public const string UserDetails = "Users_Details";
                    public const string CarrierSettings = "Carriers_Settings";
                    public const string Carrier = "Carriers_Details";
                    public const string Commission = "Commissions_Details";
                    public const string Place = "Places_Details";
                    public const string Card = "Cards_Details";
                    public const string Office = "Offices_Details";
                    public const string OfficeCheck = "Offices_Check";
                    public const string OfficeCheckIata = "Offices_CheckIata";
                    public const string OfficeCreate = "Offices_Create";
                    public const string OfficeNew = "Offices_New";
                    public const string OfficeFind = "Offices_Find";
                    public const string OfficeByIdList = "Offices_ByIdList";
                    public const string OfficeAutocomplete = "Offices_Autocomplete";
                    public const string OfficeCountriesAutocomplete = "Offices_CountriesAutocomplete";
                    public const string OfficeCountriesByCodeList = "Offices_CountriesByCodeList";
                    public const string OfficeOIDByCountryCode = "Offices_OIDByCountryCode";
                    public const string OfficeGetAgentsFromExcel = "Offices_GetAgentsFromExcel";
                    public const string PivotData = "PivotData";
                    public const string Template = "Templates_Details";
                    public const string Setting = "Setting";
                }
            }

            public struct AppApi
            {
                public const string Name = "AppApi";
            }

            public struct BookingApi
            {
                public const string Name = "BookingApi";
            }

            public struct Calendar
            {
                public const string Name = "Calendar";
                public struct Actions
                {
                    public const string Index = "Index";
                    public const string Country = "Country";
                    public const string Office = "Office";
                }
            }

            public struct CalendarApi
            {
                public const string Name = "CalendarApi";
            }

            public struct CarrierRulesSet
            {
                public const string Name = "CarrierRulesSet";
                public struct Actions
                {
                    /// <summary>
                    /// Member names and values differ here: CommissionRules yields "Commissions"
                    /// and RefundRules yields "Refunds".
                    /// </summary>
                    public const string CommissionRules = "Commissions";
                    public const string RefundRules = "Refunds";
                    public const string Details = "Details";
                }
            }

            public struct CarrierRulesSetApi
            {
                public const string Name = "CarrierRulesSetApi";
                public struct Actions
                {
                    /// <summary>
                    /// The same Default and DefaultDetails pair, "GetList" and "Details", is
                    /// repeated in TaxRulesSetApi and TicketApi as independent constants.
                    /// </summary>
                    public const string Default = "GetList";
                    public const string DefaultDetails = "Details";
                }
            }

            public struct CommentApi
            {
                public const string Name = "CommentApi";
            }

            public struct Document
            {
                public const string Name = "Document";
                public struct Actions
                {
                    public const string Index = "Index";
                }
            }

            public struct DocumentApi
            {
                public const string Name = "DocumentApi";
            }

            public struct Error
            {
                public const string Name = "Error";
                public struct Actions
                {
                    /// <summary>
                    /// Reached as Const.Controllers.Error.Actions.Error; a const may share its
                    /// outer struct's name because its direct enclosing type is Actions.
                    /// </summary>
                    public const string Error = "Error";
                    public const string NotFound = "NotFound";
                }
            }

            public struct FolderApi
            {
                public const string Name = "FolderApi";
            }

            public struct GdsApi
            {
                public const string Name = "GdsApi";
            }

            public struct IssueApi
            {
                public const string Name = "IssueApi";
            }

            public struct MagicUrl
            {
                public const string Name = "MagicUrl";
                public struct Actions
                {
                    public const string Index = "Index";
                }
            }

            public struct MagicUrlApi
            {
                public const string Name = "MagicUrlApi";
                public struct Actions
                {
                    public const string Handle = "Handle";
                }
            }

            public struct Monitor
            {
                public const string Name = "Monitor";
            }

            public struct NavigationApi
            {
                public const string Name = "NavigationApi";
            }

            public struct PassengerTracker
            {
                public const string Name = "PassengerTracker";
                public struct Actions
                {
                    public const string Index = "Index";
                }
            }

            public struct PassengerTrackerApi
            {
                public const string Name = "PassengerTrackerApi";
            }

            public struct PlaceApi
            {
                public const string Name = "PlaceApi";
            }

            public struct PriceOptimizerMonitor
            {
                public const string Name = "PriceOptimizerMonitor";
                public struct Actions
                {
                    public const string Index = "Index";
                    public const string Tickets = "Tickets";
                    public const string BookingTickets = "BookingTickets";
                    public const string Emails = "Emails";
                    public const string ServiceProfit = "ServiceProfit";
                    public const string NonServiceProfit = "NonServiceProfit";
                    public const string HistoryGroup = "HistoryGroup";
                    public const string HistoryItem = "HistoryItem";
                    public const string HistoryWsCalls = "HistoryWsCalls";
                    public const string DownloadWebServiceRequest = "DownloadWebServiceRequest";
                    public const string DownloadWebServiceResponse = "DownloadWebServiceResponse";
                    public const string DownloadWebServiceHistory = "DownloadWebServiceHistory";
                    public const string DownloadEmailAttachment = "DownloadEmailAttachment";
                    public const string Segments = "Segments";
                }
            }

            public struct PriceOptimizerMonitorApi
            {
                public const string Name = "PriceOptimizerMonitorApi";
                public struct Actions
                {
                    /// <summary>
                    /// Booking maps to "BookingAsync", while Emd and EmdAsync are kept as two
                    /// separate values, so the suffix is not applied uniformly.
                    /// </summary>
                    public const string Booking = "BookingAsync";
                    public const string Ticket = "Ticket";
                    public const string Emd = "Emd";
                    public const string EmdAsync = "EmdAsync";
                    public const string Email = "Email";

                    public const string CustomFilters = "CustomFilters";
                    /// <summary>
                    /// The CustomFilters values share one prefix and differ only by the verb after
                    /// the underscore, from Details through Delete.
                    /// </summary>
                    public const string CustomFilters_Details = "CustomFilters_Details";
                    public const string CustomFilters_Create = "CustomFilters_Create";
                    public const string CustomFilters_Update = "CustomFilters_Update";
                    public const string CustomFilters_Rename = "CustomFilters_Rename";
                    public const string CustomFilters_Scope = "CustomFilters_Scope";
                    public const string CustomFilters_Delete = "CustomFilters_Delete";
                }
            }

            public struct PriceOptimizerScheme
            {
                public const string Name = "PriceOptimizerScheme";

                public struct Actions
                {
                    public const string Index = "Index";
                    public const string Details = "Details";
                    public const string Processing = "Processing";
                    public const string Edit = "Edit";

                    /// <summary>
                    /// LastDetails and LastEdit are separate action values from Details and Edit
                    /// above.
                    /// </summary>
                    public const string LastDetails = "LastDetails";
                    public const string LastEdit = "LastEdit";
                }
            }

            public struct PriceOptimizerSchemeApi
            {
                public const string Name = "PriceOptimizerSchemeApi";
                public struct Actions
                {
                    public const string Schemes = "Schemes";

                    public const string Prop = "Prop";
                }
            }

            public struct QueueProcessor
            {
                public const string Name = "QueueProcessor";
                public struct Actions
                {
                    public const string Index = "Index";
                    public const string Details = "Details";
                    public const string Edit = "Edit";
                }
            }

            public struct QueueProcessorApi
            {
                public const string Name = "QueueProcessorApi";
                public struct Actions
                {
                    public const string GetList = "GetList";
                }
            }

            /// <summary>
            /// The struct carries a _V2 suffix but its Name is "SchemeApi", so code receives the
            /// value without the suffix.
            /// </summary>
            public struct SchemeApi_V2
            {
                public const string Name = "SchemeApi";
            }

            public struct SchemeStepApi
            {
                public const string Name = "SchemeStepApi";
            }

            public struct Schemes_V2
            {
                /// <summary>
                /// The value is the singular "Scheme" although the struct is named Schemes_V2.
                /// </summary>
                public const string Name = "Scheme";

                public struct Actions
                {
                    public const string Schemes = "Schemes";
                }
            }

            public struct Service
            {
                public const string Name = "Service";
                public struct Actions
                {
                    public const string Index = "Index";
                    public const string Console = "Console";
                }
            }

            public struct ServiceApi
            {
                public const string Name = "ServiceApi";
            }

            public struct Statistics
            {
                public const string Name = "Statistics";
            }

            public struct StatisticsApi
            {
                public const string Name = "StatisticsApi";

                public struct Actions
                {
                    /// <summary>
                    /// The member name StatisticsData maps to the shorter value "Data".
                    /// </summary>
                    public const string StatisticsData = "Data";
                }
            }

            public struct Support
            {
                public const string Name = "Support";
                public struct Actions
                {
                    public const string Index = "Index";
                    public const string Settings = "Settings";
                    public const string CommonReplyTemplates = "CommonReplyTemplates";
                    public const string BookingReplyTemplates = "BookingReplyTemplates";
                    public const string TemplatesNew = "Templates_New";
                    public const string ReplyTemplate = "ReplyTemplate";
                    public const string SystemTemplates = "SystemTemplates";
                    public const string SystemTemplate = "SystemTemplate";
                    public const string Topic = "Topic";
                    public const string Topics = "Topics";
                    public const string TopicsNew = "Topics_New";
                }
            }

            public struct SupportApi
            {
                public const string Name = "SupportApi";

                public struct Actions
                {
                    /// <summary>
                    /// Values use the same plural-group "_Details" pattern as AdministrationApi,
                    /// one for templates and one for topics.
                    /// </summary>
                    public const string Template = "Templates_Details";
                    public const string Topic = "Topics_Details";
                }
            }

            public struct TaxApi
            {
                public const string Name = "TaxApi";
            }

            public struct TaxRulesSet
            {
                public const string Name = "TaxRulesSet";
                public struct Actions
                {
                    public const string Index = "Index";
                    /// <summary>
                    /// Index and Details match the value pairs used by other page controllers such
                    /// as Ticket and Variable.
                    /// </summary>
                    public const string Details = "Details";
                }
            }

            public struct TaxRulesSetApi
            {
                public const string Name = "TaxRulesSetApi";
                public struct Actions
                {
                    public const string Default = "GetList";
                    public const string DefaultDetails = "Details";
                }
            }

            public struct Template
            {
                public const string Name = "Template";

                public struct Actions
                {
                    public const string Index = "Index";
                }
            }

            public struct TemplateApi
            {
                public const string Name = "TemplateApi";
            }

            public struct Ticket
            {
                public const string Name = "Ticket";

                public struct Actions
                {
                    public const string Index = "Index";

                    public const string Details = "Details";
                }
            }

            public struct TicketApi
            {
                public const string Name = "TicketApi";
                public struct Actions
                {
                    /// <summary>
                    /// Same value pair as CarrierRulesSetApi and TaxRulesSetApi; changing it here
                    /// affects only TicketApi.
                    /// </summary>
                    public const string Default = "GetList";
                    public const string DefaultDetails = "Details";
                }
            }

            public struct Translation
            {
                public const string Name = "Translation";
                public struct Actions
                {
                    /// <summary>
                    /// Two distinct action values for translations, one for the filtered list and
                    /// one named for all of them.
                    /// </summary>
                    public const string Translations = "Translations";
                    public const string AllTranslations = "AllTranslations";
                }
            }

            public struct TranslationApi
            {
                public const string Name = "TranslationApi";
            }

            public struct Variable
            {
                public const string Name = "Variable";
                public struct Actions
                {
                    public const string Index = "Index";
                    public const string Details = "Details";                   
                }
            }

            public struct VariableApi
            {
                /// <summary>
                /// Only a Name is defined for this API controller.
                /// </summary>
                public const string Name = "VariableApi";
            }
        }

        /// <summary>
        /// Two strings kept outside Controllers; their values equal their member names.
        /// </summary>
        public struct Log
        {
            public const string Identity = "Identity";
            public const string WebAccount = "WebAccount";
        }

        /// <summary>
        /// User-facing text, including composite format strings that expect arguments.
        /// </summary>
        public struct Strings
        {
            /// <summary>
            /// Contains no braces, so it can be shown directly or passed through string.Format
            /// without raising a FormatException.
            /// </summary>
            public const string GenericError = "Something went wrong while processing your request. Please refresh the page and try again.";
            /// <summary>
            /// A composite format string with one placeholder: string.Format with "Daily" gives
            /// "Daily (copy)"; calling it with no argument throws a FormatException because index 0
            /// has no value.
            /// </summary>
            public const string CloneSchemeTemplateName = "{0} (copy)";
            /// <summary>
            /// Same text as CloneSchemeTemplateName but a separate constant, so each clone name can
            /// be changed independently.
            /// </summary>
            public const string CloneQueueProcessorTemplateName = "{0} (copy)";
        }
    }
}
