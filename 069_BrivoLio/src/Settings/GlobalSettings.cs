using System.ComponentModel.DataAnnotations;
using System.Data.Common;
using Newtonsoft.Json;
using NodaTime;
using Npgsql;
using Serilog;
using BrivoLio.Attributes;
using BrivoLio.Services.AgentConsole.Data;
using BrivoLio.Services.Folders.Data;
using BrivoLio.Settings.Data;
using EVDEFEN.Guard;
using BelbeRix;
using NodaTimeHelper;

#nullable enable

namespace BrivoLio.Settings
{
	/// <summary>
	/// Defines the <see cref="GlobalSettings" />
	/// </summary>
	public class GlobalSettings : SettingsBaseT<SysSetting>
	{
		/// <summary>
		/// DashboardEnabled setting name.
		/// </summary>
		private const string DashboardEnabledKey = "DASHBOARD_ENABLED";

		/// <summary>
		/// Initializes static members of the <see cref="GlobalSettings"/> class.
		/// </summary>
		static GlobalSettings()
		{
			// A failure here is caught and logged, so the static constructor never throws. A throw
			// would surface as TypeInitializationException and make every member of GlobalSettings
			// unusable for the rest of the process.
			try
			{
				// Copies the configured zone into DateTimeHelper once, when the type is first
				// touched. Later changes reach it only through the BackofficeTimezoneId setter.
				DateTimeHelper.BackOfficeTimeZone = BackofficeTimezone ?? DateTimeZone.Utc;
			}
			catch(Exception ex)
			{
				Log.ForContext<SettingBase>().Error(ex, "GlobalSettings ctor");
			}
		}

		/// <summary>
		/// Gets the BackofficeCulture
		/// </summary>
		public static System.Globalization.CultureInfo BackofficeCulture
			=> System.Globalization.CultureInfo.GetCultureInfo(BackofficeCultureId);

		#region AdminWebSiteAddress

		/// <summary>
		/// Gets or sets the root address of administrator's website.
		/// </summary>
		/// <value>
		/// http://localhost:9067/
		/// </value>
		[EditableSetting(Group = "General")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_AdminWebSiteAddress")]
		public static string? AdminWebSiteAddress
		{
			get
			{
				var result = GetStringSetting("AdminWebSiteAddress");
				if(result != null && result[^1] != '/')
					result += "/";
				return result;
			}
			set
			{
				// Blank input is stored as null, which keeps empty strings out of the getter's
				// last-character check.
				if(string.IsNullOrWhiteSpace(value))
					value = null;
				SetSetting("AdminWebSiteAddress", value);
			}
		}

		#endregion

		#region SupportedCultures

		/// <summary>
		/// Gets or sets the SupportedCultures
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_SupportedCultures", Description = "SettingTooltip_Culture")]
		public static string? SupportedCultures
		{
			get => GetStringSetting("SupportedCultures", "sv-SE,en-GB,en-US,ru-RU");
			set => SetCultureSetting("SupportedCultures", value);
		}

		#endregion

		#region BackofficeCountryCode

		/// <summary>
		/// Gets or sets the BackofficeCountryCode
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(Name = "Country code of backoffice (two-letter code)")]
		public static string? BackofficeCountryCode
		{
			get => GetStringSetting("BackofficeCountryCode", "--");
			set => SetSetting("BackofficeCountryCode", value);
		}

		#endregion

		#region BackofficeCultureId

		/// <summary>
		/// Gets or sets the BackofficeCultureId
		/// </summary>
		[EditableSetting(Group = "General", EditType = EditableSettingTypeEnum.Culture)]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_BackofficeCultureId")]
		public static string? BackofficeCultureId
		{
			get => GetStringSetting("BackofficeCultureId", "en-GB");
			set => SetCultureSetting("BackofficeCultureId", value);
		}

		#endregion

		/// <summary>
		/// Gets or sets the DefaultPreferredCultureId
		/// </summary>
		[EditableSetting(Group = "General", EditType = EditableSettingTypeEnum.Culture)]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_DefaultPreferredCultureId", Description = "SettingTooltip_Culture")]
		public static string? DefaultPreferredCultureId
		{
			get => GetStringSetting("DefaultPreferredCultureId", "en-GB");
			set => SetCultureSetting("DefaultPreferredCultureId", value);
		}

		/// <summary>
		/// Gets time zone of back office.
		/// </summary>
		/// <value>
		/// A <see cref="DateTimeZone"/> of back office.
		/// </value>
		public static DateTimeZone BackofficeTimezone
			=> NodaTimeHelper.TZ.GetTzOrNull(BackofficeTimezoneId) ?? DateTimeZone.Utc;

