/*
 * Holds the Travelport settings. Most of them tell how to react to error responses: retry counts
 * and intervals, plus lists of response texts grouped by the action they trigger. There are also
 * segment status codes and a ticket time limit. Most string lists are get-only auto-properties,
 * whose initializers run once when the type is first used. Their stored values are therefore read
 * once per process, not on every access. The three typed lists (postpone, freeze, ban PCC) are
 * read from storage on each access, with a private static array as default. Each also has a
 * string-array twin that projects entries through ToString for the settings editor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using BrivoLio.Attributes;
using BelbeRix;

namespace BrivoLio.Settings
{
	/// <summary>
	/// Access to this class is marked for the three manager roles listed.
	/// </summary>
	[AuthorizeSetting(ApplicationUserRoleEnum.GalileoManager, ApplicationUserRoleEnum.ApolloManager, ApplicationUserRoleEnum.WorldspanManager)]
	public class TravelportSettings : SettingsBaseT<SysSetting>
	{
		[EditableSetting(Group = "Travelport error response handling", IsChild = true)]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = nameof(I18n.GlobalStrings.SettingNames_TravelportResponsesRepeats))]
		public static int TravelportResponsesRepeats
		{
			// Defaults to 5 when nothing is stored.
			get => GetIntSetting(nameof(TravelportResponsesRepeats), 5);
			set
			{
				// Negative or zero input is stored as 0, so the stored count is never negative;
				// for example -3 is saved as "0".
				if (value <= 0) value = 0;
				SetSetting(nameof(TravelportResponsesRepeats), value.ToString());
			}
		}

		[EditableSetting(Group = "Travelport error response handling", IsChild = true)]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = nameof(I18n.GlobalStrings.SettingNames_TravelportResponsesRepeatInterval))]
		public static int TravelportResponsesRepeatInterval
		{
			// Defaults to 10 when nothing is stored.
			get => GetIntSetting(nameof(TravelportResponsesRepeatInterval), 10);
			set
			{
				// Unlike the repeat count, a non-positive interval is raised to 1, not 0, so the
				// stored interval is always at least 1.
				if (value <= 0) value = 1;
				SetSetting(nameof(TravelportResponsesRepeatInterval), value.ToString());
			}
		}

		[EditableSetting(Group = "Travelport error response handling", IsChild = true)]
		[Display(Name = "Large repeat interval in seconds")]
		public static int TravelportResponsesLargeRepeatInterval
		{
			// Defaults to 60; the display name gives the unit as seconds.
			get => GetIntSetting(nameof(TravelportResponsesLargeRepeatInterval), 60);
			set
			{
				// Non-positive input is saved as 1, keeping the large interval at least 1.
				if (value <= 0) value = 1;
				SetSetting(nameof(TravelportResponsesLargeRepeatInterval), value.ToString());
			}
		}


		/// <summary>
		/// The key passed to GetStringsSetting is the same text as the SysSettingKey attribute.
		/// Keep both identical when renaming. The value is read once at type initialization.
		/// </summary>
		[EditableSetting(Group = "Travelport error response handling")]
		[Display(Name = "Built-in responses that qualify error as broken connection")]
		[SysSettingKey("TravelportBrokenConnectionBuiltInResponses")]
		public static string[] BrokenConnectionBuiltInResponses { get; } = GetStringsSetting("TravelportBrokenConnectionBuiltInResponses", new[]
		{
			"Session does not exist",
			"Could not locate Session Token Information Session May Have Timed Out.",
			"Could not locate Session Token"
		});

		/// <summary>
		/// Read once at type initialization, like the other get-only response lists.
		/// </summary>
		[EditableSetting(Group = "Travelport error response handling")]
		[Display(Name = "Built-in responses that requires to close the connection")]
		[SysSettingKey("TravelportTerminateConnectionBuiltinResponses")]
		public static string[] TerminateConnectionBuiltinResponses { get; } = GetStringsSetting("TravelportTerminateConnectionBuiltinResponses", new[]
		{
			"ERR: SIGN-ON - GALILEO",
			"SIGN IN"
		});

		[EditableSetting(Group = "Travelport error response handling")]
		[Display(Name = "List of system responses to be notified by e-mail")]
		[SysSettingKey("TravelportEmailNotifiedErrorResponses")]
		public static string[] EmailNotifiedErrorResponses
		{
			// The list is kept as one multi-line string. The getter splits it on
			// _multilineSplitters, and RemoveEmptyEntries drops blank lines. The getter reads
			// storage on every access.
			get => GetStringSetting("TravelportEmailNotifiedErrorResponses", "NO BRIDGE BRANCH\nNO AGREEMENT EXISTS FOR AGENCY\nINVALID INPUT\nINCOMPLETE AAT").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries);
			// The setter joins entries with "\r\n", and a null array is saved as an empty string.
			// For example, ["A","B"] is stored as "A\r\nB".
			[param: AllowNull]
			set => SetSetting("TravelportEmailNotifiedErrorResponses", string.Join("\r\n", value ?? Array.Empty<string>()));
		}

		/// <summary>
		/// Read once at type initialization; the default holds a single entry.
		/// </summary>
		[EditableSetting(Group = "Travelport error response handling")]
		[Display(Name = "List of predefined system responses after which PNR is ignored<br>and processing is resumed after set period of time", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
		[SysSettingKey("TravelportBreakProcessingBuiltInResponses")]
		public static string[] BreakProcessingBuiltInResponses { get; } = GetStringsSetting("TravelportBreakProcessingBuiltInResponses", new[]
		{
			"Unknown error code ="
		});


		[EditableSetting(Group = "Travelport error response handling")]
		[Display(Name = "Travelport responses which should be logged as warning but not as error.")]
		[SysSettingKey("TravelportLogAsWarningResponses")]
		public static string[] LogAsWarningResponses { get; } = GetStringsSetting("TravelportLogAsWarningResponses", new[]
		{
			"NO FARE FOUND FOR CLASS OF SERVICE BOOKED"
		});


		/// <summary>
		/// Read once at type initialization.
		/// </summary>
		[EditableSetting(Group = "Travelport error response handling")]
		[Display(Name = "Travelport responses for simultaneous changes.")]
		[SysSettingKey("TravelportSimultaneousChangesResponses")]
		public static string[] SimultaneousChangesResponses { get; } = GetStringsSetting("TravelportSimultaneousChangesResponses", new[]
		{
			"SIMULT CHGS TO PNR",
			"SIMULTANEOUS CHANGES"
		});


		/// <summary>
		/// The name and tooltip come from resources, not inline text.
		/// </summary>
		[EditableSetting(Group = "Travelport error response handling")]
		[Display(ResourceType = typeof(I18n.GlobalStrings), Name = nameof(I18n.GlobalStrings.SettingNames_TravelportSystemResponsesNoBooking), Description = nameof(I18n.GlobalStrings.SettingTooltip_PredefinedSetting))]
		[SysSettingKey("TravelportNoBookingBuiltInResponses")]
		public static string[] NoBookingBuiltInResponses { get; } = GetStringsSetting("TravelportNoBookingBuiltInResponses", new[]
		{
			"DOCUMENT NUMBER NOT FOUND IN AIRLINE DATABASE",
			"No provider reservation to import.",
			"51001001  UTR PNR INVALID ADDRESS ",
			"Invalid length for Provider Locator Code",
			"Universal Record has been archived",
			"UNABLE TO RETRIEVE - CALL HELP DESK",
			"UNABLE TO RETRIEVE - CHECK RECORD LOCATOR",
			"INVALID RECORD LOCATOR"
		});

		[EditableSetting(Group = "Travelport error response handling")]
		[Display(Name = "List of predefined system responses when any further processing should be avoided", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
		[SysSettingKey("TravelportToStopFurtherProcessingBuiltInResponses")]
		public static string[] ToStopFurtherProcessingBuiltInResponses { get; } = GetStringsSetting("TravelportToStopFurtherProcessingBuiltInResponses", new[]
		{
			"PNR SECURITY",
			"NO BRIDGE BRANCH",
			"Cannot find AirReservation for Locator Code",
			"Record locator not found",
			"SECURED PNR",
			"Retrieve of Group bookings is not allowed.",
			"MISCELLANEOUS ERROR FROM EDIFACT PLEASE REPORT TO THE HELP DESK TICKET PENDING",
			"NO AGREEMENT EXISTS FOR AGENCY"
		});

		/// <summary>
		/// These are the built-in postpone entries. They are returned only when GetSetting finds
		/// nothing stored under "TravelportPostponeBuiltInResponses". Each entry takes a response
		/// text and two numbers.
		/// </summary>
		private static readonly Settings.Data.GdsErrorPostponeSetting[] _postponeBuiltInResponses = new[]
		{
			new Settings.Data.GdsErrorPostponeSetting("DIR_ERROR", 300, -1),
			new Settings.Data.GdsErrorPostponeSetting("DirInvalidDataException", 300, -1),
			new Settings.Data.GdsErrorPostponeSetting("System Error Occurred. Please contact the support team.", 60, -1),
			new Settings.Data.GdsErrorPostponeSetting("Unexpected system error", 20, 15),
			new Settings.Data.GdsErrorPostponeSetting("REENTER", 60, -1),
			new Settings.Data.GdsErrorPostponeSetting("Connection with vendor is experiencing problems", 300, -1),
			new Settings.Data.GdsErrorPostponeSetting("DO NOT MAKE ANY FURTHER ENTRIES", 300, -1),
			new Settings.Data.GdsErrorPostponeSetting("Exception", 120, -1),
			new Settings.Data.GdsErrorPostponeSetting("User is not authorized.", 60, 15),
			new Settings.Data.GdsErrorPostponeSetting("ERR: INCOMPLETE AAT-", 300, -1),
			new Settings.Data.GdsErrorPostponeSetting("HOST TEMPORARILY UNAVAILABLE", 60, 60),
			new Settings.Data.GdsErrorPostponeSetting("Unable to retrieve enough Dynamic GTIDs for this transaction", 120, 60)
		};

		/// <summary>
		/// A read-only display projection: each entry's ToString becomes one line, and with no
		/// setter the editor cannot write through it.
		/// </summary>
		[EditableSetting(Group = "Travelport error response handling")]
		[Display(Name = "List of system responses when further processing should be postponed", Description = "These system responses are stored within the application.<br/>Please contact your account manager in order to request any modifications.")]
		public static string[] PostponeBuiltInResponsesStrings
		{
			get => PostponeBuiltInResponses.Select(x => x.ToString()).ToArray();
		}

		[SysSettingKey("TravelportPostponeBuiltInResponses")]
		public static Settings.Data.GdsErrorPostponeSetting[] PostponeBuiltInResponses
		{
			// Reads storage on every access and falls back to the built-in array. A null result
			// becomes an empty array, so callers can enumerate without a null check.
			get => GetSetting("TravelportPostponeBuiltInResponses", _postponeBuiltInResponses) ?? Array.Empty<Settings.Data.GdsErrorPostponeSetting>();
		}

		[EditableSetting(Group = "Travelport error response handling")]
		[Display(Name = "List of system responses when last Travelport entry should not be repeated (built-in)")]
		[SysSettingKey("TravelportNoRepeatBuiltInResponses")]
		public static string[] NoRepeatBuiltInResponses { get; } = GetStringsSetting("TravelportNoRepeatBuiltInResponses", new[]
		{
			"A general marshalling exception occurred",
			"All AirPricingInfos associated to an AirPricingInfoGroup should be provided in the request",
			"At least one valid locator code or ticket number or tcr number or service fee info should have been specified",
			"CATEGORY DOES NOT EXIST",
			"CHECK CONNECT TIME",
			"CK FORMAT",
			"Cancelled segments can't be deleted",
			"ERB-FORM OF PAYMENT NOT ACCEPTED BY THIS AIRLINE",
			"ERB-SERVICE NOT FOUND",
			"ERR: INVALID - ",
			"Host error during ticket issue",
			"Host error during ticket retrieve",
			"INVALID ENTRY-PRICE ALREADY EXISTS FOR FOLLOWING SEGMENTS/PTCS",
			"INVALID ND LINKAGE",
			"Invalid value (",
			"Import failed.",
			"NEED SSRINFT FOR EACH INFANT SEGMENT",
			"NO ACTIVITY THIS DATE",
			"NO BRIDGE BRANCH",
			"NO FARES AVAILABLE",
			"NO QUEUING PERFORMED - CATEGORY DOES NOT EXIST",
			"NO VALID FARE FOR INPUT CRITERIA",
			"NO VALIDATING CARRIER FOUND",
			"NOT AUTHORIZED SEE>INFO ETKT ERR",
			"No Agreement Exists",
			"No row with the given identifier exists",
			"Provider does not support this FOP Type",
			"SIMULT CHGS TO PNR",
			"StandAlone EMD Issuance Error",
			"TICKET NOT ELIGIBLE FOR VOID",
			"TICKET PREVIOUSLY ISSUED",
			"TRANSACTION DECLINED BY CREDIT CARD VENDOR",
			"UNA PROC-",
			"UNABLE TO PRICE AS BOOKED OR BY LOW FARE FINDER",
			"Unable to associate Ticket Number",
			"Universal record is being updated by another user or wrong version retrieved",
			"Unknown PassengerTypeMapper"
		});

		/// <summary>
		/// Read once at type initialization.
		/// </summary>
		[EditableSetting(Group = "Travelport error response handling")]
		[Display(Name = "List of system responses when last Travelport entry should be immediately repeated")]
		[SysSettingKey("TravelportToRepeatWithoutErrorBuiltInResponses")]
		public static string[] ToRepeatWithoutErrorBuiltInResponses { get; } = GetStringsSetting("TravelportToRepeatWithoutErrorBuiltInResponses", new[]
		{
			"TR/S CANCELLED",
			"REENTER",
			"Please use GDSNextonQueueReq to get the next PNR",
			"ATFQ ALREADY EXISTS"
		});

		[EditableSetting(Group = "Travelport error response handling")]
		[Display(Name = "List of system responses when last Travelport entry should be repeated after set period of time", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
		[SysSettingKey("TravelportToRepeatWithDelayBuiltInResponses")]
		public static string[] ToRepeatWithDelayBuiltInResponses { get; } = GetStringsSetting("TravelportToRepeatWithDelayBuiltInResponses", new[]
		{
			"LINK TO CARRIER NOT RESPONDING - RETRY",
			"LOAD IN PROGRESS",
			"Provider transaction timed out",
			"The Provider reservation is being modified externally. Please Air Ticket later."
		});

		[EditableSetting(Group = "Travelport error response handling")]
		[Display(Name = "List of predefined system responses when last Travelport entry should be repeated after large delay", Description = "These system responses are stored within the application.<br/>Please contact your account manager in order to request any modifications.")]
		[SysSettingKey("TravelportToRepeatWithLargeDelayBuiltInResponses")]
		public static string[] ToRepeatWithLargeDelayBuiltInResponses { get; } = GetStringsSetting("TravelportToRepeatWithLargeDelayBuiltInResponses", new[]
		{
			"Accessed by another transaction.Retry later"
		});

		/// <summary>
		/// The built-in freeze reactions, each built from a response text, 0, null and a TimeSpan
		/// (300 and 600 seconds). They are used only when nothing is stored under the freeze key.
		/// </summary>
		private static readonly Settings.Data.GdsErrorReactionSetting[] _freezeGdsBuiltInResponses = new[]
		{
			new Settings.Data.GdsErrorReactionSetting("**SYSTEM PROBLEM**", 0, null, TimeSpan.FromSeconds(300)),
			new Settings.Data.GdsErrorReactionSetting("cannot retrieve TargetBranch information for TargetBranchCode", 0, null, TimeSpan.FromSeconds(600))
		};

		[EditableSetting(Group = "Travelport error response handling")]
		[Display(Name =
			"List of the system responses that indicate an unexpected state of the system.<br/>This leads to a temporary ban on new GDS connections creations.<br/>Processing will be restarted after an error.", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
		public static string[] FreezeGdsBuiltInResponsesStrings
		{
			// Projects each freeze entry through ToString for display; it has no setter.
			get => FreezeGdsBuiltInResponses.Select(x => x.ToString()).ToArray();
		}

		[SysSettingKey("TravelportFreezeGdsBuiltInResponses")]
		public static Settings.Data.GdsErrorReactionSetting[] FreezeGdsBuiltInResponses
		{
			// Read on each access; null is replaced by an empty array.
			get => GetSetting("TravelportFreezeGdsBuiltInResponses", _freezeGdsBuiltInResponses) ?? Array.Empty<Settings.Data.GdsErrorReactionSetting>();
		}

		/// <summary>
		/// The default is empty, so no ban-PCC responses apply unless some are stored under
		/// "TravelportBanSwitchPccResponses".
		/// </summary>
		private static readonly Settings.Data.GdsErrorBanSetting[] _banSwitchPccResponses = Array.Empty<Settings.Data.GdsErrorBanSetting>();

		[EditableSetting(Group = "Travelport error response handling")]
		[Display(Name =
			"List of GDS responses after which attempts to switch to this PCC will be blocked for the specified time.", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
		public static string[] BanSwitchPccResponsesStrings
		{
			// Projects each ban entry through ToString for display.
			get => BanSwitchPccResponses.Select(x => x.ToString()).ToArray();
		}

		[SysSettingKey("TravelportBanSwitchPccResponses")]
		public static Settings.Data.GdsErrorBanSetting[] BanSwitchPccResponses
		{
			// Read on each access; null is replaced by an empty array.
			get => GetSetting("TravelportBanSwitchPccResponses", _banSwitchPccResponses) ?? Array.Empty<Settings.Data.GdsErrorBanSetting>();
		}


		[EditableSetting(Group = "Optimization")]
		[Display(Name = "List of segment status codes that define normal state")]
		public static string OkSegmentStatusesString
		{
			// Stored under "TravelportOkSegmentStatuses" as one string, with "HK" passed as the
			// default.
			get => GetStringSetting("TravelportOkSegmentStatuses", "HK");
			set
			{
				// Null or whitespace-only input is saved as an empty string, not as null or the
				// raw whitespace.
				if (string.IsNullOrWhiteSpace(value)) value = string.Empty;
				SetSetting("TravelportOkSegmentStatuses", value);
			}
		}

		/// <summary>
		/// The parsed form of OkSegmentStatusesString, built fresh on each access.
		/// </summary>
		public static string[] OkSegmentStatuses
		{
			get
			{
				var x = OkSegmentStatusesString;
				// Splits on _instringSplitters with SplitToArray.
				if (!string.IsNullOrWhiteSpace(x)) return x.SplitToArray(_instringSplitters);
				// A blank stored string yields an empty array, never null.
				return new string[0];
			}
		}
		/// <summary>
		/// 23 hours plus 59 minutes gives 23:59, the default time of day below.
		/// </summary>
		private static readonly TimeSpan EndOfDay = TimeSpan.FromHours(23)+TimeSpan.FromMinutes(59);
		/// <summary>
		/// Время в 24-часовом формате, определяющее время окончательного срока оплаты.
		/// </summary>
		[EditableSetting(Group = "Processing Travelport Ticket Time Limit")]
		[Display(Name = "Time of day for ticket time limit in pricing notes")]
		public static TimeSpan TTLTimeForPricing
		{
			// The value is stored as "hh:mm" text, with "23:59" as the default. TimeSpan.Parse
			// throws FormatException if the stored text cannot be parsed.
			get => TimeSpan.Parse(GetStringSetting("TravelportTTLTimeForPricing", EndOfDay.ToString("hh\\:mm")));
			// The "hh\:mm" format keeps only the hours and minutes components. For example,
			// 1.02:30:45 is saved as "02:30", dropping the days and seconds.
			set => SetSetting("TravelportTTLTimeForPricing", value.ToString("hh\\:mm"));
		}
	}
}
