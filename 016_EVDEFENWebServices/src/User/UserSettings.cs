/*
 * Keeps one user's preferences in a UserProfile under fixed string keys: objects are stored as
 * compact JSON, page sizes as integers. Every property goes through the private helpers at the
 * end, which read and write only for an authenticated current user. Otherwise getters return the
 * supplied default and setters do nothing, apart from rejecting null objects. Several getters
 * upgrade older stored shapes as they read. Monitor filters get empty GDS or scheme lists
 * refilled, and a 14-column monitor table is rebuilt into the current 15-column layout. Old scheme
 * page settings are converted to folders, saved under the new key and then removed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.Services.Data;
using EVDEFEN.Travel.Services.UnusedTickets.Data;
using EVDEFEN.Web.Services.Documents;
using EVDEFEN.Travel.Services.SchemeInstances.Data;
using Newtonsoft.Json;
using BrivoLio.Settings.Data;
using Serilog;
using BelbeRix;
using EVDEFEN.Web.Services.Dashboard.Widgets;
using EVDEFEN.Web.Services.Data;

namespace EVDEFEN.Web.Services.User
{
    public class UserSettings
    {
        /// <summary>
        /// These strings are the profile keys. Renaming one leaves values already stored under the
        /// old key unread, so users fall back to defaults.
        /// </summary>
        private const string USER_FILTER_KEY = "MonitorFilter";
        private const string USER_FILTER_LIST_KEY = "MonitorFilterList";
        private const string SCHEMES_PAGE_SETTINGS_KEY = "SchemesPageSettings";
        private const string SCHEME_FOLDERS_KEY = "SchemeFolders";
        private const string UNUSED_TICKET_FILTERS_KEY = "UnusedTicketFilter";
        private const string USER_SETTINGS_KEY = "MonitorSettings";
        private const string USER_OFFICE_DOCUMENTS_TABLE_KEY = "OfficeDocumentsTableSettings";
        private const string USER_ALL_DOCUMENTS_TABLE_KEY = "AllDocumentsTableSettings";
        private const string USER_LIST_PAGE_SIZE = "UserListPageSize";
        private const string USER_CURRENCY_SETTINGS = "UserCurrencySettings";
        private const string CARRIER_LIST_PAGE_SIZE = "CarrierListPageSize";
        private const string QUEUE_PROCESSOR_LIST_PAGE_SIZE = "QueueProcessorListPageSize";
        private const string EMAIL_TEMPLATE_LIST_PAGE_SIZE = "EmailTemplateListPageSize";
        private const string UNUSED_TICKETS_PAGE_SETTINGS = "UnusedTicketsPageSettings";
        private const string TICKETS_PAGE_SETTINGS = "TicketsPageSettings";
        private const string OFFICE_PAGE_SIZE = "OfficePageSize";
        private const string DASHBOARD_WIDGETS = "DashboardWidgets";
        private const string ONBOARDING_KEY = "Onboarding";

        /// <summary>
        /// Unlike the private defaults below, this one is public and readonly rather than const.
        /// </summary>
        public static readonly int DEFAULT_PAGE_SIZE = 25;
        const int DEFAULT_USER_LIST_PAGE_SIZE = 25;
        const int DEFAULT_CARRIER_LIST_PAGE_SIZE = 50;
        const int DEFAULT_COUNTRY_LIST_PAGE_SIZE = 50;
        const int DEFAULT_TRANSLATION_LIST_PAGE_SIZE = 50;
        const int DEFAULT_QUEUE_PROCESSOR_LIST_PAGE_SIZE = 10;
        const int DEFAULT_PLACE_LIST_PAGE_SIZE = 50;
        const int DEFAULT_LOG_PAGE_SIZE = 50;
        const int DEFAULT_EMAIL_TEMPLATE_LIST_PAGE_SIZE = 50;
        /// <summary>
        /// Only the MonitorFilter getter logs, when reading the filter fails.
        /// </summary>
        readonly ILogger _logger = Log.ForContext<UserSettings>();

        const int DEFAULT_OFFICE_PAGE_SIZE = 25;

        /// <summary>
        /// Every read and write in this class goes through this profile, bound to the user name
        /// given to the constructor.
        /// </summary>
        readonly UserProfile _profile;

        public UserSettings(string userName)
        {
            _profile = new UserProfile(userName);
        }

        /// <summary>
        /// Any exception, from reading, deserializing or upgrading, is logged and replaced by an
        /// empty filter. A corrupt stored value therefore never reaches the caller.
        /// </summary>
        public PriceOptimizerMonitorFilters MonitorFilter
        {
            get
            {
                PriceOptimizerMonitorFilters filter;
                try
                {
                    filter = GetSettingAsObject(USER_FILTER_KEY,
                        PriceOptimizerMonitorFilters.GetEmpty);

                    FixFilterVersion(filter);
                }
                catch (Exception e)
                {
                    _logger.Error(e, "Unable to get monitor filter");
                    filter = PriceOptimizerMonitorFilters.GetEmpty();
                }

                return filter;
            }

            set => SetSettingAsObject(USER_FILTER_KEY, value);
        }

        /// <summary>
        /// Unlike MonitorFilter, this getter has no exception handling, so read failures propagate.
        /// An absent value yields an empty list, and each entry is upgraded in place.
        /// </summary>
        public IList<PriceOptimizerMonitorFilters> MonitorFilterList
        {
            get
            {
                var result = GetSettingAsObject(USER_FILTER_LIST_KEY,
                    () => new List<PriceOptimizerMonitorFilters>());
                result.ForEach(FixFilterVersion);

                return result;
            }

            set => SetSettingAsObject(USER_FILTER_LIST_KEY, value);
        }

        /// <summary>
        /// Acts only when either list is empty, and refills only the empty ones from a fresh
        /// GetEmpty instance. Example: GDSTypes empty and SchemeTypes holding one entry gives
        /// default GDSTypes and keeps that single entry. The change is made in memory and is not
        /// saved.
        /// </summary>
        public static void FixFilterVersion(PriceOptimizerMonitorFilters filter)
        {
            if (!(filter.GDSTypes.Any() && filter.SchemeTypes.Any()))
            {
                var tempFilter = PriceOptimizerMonitorFilters.GetEmpty();
                if (!filter.GDSTypes.Any())
                    filter.GDSTypes = tempFilter.GDSTypes;

                if (!filter.SchemeTypes.Any())
                    filter.SchemeTypes = tempFilter.SchemeTypes;
            }
        }

        /// <summary>
        /// Migrates on read. If the old SchemesPageSettings value exists, it is converted, written
        /// under SCHEME_FOLDERS_KEY and then removed, so later reads go straight to the new key.
        /// Writing before removing means the data is held under at least one key at each step. When
        /// the user is not authenticated, the old value reads as null and no migration runs.
        /// </summary>
        public SchemeFolderCollection SchemeFolders
        {
            get
            {
                var oldFolders = GetSettingAsObject(SCHEMES_PAGE_SETTINGS_KEY,
                    () => (SchemesPageSettings) null);

                if (oldFolders != null)
                {
                    var newFolders = ConvertToSchemeFolders(oldFolders);
                    SetSettingAsObject(SCHEME_FOLDERS_KEY, newFolders);

                    RemoveSetting(SCHEMES_PAGE_SETTINGS_KEY);
                    return newFolders;
                }

                return GetSettingAsObject(SCHEME_FOLDERS_KEY, () => new SchemeFolderCollection());
            }
            set => SetSettingAsObject(SCHEME_FOLDERS_KEY, value);
        }

        /// <summary>
        /// Each old folder becomes one new folder in the same order. It is marked not public and
        /// stamped with the current UTC time and this profile's user name. Its schemes are copied
        /// across in their existing order.
        /// </summary>
        private SchemeFolderCollection ConvertToSchemeFolders(SchemesPageSettings settings)
        {
            var result = new SchemeFolderCollection();
            for (var i = 0; i < settings.Folders.Count; i++)
            {
                var oldFolder = settings.Folders[i];
                var newFolder = new SchemeFolder
                {
                    Name = oldFolder.Name,
                    IsClosed = oldFolder.IsClosed,
                    IsPublic = false,
                    Created = DateTime.UtcNow,
                    CreatedBy = _profile.UserName
                };

                newFolder.Schemes.AddRange(oldFolder.Schemes);

                result.Add(newFolder);
            }

            return result;
        }

        public UnusedTicketFilters UnusedTicketFilters
        {
            get => GetSettingAsObject(UNUSED_TICKET_FILTERS_KEY, () => new UnusedTicketFilters());
            set => SetSettingAsObject(UNUSED_TICKET_FILTERS_KEY, value);
        }

        /// <summary>
        /// The default is built by DocumentService when nothing is stored or the user is not
        /// authenticated; the All Documents property below follows the same pattern.
        /// </summary>
        public Documents.Data.ColumnSettings[] OfficeDocumentsTableSettings
        {
            get => GetSettingAsObject(USER_OFFICE_DOCUMENTS_TABLE_KEY, DocumentService.GetDefaultOfficeDocumentsTableSettings);

            set => SetSettingAsObject(USER_OFFICE_DOCUMENTS_TABLE_KEY, value);
        }

        public Documents.Data.ColumnSettings[] AllDocumentsTableSettings
        {
            get => GetSettingAsObject(USER_ALL_DOCUMENTS_TABLE_KEY, DocumentService.GetDefaultAllDocumentsTableSettings);

            set => SetSettingAsObject(USER_ALL_DOCUMENTS_TABLE_KEY, value);
        }

        /// <summary>
        /// The upgrade runs on every read and is not saved back until the setter is called.
        /// </summary>
        public TableSettings MonitorSettings
        {
            get
            {
                TableSettings filter = GetSettingAsObject(USER_SETTINGS_KEY, CreateMonitorTableSettings);
                FixSettingsVersion(filter);
                return filter;
            }

            set => SetSettingAsObject(USER_SETTINGS_KEY, value);
        }

        private void FixSettingsVersion(TableSettings settings)
        {
            // A count of 14 marks the older layout, since CreateMonitorTableSettings now yields 15
            // columns. The current layout is rebuilt and only Visible is carried over, matched by
            // Code. Titles, widths and sort flags come from the defaults, and columns absent from
            // the old list stay visible. Any other column count is left untouched.
            if (settings.Columns.Count == 14)
            {
                var newSettings = CreateMonitorTableSettings();
                for (int i = 0; i < settings.Columns.Count; i++)
                {
                    var newC = newSettings.Columns.FirstOrDefault(n => n.Code == settings.Columns[i].Code);
                    if (newC != null)
                        newC.Visible = settings.Columns[i].Visible;
                }

                settings.Columns = newSettings.Columns;
            }
        }

        /// <summary>
        /// The stored or default settings are passed through Ajust with both rate flags before
        /// being returned. The CurrencySettings property below is write-only and pairs with this
        /// method.
        /// </summary>
        public CurrencySettings GetCurrencySettings(bool useRiksbankRates, bool useECBRates)
        {
            return GetSettingAsObject(USER_CURRENCY_SETTINGS, () => new CurrencySettings())
                .Ajust(useRiksbankRates, useECBRates);
        }

        public CurrencySettings CurrencySettings
        {
            set => SetSettingAsObject(USER_CURRENCY_SETTINGS, value);
        }

        /// <summary>
        /// The page-size properties store plain integers and fall back to the per-list default
        /// constant when nothing usable is stored.
        /// </summary>
        public int UserListPageSize
        {
            get => GetSettingAsInt(USER_LIST_PAGE_SIZE, DEFAULT_USER_LIST_PAGE_SIZE);

            set => SetSettingAsInt(USER_LIST_PAGE_SIZE, value);
        }

        public int CarrierListPageSize
        {
            get => GetSettingAsInt(CARRIER_LIST_PAGE_SIZE, DEFAULT_CARRIER_LIST_PAGE_SIZE);

            set => SetSettingAsInt(CARRIER_LIST_PAGE_SIZE, value);
        }

        public int QueueProcessorListPageSize
        {
            get => GetSettingAsInt(QUEUE_PROCESSOR_LIST_PAGE_SIZE, DEFAULT_QUEUE_PROCESSOR_LIST_PAGE_SIZE);

            set => SetSettingAsInt(QUEUE_PROCESSOR_LIST_PAGE_SIZE, value);
        }


        public UnusedTicketsPageSettings UnusedTicketsPageSettings
        {
            get => GetSettingAsObject(UNUSED_TICKETS_PAGE_SETTINGS,
                () => new UnusedTicketsPageSettings());

            set => SetSettingAsObject(UNUSED_TICKETS_PAGE_SETTINGS, value);
        }

        public TicketsPageSettings TicketsPageSettings
        {
            get => GetSettingAsObject(TICKETS_PAGE_SETTINGS,
                () => new TicketsPageSettings());

            set => SetSettingAsObject(TICKETS_PAGE_SETTINGS, value);
        }

        /// <summary>
        /// Still reads and writes its key normally despite the Obsolete attribute.
        /// </summary>
        [Obsolete]
        public int EmailTemplateListPageSize
        {
            get => GetSettingAsInt(EMAIL_TEMPLATE_LIST_PAGE_SIZE, DEFAULT_EMAIL_TEMPLATE_LIST_PAGE_SIZE);

            set => SetSettingAsInt(EMAIL_TEMPLATE_LIST_PAGE_SIZE, value);
        }

        public int OfficePageSize
        {
            get => GetSettingAsInt(OFFICE_PAGE_SIZE, DEFAULT_OFFICE_PAGE_SIZE);
            set => SetSettingAsInt(OFFICE_PAGE_SIZE, value);
        }

        public DashboardWidget[] DashboardWidgets
        {
            // The Array.Empty method group serves as the default factory, so an absent value
            // yields an empty array.
            get => GetSettingAsObject(DASHBOARD_WIDGETS, Array.Empty<DashboardWidget>);
            set => SetSettingAsObject(DASHBOARD_WIDGETS, value);
        }

        public OnboardingSettings Onboarding
        {
            get => GetSettingAsObject(ONBOARDING_KEY, () => new OnboardingSettings());
            set => SetSettingAsObject(ONBOARDING_KEY, value);
        }

        /// <summary>
        /// Builds a new instance on each call, so callers and FixSettingsVersion can mutate the
        /// result freely.
        /// </summary>
        public static TableSettings CreateMonitorTableSettings()
        {
            return new TableSettings
            {
                Columns = new List<ColumnSettings>
                {
                    new ColumnSettings
                    {
                        // Code is the identity FixSettingsVersion uses to carry visibility over
                        // from older stored layouts.
                        Code = "pnr",
                        Title = "PNR",
                        Sorted = true,
                        Visible = true,
                        ReverseDefaultSortOrder = false,
                        Width = 5
                    },
                    new ColumnSettings
                    {
                        Code = "gds",
                        Title = "GDS",
                        Sorted = true,
                        Visible = true,
                        ReverseDefaultSortOrder = false,
                        Width = 4
                    },
                    new ColumnSettings
                    {
                        Code = "created",
                        Title = "Started",
                        Sorted = true,
                        Visible = true,
                        ReverseDefaultSortOrder = true,
                        Width = 7
                    },
                    new ColumnSettings
                    {
                        Code = "started",
                        Title = "Last attempt",
                        Sorted = true,
                        Visible = true,
                        ReverseDefaultSortOrder = true,
                        Width = 7
                    },
                    new ColumnSettings
                    {
                        Code = "nextRun",
                        Title = "Next attempt",
                        Sorted = true,
                        Visible = true,
                        ReverseDefaultSortOrder = true,
                        Width = 7
                    },
                    new ColumnSettings
                    {
                        Code = "departure",
                        Title = "Departure",
                        Sorted = true,
                        Visible = true,
                        ReverseDefaultSortOrder = true,
                        Width = 7
                    },
                    new ColumnSettings
                    {
                        Code = "ticketingTerm",
                        Title = "Last ticketing",
                        Sorted = true,
                        Visible = true,
                        ReverseDefaultSortOrder = true,
                        Width = 7
                    },
                    new ColumnSettings
                    {
                        Code = "ticketed",
                        Title = "Ticketed",
                        Sorted = true,
                        Visible = true,
                        ReverseDefaultSortOrder = true,
                        Width = 7
                    },
                    new ColumnSettings
                    {
                        Code = "optimized",
                        Title = "Optimized",
                        Sorted = true,
                        Visible = true,
                        ReverseDefaultSortOrder = true,
                        Width = 7
                    },
                    new ColumnSettings
                    {
                        Code = "currency",
                        Title = "Fare currency",
                        Sorted = false,
                        Visible = true,
                        ReverseDefaultSortOrder = false,
                        Width = 6
                    },
                    new ColumnSettings
                    {
                        Code = "bookingPrice",
                        Title = "PNR value",
                        Sorted = true,
                        Visible = true,
                        ReverseDefaultSortOrder = false,
                        Width = 6
                    },
                    new ColumnSettings
                    {
                        Code = "profit",
                        Title = "Total PNR Profit",
                        Sorted = true,
                        Visible = true,
                        ReverseDefaultSortOrder = false,
                        Width = 6
                    },
                    new ColumnSettings
                    {
                        Code = "ideal",
                        Title = "Ideal PNR profit",
                        Sorted = true,
                        Visible = true,
                        ReverseDefaultSortOrder = false,
                        Width = 6
                    },
                    new ColumnSettings
                    {
                        Code = "issuingCarrier",
                        Title = "Issuing carrier",
                        Sorted = false,
                        Visible = true,
                        ReverseDefaultSortOrder = false,
                        Width = 4
                    },
                    new ColumnSettings
                    {
                        Code = "status",
                        Title = "Details",
                        Sorted = false,
                        Visible = true,
                        ReverseDefaultSortOrder = false,
                        Width = 10
                    }
                }
            };
        }

        /// <summary>
        /// A profile value that is not a string reads as null. Any null outcome, including an
        /// unauthenticated user, falls back to defaultValue, which is invoked afresh each time it
        /// is needed.
        /// </summary>
        T GetSettingAsObject<T>(string key, Func<T> defaultValue) where T : class
        {
            T result = null;
            if (UserContext.Current.IsAuthenticated)
            {
                string strSetting = _profile[key] as string;
                result = strSetting.Deserialize<T>(null);
            }

            return result ?? defaultValue();
        }

        /// <summary>
        /// Null is rejected even for unauthenticated users, so an object setting cannot be cleared
        /// through here; RemoveSetting handles that. Values are serialized without indentation.
        /// </summary>
        void SetSettingAsObject<T>(string key, T value) where T : class
        {
            if (value == null)
                throw new ArgumentNullException(nameof(value));

            if (UserContext.Current.IsAuthenticated)
            {
                _profile.SaveValue(key, JsonHelper.ObjectToJson(value, null, Formatting.None));
            }
        }

        /// <summary>
        /// A null or empty stored value gives the default; anything else is parsed from its string
        /// form, so a stored 40 reads back as 40.
        /// </summary>
        int GetSettingAsInt(string key, int defaultValue)
        {
            object obj = null;
            if (UserContext.Current.IsAuthenticated)
            {
                obj = _profile[key];
            }

            int result = obj != null && obj.ToString().IsNotEmpty() ? obj.ToString().Parse<int>() : defaultValue;
            return result;
        }

        /// <summary>
        /// The raw integer is stored, and GetSettingAsInt reads it back through ToString.
        /// </summary>
        void SetSettingAsInt(string key, int value)
        {
            if (UserContext.Current.IsAuthenticated)
            {
                _profile.SaveValue(key, value);
            }
        }

        /// <summary>
        /// Mirrors GetSettingAsInt without parsing: a null or empty value gives the default.
        /// </summary>
        string GetSettingAsString(string key, string defaultValue)
        {
            object obj = null;
            if (UserContext.Current.IsAuthenticated)
            {
                obj = _profile[key];
            }

            string result = obj != null && obj.ToString().IsNotEmpty() ? obj.ToString() : defaultValue;
            return result;
        }

        void SetSettingAsString(string key, string value)
        {
            if (UserContext.Current.IsAuthenticated)
            {
                _profile.SaveValue(key, value);
            }
        }

        /// <summary>
        /// An empty key throws before the authentication check. Removal saves a null value under
        /// the key, which GetSettingAsObject then treats as absent.
        /// </summary>
        void RemoveSetting(string key)
        {
            if (key.IsEmpty())
                throw new ArgumentNullException(nameof(key));

            if (!UserContext.Current.IsAuthenticated)
                return;

            _profile.SaveValue(key, null);
        }
    }
}