		/// <summary>
		/// Gets or sets time zone of back office.
		/// </summary>
		/// <value>
		/// A identification of time zone.
		/// </value>
		[EditableSetting(Group = "General", EditType = EditableSettingTypeEnum.TimeZone)]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_BackofficeTimezone")]
		public static string? BackofficeTimezoneId
		{
			get => GetStringSetting("BackofficeTimezoneId", "Europe/Stockholm");
			set
			{
				// The id is matched case-insensitively against the full IANA list, and an unknown
				// id throws before anything is persisted. For example, "europe/stockholm" is
				// accepted, but "CET-ish" is rejected and the stored value stays unchanged.
				if(NodaTimeHelper.TZ.GetAllIanaTimezones().All(tz => !tz.Equals(value, StringComparison.OrdinalIgnoreCase)))
					throw new ArgumentException("Wrong time zone id");
				SetSetting("BackofficeTimezoneId", value);
				// This must run after SetSetting, because BackofficeTimezone re-reads the stored
				// id. Doing it first would push the old zone into DateTimeHelper.
				DateTimeHelper.BackOfficeTimeZone = BackofficeTimezone ?? DateTimeZone.Utc;
			}
		}

		/// <summary>
		/// Gets the back office time zone id using the specified context.
		/// </summary>
		/// <param name="context">The context<see cref="DataContext"/></param>
		public static string GetBackofficeTimezoneId(DataContext context)
			=> GetStringSetting(context, "BackofficeTimezoneId", "Europe/Stockholm");

		/// <summary>
		/// Gets or sets the DefaultOnlineCheckinStart (set in minutes since midnight).
		/// </summary>
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_DefaultOnlineCheckinStart")]
		public static int DefaultOnlineCheckinStart
		{
			// The value is in minutes since midnight, so the default 480 means 08:00.
			get => GetIntSetting("DefaultOnlineCheckinStart", 480);
			set
			{
				// Negative values are clamped to 0, which is midnight.
				if(value < 0)
					value = 0;
				SetSetting("DefaultOnlineCheckinStart", value);
			}
		}

		/// <summary>
		/// Gets or sets the LanguageSelectionSequance
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_LanguageSelectionSequence")]
		public static string? LanguageSelectionSequence
		{
			// The storage key keeps the spelling "Sequance". Changing it would lose the stored
			// value.
			get => GetStringSetting("LanguageSelectionSequance", "en-GB,sv-SE");
			// Blank input is stored as null, so the default "en-GB,sv-SE" applies again.
			set => SetSetting("LanguageSelectionSequance", string.IsNullOrWhiteSpace(value) ? null : value);
		}

		/// <summary>
		/// Gets or sets the UseRiksbankRates
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(Name = "Use currency rates from Swedish Riksbank")]
		public static bool UseRiksbankRates
		{
			// Values are written with bool.ToString as "True" or "False". Any other stored text
			// makes bool.Parse throw FormatException on read.
			get => Boolean.Parse(GetStringSetting("UseRiksbankRates", Boolean.TrueString)!);
			set => SetSetting("UseRiksbankRates", value.ToString());
		}

		/// <summary>
		/// Gets or sets the UseECBRates
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(Name = "Use currency rates from European Central Bank (ECB)")]
		public static bool UseECBRates
		{
			get => Boolean.Parse(GetStringSetting("UseECBRates", Boolean.TrueString)!);
			set => SetSetting("UseECBRates", value.ToString());
		}

		/// <summary>
		/// Gets or sets the BookingChangesMillisecondsTimeout
		/// </summary>
		[EditableSetting(Group = "General", EditType = EditableSettingTypeEnum.Int)]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingsName_BookingChangesMillisecondsTimeout")]
		public static int BookingChangesMillisecondsTimeout
		{
			get => GetIntSetting("BookingChangesMillisecondsTimeout", 10000);
			set => SetSetting("BookingChangesMillisecondsTimeout", value);
		}

		/// <summary>
		/// Gets or sets a boolean value indicating whether the SandboxMode is enabled or disabled, This applies only to Legitimation Provider and Payment Connector Services.
		/// </summary>
		[EditableSetting(Group = "General", EditType = EditableSettingTypeEnum.Boolean)]
		[Display(Name = "Sandbox mode")]
		public static bool SandboxMode
		{
			get => Boolean.Parse(GetStringSetting("SandboxMode", Boolean.FalseString)!);
			set => SetSetting("SandboxMode", value.ToString());
		}


		/// <summary>
		/// Used for showing Sandbox mode in front end UI. With exception for dev admin.
		/// </summary>
		public static bool UISandboxMode => SandboxMode && (!PrincipalDomain.Current.IsAuthenticated 
			|| !PrincipalDomain.Current.IsInRole(ApplicationUserRoleEnum.Developer));

		/// <summary>
		/// Gets or sets the UseOnlineTranslator
		/// </summary>
		[EditableSetting(Group = "General")]
		[Display(Name = "Use Online Translator")]
		public static bool UseOnlineTranslator
		{
			get => Boolean.Parse(GetStringSetting("UseOnlineTranslator", Boolean.TrueString)!);
			set => SetSetting("UseOnlineTranslator", value.ToString());
		}


        /// <summary>
        /// Gets or sets the LastClearIntermediateCandidateRecords
        /// </summary>
        public static DateTime LastClearIntermediateCandidateRecords
        {
            // DateTime.MinValue means the clearing has never been recorded.
            get => GetDateTimeSetting("ClearIntermediateCandidateRecords", DateTime.MinValue)!;
            set => SetSetting("ClearIntermediateCandidateRecords", value);
        }

        #region NotificationsEnabled

        /// <summary>
        /// Gets or sets the NotificationsEnabled
        /// </summary>
        public static bool NotificationsEnabled
        {
			get => Boolean.Parse(GetStringSetting("NOTIFICATIONS_ENABLED", Boolean.TrueString)!);
			set => SetSetting("NOTIFICATIONS_ENABLED", value.ToString());
		}

		/// <summary>
		/// Gets or sets PrioritizeEmailBranding.
		/// </summary>
		public static bool PrioritizeEmailBranding
		{
			get => Boolean.Parse(GetStringSetting("PRIORITIZE_EMAIL_BRANDING", Boolean.FalseString)!);
			set => SetSetting("PRIORITIZE_EMAIL_BRANDING", value.ToString());
		}
		#endregion

		#region ProcessingInfoStorageMonths

		/// <summary>
		/// Gets or sets the ProcessingInfoStorageMonths
		/// </summary>
		[EditableSetting(Group = "Log", EditType = EditableSettingTypeEnum.Int)]
		[Display(Name = "The period of storage of information about processing before their destruction (in months).", Description =
			"After the specified storage period, processing history records, web service call logs, and system logs will be completely deleted.\n" +
			"Only mentions of the facts of processing according to the scheme (launch instances) will remain.\n" +
			"The value cannot be set for less than 6 months.")]
		public static int ProcessingInfoStorageMonths
        {
			get => GetIntSetting("ProcessingInfoStorageMonths", 13);
			set
			{
				// Values below 6 are raised to 6 instead of being rejected. For example, setting 2
				// stores 6.
				if(value < 6)
					value = 6;

				SetSetting("ProcessingInfoStorageMonths", value);
			}
		}

		#endregion

		#region DebugInfoStorageDays

		/// <summary>
		/// Gets or sets the DebugInfoStorageDays
		/// </summary>
		[EditableSetting(Group = "Log", EditType = EditableSettingTypeEnum.Int)]
		[Display(Name = "The period during which the booking processing can be investigated (in days).", Description =
			"After the specified period, detailed processing history records, web service call logs, and partially system logs will be deleted.\n" +
			"Investigation of incidents will become impossible.\n" +
			"It will still be possible to trace the execution of processing according to the scheme.\n" +
			"The value cannot be set in less than 30 days.\n" +
			"The value cannot be greater than the previous one, as it will not be used.")]
		public static int DebugInfoStorageDays
		{
			get => GetIntSetting("DebugInfoStorageDays", 120);
			set
			{
				// Values below 30 are raised to 30. This setter does not compare the value with
				// ProcessingInfoStorageMonths.
				if(value < 30)
					value = 30;

				SetSetting("DebugInfoStorageDays", value);
			}
		}

		#endregion

		#region WSAccessLogPath

		/// <summary>
		/// Gets or sets the WSAccessLogPath
		/// </summary>
		[EditableSetting(Group = "Log", EditType = EditableSettingTypeEnum.String)]
		[Display(Name = "Local server path to keep web-service access log files")]
		public static string? WSAccessLogPath
		{
			get => GetStringSetting("WSAccessLogPath", "/opt/EVDEFEN/WAlog");
			set => SetSetting("WSAccessLogPath", value);
		}

		/// <summary>
		/// Gets or sets the WSAccessCachePath
		/// </summary>
		[EditableSetting(Group = "Log", EditType = EditableSettingTypeEnum.String)]
		[Display(Name = "Local server path to keep web-service access log files")]
		public static string? WSAccessCachePath
		{
			get => GetStringSetting("WSAccessCachePath", "/opt/EVDEFEN/WAlogcache");
			set => SetSetting("WSAccessCachePath", value);
		}

		#endregion

		#region WSAccessLogArchivePassword

		/// <summary>
		/// Gets or sets the WSAccessLogArchivePassword.
		/// </summary>
		[EditableSetting(Group = "Log", EditType = EditableSettingTypeEnum.String)]
		[Display(Name = "Password for web-service access log archives. Change of password make all previous archived data inaccessible for system.")]
		public static string? WSAccessLogArchivePassword
		{
			get => GetStringSetting("WSAccessLogArchivePassword", "1234567890");
			set => SetSetting("WSAccessLogArchivePassword", value);
		}

		#endregion

		#region S3Endpoint

		/// <summary>
		/// Gets or sets the S3Endpoint
		/// </summary>
		[EditableSetting(Group = "Log", EditType = EditableSettingTypeEnum.String)]
		[Display(Name = "S3 server endpoint like \"localhost:9000\"")]
		public static string? S3Endpoint
		{
			get => GetStringSetting("S3Endpoint", "localhost:9000");
			set => SetSetting("S3Endpoint", value);
		}

		#endregion

		#region S3UseSsl

		/// <summary>
		/// Gets or sets the S3UseSsl
		/// </summary>
		[EditableSetting(Group = "Log", EditType = EditableSettingTypeEnum.Boolean)]
		[Display(Name = "S3 server use SSL")]
		public static bool S3UseSsl
		{
			get => bool.Parse(GetStringSetting("S3UseSsl", bool.FalseString)!);
			set => SetSetting("S3UseSsl", value.ToString());
		}

		#endregion

		#region S3AccessKey

		/// <summary>
		/// Gets or sets the S3AccessKey
		/// </summary>
		[EditableSetting(Group = "Log", EditType = EditableSettingTypeEnum.String)]
		[Display(Name = "S3 server access key")]
		public static string? S3AccessKey
		{
			get => GetStringSetting("S3AccessKey");
			set => SetSetting("S3AccessKey", value);
		}

		#endregion

		#region S3SecretKey

		/// <summary>
		/// Gets or sets the S3SecretKey
		/// </summary>
		[EditableSetting(Group = "Log", EditType = EditableSettingTypeEnum.String)]
		[Display(Name = "S3 server secret key")]
		public static string? S3SecretKey
		{
			get => GetStringSetting("S3SecretKey");
			set => SetSetting("S3SecretKey", value);
		}

		#endregion

		#region S3BucketName

		/// <summary>
		/// Gets or sets the S3BucketName
		/// S3 bucket name must be all lowercase letters, numbers, periods  and dashes
		/// </summary>
		[EditableSetting(Group = "Log", EditType = EditableSettingTypeEnum.String)]
		[Display(Name = "S3 bucket name (only lowercase letters allowed)")]
		public static string S3BucketName
		{
			// The value is lower-cased on both read and write, so a mixed-case value stored by
			// other means still comes back lowercase.
			get => GetStringSetting("S3BucketName", "webaccesslogs")!.ToLowerInvariant();
			// A null value stays null and is not lower-cased.
			set => SetSetting("S3BucketName", value?.ToLowerInvariant());
		}

		#endregion

		#region WSAccessLogNonArchivedDays

		/// <summary>
		/// Gets or sets the WSAccessLogNonArchivedDays
		/// </summary>
		[EditableSetting(Group = "Log", EditType = EditableSettingTypeEnum.Int,
			Hint = "-1 - disable archiving,\n0 - only the current day,\n1 - the current and previous days are not archived, etc.")]
		[Display(Name = "The number of days that web-service access log data is kept unarchived")]
		public static int WSAccessLogNonArchivedDays
		{
			// -1 disables archiving, 0 keeps only the current day unarchived, and 1 also keeps the
			// previous day. No range is enforced here.
			get => GetIntSetting("WSAccessLogNonArchivedDays", 1);
			set => SetSetting("WSAccessLogNonArchivedDays", value);
		}

		#endregion

		#region WSAccessLogCacheTtlHours

		/// <summary>
		/// Gets or sets the WSAccessLogCacheTtlHours
		/// </summary>
		[EditableSetting(Group = "Log", EditType = EditableSettingTypeEnum.Int,
			Hint = "0 - don't clear cache.")]
		[Display(Name = "The number of hours to keep cached data after last access time")]
		public static int WSAccessLogCacheTtlHours
		{
			// 0 means the cache is never cleared.
			get => GetIntSetting("WSAccessLogCacheTtlHours", 12);
			set => SetSetting("WSAccessLogCacheTtlHours", value);
		}

		#endregion

		#region S3MoveDelay

		/// <summary>
		/// Gets or sets the S3MoveDelay
		/// </summary>
		[EditableSetting(Group = "Log", EditType = EditableSettingTypeEnum.Int,
			Hint = "-1 - disable moving to S3,\n0 - move to S3 after archiving,\n1 - keep archive locally one day, etc.")]
		[Display(Name = "The number of days that data is kept in local archive before moving to S3")]
		public static int S3MoveDelay
		{
			// The default -1 leaves moving to S3 disabled until configured. 0 moves archives right
			// after archiving.
			get => GetIntSetting("S3MoveDelay", -1);
			set => SetSetting("S3MoveDelay", value);
		}

		#endregion
		#region UseObjectLockTracing

		/// <summary>
		/// Gets or sets the UseObjectLockTracing.
		/// </summary>
		[EditableSetting(Group = "Log", EditType = EditableSettingTypeEnum.Boolean)]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_UseObjectLockTracing")]
		public static bool UseObjectLockTracing
		{
			get => Boolean.Parse(GetStringSetting("UseObjectLockTracing", Boolean.FalseString)!);
			set => SetSetting("UseObjectLockTracing", value.ToString());
		}

		#endregion

		#region RemoteWebLogHosts

		/// <summary>
		/// Gets or sets the RemoteWebLogHosts
		/// </summary>
		public static RemoteWebLogHost[] RemoteWebLogHosts
        {
			// A missing or unparsable value yields an empty array, so callers can iterate without
			// a null check.
			get => JsonHelper.JsonToObject<RemoteWebLogHost[]>(GetStringSetting("RemoteWebLogHosts")) ?? Array.Empty<RemoteWebLogHost>();
			// Written with DbSaveSettings, unlike the JSON objects saved through SetObjectAsJson.
			set => SetSetting("RemoteWebLogHosts", JsonHelper.ObjectToJson(value, JsonHelperSettings.DbSaveSettings, Formatting.None));
		}

		/// <summary>
		/// Shape of one entry in the RemoteWebLogHosts JSON array. Property names are part of the
		/// stored format.
		/// </summary>
		public class RemoteWebLogHost
        {
            public string? Host { get; set; }
			public _Options? Options { get; set; }

			public class _Options
            {
                public bool Enable { get; set; }
                public string? BaseUrl { get; set; }
                public string? ApiKey { get; set; }
            }
		}

		#endregion

		#region UseManticore

		/// <summary>
		/// Gets or sets the UseManticore
		/// </summary>
		[EditableSetting(Group = "Log", EditType = EditableSettingTypeEnum.Boolean)]
		[Display(Name = "Use Manticore for full-text indexing")]
		public static bool UseManticore
		{
			get => Boolean.Parse(GetStringSetting("UseManticore", Boolean.FalseString)!);
			set => SetSetting("UseManticore", value.ToString());
		}

		#endregion

		#region MinRequiredPasswordLength

		/// <summary>
		/// Gets or sets the MinRequiredPasswordLength
		/// Default value is 6.
		/// Can't be lower than 1.
		/// </summary>
		[EditableSetting(Group = "PasswordSettings")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_MinRequiredPasswordLength")]
		public static int MinRequiredPasswordLength
		{
			get => GetIntSetting("MinRequiredPasswordLength", 6);
			set
			{
				// Non-positive input is replaced by the default instead of being clamped to 1. For
				// example, setting 0 stores 6.
				if(value <= 0)
					value = 6;

				SetSetting("MinRequiredPasswordLength", value.ToString());
			}
		}

		#endregion

		#region MinRequiredNonAlphanumericCharacters

		/// <summary>
		/// Gets or sets the MinRequiredNonAlphanumericCharacters
		/// Default value is 0.
		/// Cant be lower than 0.
		/// </summary>
		[EditableSetting(Group = "PasswordSettings")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_MinRequiredNonAlphanumericCharacters", Description = "SettingTooltip_MinRequiredNonAlphanumericCharacters")]
		public static int MinRequiredNonAlphanumericCharacters
		{
			get => GetIntSetting("MinRequiredNonAlphanumericCharacters", 0);
			set
			{
				// Negative input becomes 0, meaning no non-alphanumeric characters are required.
				if(value < 0)
					value = 0;

				SetSetting("MinRequiredNonAlphanumericCharacters", value.ToString());
			}
		}

		#endregion

		/// <summary>
		/// Gets or sets the PasswordStrengthRegularExpression
		/// </summary>
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_PasswordStrengthRegularExpression")]
		public static string? PasswordStrengthRegularExpression
		{
			get => GetStringSetting("PasswordStrengthRegularExpression");
			set
			{
				// Blank input is stored as null, which means no expression is configured.
				if(string.IsNullOrWhiteSpace(value))
					value = null;

				SetSetting("PasswordStrengthRegularExpression", value);
			}
		}

		#region MaxInvalidPasswordAttempts

		/// <summary>
		/// Gets or sets the MaxInvalidPasswordAttempts
		/// Default value is 5.
		/// Can't be lower than 1.
		/// </summary>
		[EditableSetting(Group = "PasswordSettings")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_MaxInvalidPasswordAttempts")]
		public static int MaxInvalidPasswordAttempts
		{
			get => GetIntSetting("MaxInvalidPasswordAttempts", 5);
			set
			{
				// Non-positive input falls back to the default of 5.
				if(value <= 0)
					value = 5;

				SetSetting("MaxInvalidPasswordAttempts", value.ToString());
			}
		}

		#endregion

		#region PasswordAttemptWindow

		/// <summary>
		/// Gets or sets the PasswordAttemptWindow in minutes
		/// Default value is 10.
		/// Can't be lower than 1.
		/// </summary>
		[EditableSetting(Group = "PasswordSettings")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_PasswordAttemptWindow")]
		public static int PasswordAttemptWindow
		{
			get => GetIntSetting("PasswordAttemptWindow", 10);
			set
			{
				// Non-positive input falls back to the default of 10 minutes.
				if(value <= 0)
					value = 10;

				SetSetting("PasswordAttemptWindow", value.ToString());
			}
		}

		#endregion

		#region AutoUserUnlockDelay

		/// <summary>
		/// Gets or sets the AutoUserUnlockDelay
		/// Default value is 0.
		/// Can't be lower than 0.
		/// </summary>
		[EditableSetting(Group = "PasswordSettings")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_AutoUserUnlockDelay")]
		public static int AutoUserUnlockDelay
		{
			get => GetIntSetting("AutoUserUnlockDelay", 0);
			set
			{
				// Negative input and zero both store 0.
				if(value <= 0)
					value = 0;

				SetSetting("AutoUserUnlockDelay", value.ToString());
			}
		}
		#endregion

		#region RequiresQuestionAndAnswer

		/// <summary>
		/// Gets or sets a value indicating whether the RequiresQuestionAndAnswer
		/// Default value is false.
		/// </summary>
		[EditableSetting(Group = "PasswordSettings")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_RequiresQuestionAndAnswer")]
		public static bool RequiresQuestionAndAnswer
		{
			get => Boolean.Parse(GetStringSetting("RequiresQuestionAndAnswer", Boolean.FalseString)!);
			set => SetSetting("RequiresQuestionAndAnswer", value.ToString());
		}

		#endregion

		#region NewPasswordLength

		/// <summary>
		/// Gets or sets the NewPasswordLength
		/// Default value is 8.
		/// Can't be lower than 1.
		/// </summary>
		[EditableSetting(Group = "PasswordSettings")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_NewPasswordLength")]
		public static int NewPasswordLength
		{
			get => GetIntSetting("NewPasswordLength", 8);
			set
			{
				// Non-positive input falls back to the default of 8.
				if(value <= 0)
					value = 8;

				SetSetting("NewPasswordLength", value.ToString());
			}
		}

		#endregion

		#region PasswordRestoreTemplate

		/// <summary>
		/// Gets or sets the PasswordRestoreTemplate
		/// </summary>
		[EditableSetting(Group = "PasswordSettings")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_PasswordRestoreTemplate")]
		public static string? PasswordRestoreTemplate
		{
			get => GetStringSetting("PasswordRestoreTemplate");
			set
			{
				// Blank input is stored as null, so the getter returns null and not an empty
				// template.
				if(string.IsNullOrWhiteSpace(value))
					value = null;

				SetSetting("PasswordRestoreTemplate", value);
			}
		}

		#endregion
		#region MaintenanceStart

		/// <summary>
		/// Gets or sets the MaintenanceStart
		/// </summary>
		[EditableSetting(Group = "Functions")]
		[Display(Name = "The start of the system's daily maintenance period. Set in back office time zone.")]
		public static LocalTime MaintenanceStart
		{
			// The default 3 * 60 * 60 = 10800 seconds reads back as 03:00, in back office time as
			// the display text states.
			get => LocalTime.FromSecondsSinceMidnight(GetIntSetting("MaintenanceStart", 3 * 60 * 60));
			// NodaTime ticks are 100 ns, so dividing by 10,000,000 gives whole seconds since
			// midnight. For example, 03:30:15.5 has TickOfDay 126,155,000,000 and is stored as
			// 12615, so the half second is dropped.
			set => SetSetting("MaintenanceStart", value.TickOfDay / 10_000_000);
		}

		#endregion

		#region MaintenanceEnd

		/// <summary>
		/// Gets or sets the MaintenanceEnd
		/// </summary>
		[EditableSetting(Group = "Functions")]
		[Display(Name = "The end of the daily system maintenance period. Set in back office time zone.")]
		public static LocalTime MaintenanceEnd
		{
			// The default 7 * 60 * 60 = 25200 seconds reads back as 07:00. Start and end are
			// stored independently, and no ordering between them is enforced here.
			get => LocalTime.FromSecondsSinceMidnight(GetIntSetting("MaintenanceEnd", 7 * 60 * 60));
			// The same tick-to-second conversion as MaintenanceStart. Sub-second parts are
			// truncated.
			set => SetSetting("MaintenanceEnd", value.TickOfDay / 10_000_000);
		}

		#endregion

		#region RunRepairOptimizationValuesFunction

		/// <summary>
		/// Gets or sets the RunRepairOptimizationValuesFunction
		/// </summary>
		[EditableSetting(Group = "Functions", EditType = EditableSettingTypeEnum.Boolean)]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_RunRepairOptimizationValuesFunction")]
		public static bool RunRepairOptimizationValuesFunction
		{
			get => Boolean.Parse(GetStringSetting("RunRepairOptimizationValuesFunction", Boolean.FalseString)!);
			set => SetSetting("RunRepairOptimizationValuesFunction", value.ToString());
		}

		#endregion

		#region ClientRootUrl

		/// <summary>
		/// Gets or sets the ClientRootUrl
		/// </summary>
		[EditableSetting(Group = "Client", EditType = EditableSettingTypeEnum.Url)]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_ClientRootUrl")]
		public static string ClientRootUrl
		{
			// The default is an empty string, so callers get "" and never null when nothing is
			// configured.
			get => GetStringSetting("ClientRootUrl", string.Empty)!;
			set => SetSetting("ClientRootUrl", value);
		}

		#endregion

		/// <summary>
		/// Gets or sets the ToolboxSetting
		/// </summary>
		[EditableSetting(Group = "Scheme", EditType = EditableSettingTypeEnum.StringList)]
		[Display(Name = "Toolbox settings")]

		public static string[] ToolboxSettings
		{
			// The result is never null: a missing value yields an empty array.
			get => GetSetting<string[]>("Scheme_ToolboxSettings", Array.Empty<string>()) ?? Array.Empty<string>();
			set => SetSetting("Scheme_ToolboxSettings", value);
		}

		/// <summary>
		/// Gets or sets the SendEmailIfSchemeDisabled
		/// </summary>
		[EditableSetting(Group = "SchemeInformation", EditType = EditableSettingTypeEnum.Boolean)]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = "SettingNames_SendEmailIfSchemeDisabled")]
		public static bool SendEmailIfSchemeDisabled
		{
			get => bool.Parse(GetStringSetting("SendEmailIfSchemeDisabled", bool.TrueString)!);
			set => SetSetting("SendEmailIfSchemeDisabled", value);
		}

		/// <summary>
		/// Gets or sets the RedmineApiKey
		/// </summary>
		[EditableSetting(Group = "CustomIssues")]
		[Display(Name = "Redmine API key")]

		public static string RedmineApiKey
        {
			get => GetStringSetting("RedmineApiKey", string.Empty)!;
			set => SetSetting("RedmineApiKey", value);
		}

		/// <summary>
		/// Gets or sets the NewIssueEmailNotificationTemplate
		/// </summary>
		[EditableSetting(Group = "CustomIssues")]
		[Display(Name = "E-mail template about successful issue creation")]
		public static string NewIssueEmailNotificationTemplate
		{
			get => GetStringSetting("NewIssueEmailNotificationTemplate", string.Empty)!;
			set => SetSetting("NewIssueEmailNotificationTemplate", value);
		}

		/// <summary>
		/// Gets or sets the Scheme PublicFolders.
		/// </summary>
		public static SchemeFolderCollection? SchemePublicFolders
		{
			// When nothing is stored, GetObjectFromJson falls back to a new, empty collection.
			get => GetObjectFromJson<SchemeFolderCollection>("SCHEMES_PAGE_PUBLIC_FOLDERS");
			set => SetObjectAsJson("SCHEMES_PAGE_PUBLIC_FOLDERS", value);
		}

		/// <summary>
		/// Gets the folder collection that contains subfolders for the specific <paramref name="folderType"/>.
		/// </summary>
		/// <param name="folderType">The type of folders to return.</param>
		/// <returns>Folder collection that contains subfolders for the specific <paramref name="folderType"/>.</returns>
		/// <exception cref="Exception">Thrown when <paramref name="folderType"/> is <see cref="FolderType.Unknown"/></exception>
		public static FolderCollection? GetFolders(FolderType folderType)
		{
			// Unknown is rejected up front because it has no storage key of its own.
			if (folderType == FolderType.Unknown)
				throw new Exception($"Unsupported folder type: {folderType}.");

			return GetObjectFromJson<FolderCollection>(GetFolderKey(folderType))!;
		}

		/// <summary>
		/// Sets the <paramref name="folderCollection"/> for the specific <paramref name="folderType"/>.
		/// </summary>
		/// <param name="folderType">The type of <paramref name="folderCollection"/> to set.</param>
		/// <param name="folderCollection">The folder collection to set.</param>
		/// <exception cref="Exception">Thrown when <paramref name="folderType"/> is <see cref="FolderType.Unknown"/></exception>
		public static void SetFolders(FolderType folderType, FolderCollection folderCollection)
		{
			// The same guard as GetFolders, so reads and writes accept exactly the same set of
			// types.
			if (folderType == FolderType.Unknown)
				throw new Exception($"Unsupported folder type: {folderType}.");

			SetObjectAsJson(GetFolderKey(folderType), folderCollection);
		}

		/// <summary>
		/// Gets the key for the specific <paramref name="folderType"/>.
		/// </summary>
		/// <param name="folderType">The type of <see cref="FolderType"/> to get the key for.</param>
		/// <returns>The key for the specific <paramref name="folderType"/>.</returns>
		private static string GetFolderKey(FolderType folderType)
		{
			// ReportInstance shares its storage key with the name "Report", so both read and write
			// "REPORT_FOLDERS".
			var name = folderType == FolderType.ReportInstance ? "Report" : folderType.ToString();

			// The key is derived from the enum member name: the two RegexHelper passes insert
			// underscores between name parts, "_FOLDERS" is appended and the whole key is
			// upper-cased. Renaming a FolderType member therefore changes its key, and folders
			// already stored under the old key stop being found.
			return (RegexHelper.PascalCasePart2.Replace(RegexHelper.PascalCasePart1.Replace(name, "$1_$2"), "$1_$2") + "_FOLDERS").ToUpper();
		}

		/// <summary>
		/// Gets the <see cref="AutoSelectCollection"/> with specific <paramref name="type"/>.
		/// </summary>
		/// <param name="type">The type of <see cref="AutoSelectCollection"/>.</param>
		/// <returns>AutoSelectCollection with specific <paramref name="type"/>.</returns>
		public static AutoSelectCollection? GetAutoSelect(AutoSelectType type)
		{
			// When nothing is stored, GetObjectFromJson falls back to a new, empty collection
			// built with new T().
			var result = GetObjectFromJson<AutoSelectCollection>(GetAutoSelectKey(type));

			// Stored JSON may carry no type and deserialize as Undefined. The requested type is
			// filled in so a later SetAutoSelect writes back under the same key it was read from.
			if (result?.Type == AutoSelectType.Undefined)
				result.Type = type;

			return result;
		}

		/// <summary>
		/// Sets specific <paramref name="collection"/> with specific <see cref="AutoSelectCollection.Type"/>.
		/// </summary>
		/// <param name="collection">The <see cref="AutoSelectCollection"/> to set.</param>
		public static void SetAutoSelect(AutoSelectCollection collection)
		{
			// The key comes from collection.Type, so the collection must have a defined Type
			// before saving. An Undefined Type would be stored under "AUTOSELECT_UNDEFINED".
			SetObjectAsJson(GetAutoSelectKey(collection.Type), collection);
		}

		/// <summary>
		/// Gets the AutoSelect key for the specific <see cref="AutoSelectType"/>.
		/// </summary>
		/// <param name="type">The type of <see cref="AutoSelectCollection"/>.</param>
		/// <returns>The AutoSelect key for the specific <see cref="AutoSelectType"/>.</returns>
		private static string GetAutoSelectKey(AutoSelectType type)
		{
			// The key is "AUTOSELECT_" plus the upper-cased enum name. Renaming an AutoSelectType
			// member leaves previously stored data under the old key.
			return "AUTOSELECT_" + type.ToString().ToUpper();
		}

		/// <summary>
		/// Gets or sets <see cref="GlobalSettings.AgentConsoleSettings"/>.
		/// </summary>
		/// <returns><see cref="GlobalSettings.AgentConsoleSettings"/></returns>
		public static AgentConsoleSettings? AgentConsoleSettings
		{
			get => GetObjectFromJson<AgentConsoleSettings>("AGENT_CONSOLE_SETTINGS");
			set => SetObjectAsJson("AGENT_CONSOLE_SETTINGS", value);
		}

		/// <summary>
		/// Gets or sets if Dashboard is enabled.
		/// </summary>
		/// <returns><see href="bool"/></returns>
		public static bool DashboardEnabled
        {
            // A missing value reads as false, so the dashboard stays off until it is enabled.
            get => bool.Parse(GetStringSetting(DashboardEnabledKey, bool.FalseString)!);
            set => SetSetting(DashboardEnabledKey, value.ToString());
        }

		/// <summary>
		/// Gets the object from json string returned by <see cref="GetStringSetting(string, string?)"/>.
		/// </summary>
		/// <param name="key">The key of the object to get.</param>
		/// <typeparam name="T">The type of the object to return.</typeparam>
		/// <returns>The object from json string.</returns>
		private static T GetObjectFromJson<T>(string key)
			where T : class, new()
		{
			var result = GetSetting(key, new T())!;

			return result is string json ? JsonHelper.JsonToObject<T>(json, JsonHelper.TypedSettings) : result;
		}

		/// <summary>
		/// Sets the object <paramref name="value"/> as a json string to database value with the specific <paramref name="key"/>.
		/// </summary>
		/// <param name="key">The key of the object to set.</param>
		/// <param name="value">The object to set.</param>
		private static void SetObjectAsJson(string key, object? value)
		{
			// Serialized without explicit settings and on one line. GetObjectFromJson reads it
			// back with JsonHelper.TypedSettings, so any change on either side must keep the two
			// compatible.
			var settingValue = JsonHelper.ObjectToJson(value, null, Formatting.None);

			SetSetting(key, settingValue);
		}

		/// <summary>
		/// Sets the CultureSetting
		/// </summary>
		/// <param name="name">The name<see cref="string"/></param>
		/// <param name="value">The result<see cref="string?"/></param>
		private static void SetCultureSetting(string name, string? value)
		{
			// A blank value clears the setting by storing null, so the getter's default applies
			// again.
			if(string.IsNullOrWhiteSpace(value))
				value = null;
			else
			{
				// Every entry of the comma-separated list is checked. The first unknown code
				// throws CultureNotFoundException and nothing is saved, so a list like
				// "en-GB,xx-XX" is rejected as a whole.
				var cultures = value!.SplitToArray();
				foreach(var culture in cultures)
					if(!CultureDomain.Exists(culture))
						throw new System.Globalization.CultureNotFoundException("\"{0}\" is incorrect culture code.".FormatWith(culture));
			}
			// Reached only when the value is null or every culture in it exists.
			SetSetting(name, value);
		}
	}
}
