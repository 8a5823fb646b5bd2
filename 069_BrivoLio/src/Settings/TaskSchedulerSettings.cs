/*
 * Holds the task scheduler's settings as static properties, each backed by one named key in the
 * settings store that the inherited GetSetting, GetStringSetting, GetIntSetting, GetEnumSetting
 * and SetSetting helpers read and write. Most properties carry an EditableSetting attribute that
 * puts them in an editing group, orders them by GroupOrder and picks the editor kind (cron,
 * boolean, int, enum, string list, scheme or tag list). E-mail lists are stored as one
 * semicolon-joined string and split again on read. Scheme and tag lists come back as empty
 * collections rather than null. One e-mail getter moves an older array-shaped value to the string
 * key the first time it is read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using BrivoLio.Attributes;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.I18n;

namespace BrivoLio.Settings;

public class TaskSchedulerSettings : SettingsBaseT<SysSetting>
{
	//SD-298 Выгрузка реестра возвратов агентств
	private const string RefundableBalanceExportAddressesKey = "DOCUMENTS_REFUNDBALANCE_EXPORT_ADDRESSES";

	[EditableSetting(
		Group        = nameof(TaskScheduleEditableSetting.DailyTicketSalesReport),
		GroupOrder   = "01",
		EditType     = EditableSettingTypeEnum.Cron
	)]
	[Display(Name = "Loading schedule")]
	public static string? TaskSchedulerSettings_LoadTicketSalesFromGds_Schedule
	{
		get => GetStringSetting("TSS_LoadTicketSalesFromGds_Schedule", "0 */1 * * *");
		set => SetSetting("TSS_LoadTicketSalesFromGds_Schedule", value);
	}

	[EditableSetting(
		Group        = nameof(TaskScheduleEditableSetting.DailyTicketSalesReport),
		GroupOrder   = "01",
		EditType     = EditableSettingTypeEnum.Boolean
	)]
	[Display(Name   = "Load ticket list from all ticketing offices")]
	public static bool LoadFromTicketingOfficesEnabled
	{
		// Falls back to true, so loading from all ticketing offices stays on until someone turns
		// it off.
		get => GetSetting("TSS_LoadTicketSalesFromGds_LoadTicketingOffices", true);
		set => SetSetting("TSS_LoadTicketSalesFromGds_LoadTicketingOffices", value);
	}

	[EditableSetting(
		Group           = nameof(TaskScheduleEditableSetting.DailyTicketSalesReport),
		GroupOrder      = "01",
		EditType        = EditableSettingTypeEnum.StringList
	)]
	[Display(Name   = "Load ticket list only from specific offices")]
	public static string[]? LoadTicketSalesFromGds_LoadFrom
	{
		// The trailing ?? [] covers a stored value that deserializes to null, so callers always
		// get an array, possibly empty.
		get => GetSetting<string[]>("TSS_LoadTicketSalesFromGds_LoadFrom", []) ?? [];
		set => SetSetting("TSS_LoadTicketSalesFromGds_LoadFrom", value);
	}

	/// <summary>
	/// Not marked with EditableSetting, so it has no editor entry and can only be changed from
	/// code.
	/// </summary>
	public static bool UpdateMaximumGdsObjects
	{
		get => GetSetting<bool>("TSS_UpdateMaximumGdsObjects");
		set => SetSetting("TSS_UpdateMaximumGdsObjects", value);
	}

	public static bool DisableBookingUpdate
	{
		get => GetSetting<bool>("TSS_DisableBookingUpdate");
		set => SetSetting("TSS_DisableBookingUpdate", value);
	}

	//DuplicateTicketAlert

	[EditableSetting(
		Group           = nameof(TaskScheduleEditableSetting.DuplicateTicketAlert),
		GroupOrder      = "02",
		EditType        = EditableSettingTypeEnum.StringList
	)]
	[Display(Name = "Send notification to e-mail <span class='title-notes'>(no alert if empty)</span>")]
	public static string[]? TaskSchedulerSettings_LoadTicketSalesFromGds_AlertTo
	{
		get
		{
			//Legacy processing
			if (GetSetting<string[]?>("TSS_LoadTicketSalesFromGds_AlertTo") is { } to)
			{
				// Reading has a side effect: the array key is nulled and its contents are written
				// joined by ";" to the string key. After the first read, every later read takes
				// the string path below.
				SetSetting("TSS_LoadTicketSalesFromGds_AlertTo", (string[]?)null);
				SetSetting("TSS_LoadTicketSalesFromGds_AlertToStr", string.Join(";", to));
				// Returns the moved entries with blank ones removed. Blanks are still kept in the
				// joined string, but the string path filters them out again on the next read.
				return to.Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
			}

			// Splits the stored string on ";" and drops empty or whitespace-only pieces. Entries
			// are not trimmed: "a@x;; b@y" yields "a@x" and " b@y".
			return GetStringSetting("TSS_LoadTicketSalesFromGds_AlertToStr", "")!.Split(';').Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
		}
		set
		{
			// For a null or empty list an empty string is written. The following Join over value
			// ?? [] also produces "", so the stored result is the same either way.
			if (value == null || value.Length == 0)
				SetSetting("TSS_LoadTicketSalesFromGds_AlertToStr",             "");
			SetSetting("TSS_LoadTicketSalesFromGds_AlertToStr", string.Join(";", value ?? []));
		}
	}

	[EditableSetting(
		Group         = nameof(TaskScheduleEditableSetting.DuplicateTicketAlert),
		GroupOrder    = "02",
		EditType      = EditableSettingTypeEnum.GdsSchemeList,
		Constraints   = nameof(GdsSchemeTypeEnum.GdsBooking) + ", " + nameof(GdsSchemeTypeEnum.GdsTicket)
	)]
	[Display(Name = "Process PNRs with duplicate tickets by scheme")]
	public static Dictionary<string, Guid>? TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForDuplicateTickets
	{
		get
		{
			// A missing or null stored dictionary is turned into an empty one, so callers can
			// enumerate without a null check even though the property type is nullable.
			var ret = GetSetting<Dictionary<string, Guid>>("TSS_LoadTicketSalesFromGds_SchemeList");

			if (ret == null) return [];
			return ret;
		}
		set
		{
			// Null is written as a typed null so the key is cleared. Otherwise the dictionary
			// itself is passed to SetSetting, not a JSON string as in the other scheme-list
			// setters.
			if (value == null)
				SetSetting("TSS_LoadTicketSalesFromGds_SchemeList", (Dictionary<string, Guid>?)null);
			else SetSetting("TSS_LoadTicketSalesFromGds_SchemeList", value);
		}
	}

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.DuplicateTicketAlert),
		GroupOrder = "02",
		EditType   = EditableSettingTypeEnum.Enum
	)]
	[Display(Name = "PNRs for processing")]
	public static BooksForSchemeProcessEnum DuplicateBooksForSchemeProcess
	{
		// Uses the All member when no value is stored.
		get => GetEnumSetting<BooksForSchemeProcessEnum>("TSS_DuplicateBooksForSchemeProcess", BooksForSchemeProcessEnum.All);
		set => SetSetting("TSS_DuplicateBooksForSchemeProcess", value);
	}

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.DuplicateTicketAlert),
		GroupOrder = "02",
		EditType   = EditableSettingTypeEnum.Enum
	)]
	[Display(Name = "Check type")]
	public static CheckDuplicatesInEnum CheckDuplicatesIn
	{
		// The enum type is inferred from the default argument, AllGds.
		get => GetEnumSetting("TSS_LoadTicketSalesFromGds_CheckDuplicatesIn", CheckDuplicatesInEnum.AllGds);
		set => SetSetting("TSS_LoadTicketSalesFromGds_CheckDuplicatesIn", value);
	}

	[EditableSetting(
		Group         = nameof(TaskScheduleEditableSetting.DuplicateTicketAlert),
		GroupOrder    = "02",
		EditType      = EditableSettingTypeEnum.TagList,
		Constraints   = nameof(EntityType.Ticket)
	)]
	[Display(Name = "Tag duplicate tickets as")]
	public static int[]? TaskSchedulerSettings_LoadTicketSalesFromGds_DuplicateTicketsTags
	{
		get
		{
			// Tag ids are read as an int array. A missing value becomes an empty array.
			var ret = GetSetting<int[]?>("TSS_LoadTicketSalesFromGds_DuplicateTicketsTags");

			if (ret == null) return [];
			return ret;
		}
		set
		{
			if (value == null)
				SetSetting("TSS_LoadTicketSalesFromGds_DuplicateTicketsTags", (int[]?)null);
			else SetSetting("TSS_LoadTicketSalesFromGds_DuplicateTicketsTags", value.ObjectToJson(JsonHelper.DbSaveSettings));
		}
	}

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.DuplicateTicketAlert),
		GroupOrder = "02",
		EditType   = EditableSettingTypeEnum.Int
	)]
	[Display(Name = "Duplicates check delay (hours)")]
	public static int DuplicatesCheckDelayHours
	{
		// The key has no "TSS_" prefix, unlike most keys here. Any key string must stay exactly as
		// written, or values already saved are no longer found and the default of 3 hours applies.
		get => GetIntSetting("DuplicatesCheckDelayHours", 3);
		set => SetSetting("DuplicatesCheckDelayHours", value);
	}

	//Ghost

	[EditableSetting(
		Group           = nameof(TaskScheduleEditableSetting.UnattachedTicketAlert),
		GroupOrder      = "03",
		EditType        = EditableSettingTypeEnum.StringList
	)]
	[Display(Name = "Send notification to e-mail <span class='title-notes'>(no alert if empty)</span>")]
	public static string[]? TaskSchedulerSettings_LoadTicketSalesFromGds_GhostAlertTo
	{
		// Same semicolon format and blank filtering as the duplicate-ticket list, but without the
		// move from an array key.
		get => GetStringSetting("TSS_LoadTicketSalesFromGds_GhostAlertToStr", "")!.Split(';').Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
		set
		{
			// An empty or null list ends up stored as "", the same as an empty Join result.
			if (value == null || value.Length == 0)
				SetSetting("TSS_LoadTicketSalesFromGds_GhostAlertToStr",             "");
			SetSetting("TSS_LoadTicketSalesFromGds_GhostAlertToStr", string.Join(";", value ?? []));
		}
	}

	[EditableSetting(
		Group         = nameof(TaskScheduleEditableSetting.UnattachedTicketAlert),
		GroupOrder    = "03",
		EditType      = EditableSettingTypeEnum.GdsSchemeList,
		Constraints   = nameof(GdsSchemeTypeEnum.GdsBooking) + "," + nameof(GdsSchemeTypeEnum.GdsTicket)
	)]
	[Display(Name = "Process unattached tickets by scheme")]
	public static Dictionary<string, Guid>? TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForGhostTickets
	{
		get
		{
			// An empty dictionary replaces a missing value, matching the other scheme-list
			// getters.
			var ret = GetSetting<Dictionary<string, Guid>>("TSS_LoadTicketSalesFromGds_SchemeListForGhost");

			if (ret == null) return [];
			return ret;
		}
		set
		{
			if (value == null)
				SetSetting("TSS_LoadTicketSalesFromGds_SchemeListForGhost", (Dictionary<string, Guid>?)null);
			else SetSetting("TSS_LoadTicketSalesFromGds_SchemeListForGhost", value.ObjectToJson(JsonHelper.DbSaveSettings));
		}
	}

	[EditableSetting(
		Group         = nameof(TaskScheduleEditableSetting.UnattachedTicketAlert),
		GroupOrder    = "03",
		EditType      = EditableSettingTypeEnum.TagList,
		Constraints   = nameof(EntityType.Ticket)
	)]
	[Display(Name = "Tag unattached ticket as")]
	public static int[]? TaskSchedulerSettings_LoadTicketSalesFromGds_GhostTicketTags
	{
		get
		{
			// A missing tag list reads as an empty array rather than null.
			var ret = GetSetting<int[]?>("TSS_LoadTicketSalesFromGds_GhostTicketTags");

			if (ret == null) return [];
			return ret;
		}
		set
		{
			if (value == null)
				SetSetting("TSS_LoadTicketSalesFromGds_GhostTicketTags", (int[]?)null);
			else SetSetting("TSS_LoadTicketSalesFromGds_GhostTicketTags", value.ObjectToJson(JsonHelper.DbSaveSettings));
		}
	}

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.UnattachedTicketAlert),
		GroupOrder = "03",
		EditType   = EditableSettingTypeEnum.Int
	)]
	[Display(Name = "Delay for unattached tickets check <span class='title-notes'>(minutes)</span>")]
	public static int GhostCheckDelayMinutes
	{
		// The delay is in minutes and defaults to 15.
		get => GetIntSetting("TSS_LoadTicketSalesFromGds_GhostCheckDelayMinutes", 15);
		set => SetSetting("TSS_LoadTicketSalesFromGds_GhostCheckDelayMinutes", value);
	}

	//Completeness

	[EditableSetting(
		Group           = nameof(TaskScheduleEditableSetting.IncompletelyTicketedPNRs),
		GroupOrder      = "04",
		EditType        = EditableSettingTypeEnum.StringList
	)]
	[Display(Name = "Send notification to e-mail <span class='title-notes'>(no alert if empty)</span>")]
	public static string[]? TaskSchedulerSettings_LoadTicketSalesFromGds_CompletenessAlertTo
	{
		// Stored in the same semicolon-joined form as the other alert lists. Whitespace-only
		// entries are dropped on read.
		get => GetStringSetting("TSS_LoadTicketSalesFromGds_CompletenessAlertToStr", "")!.Split(';').Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
		set
		{
			if (value == null || value.Length == 0)
				SetSetting("TSS_LoadTicketSalesFromGds_CompletenessAlertToStr",             "");
			SetSetting("TSS_LoadTicketSalesFromGds_CompletenessAlertToStr", string.Join(";", value ?? []));
		}
	}

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.IncompletelyTicketedPNRs),
		GroupOrder = "04",
		EditType   = EditableSettingTypeEnum.Int
	)]
	[Display(Name = "Delay for incompletely ticketed PNRs check <span class='title-notes'>(minutes)</span>")]
	public static int FullyTicketedCheckDelayMinutes
	{
		// The key name differs from the property name, so renaming the property does not move
		// stored values. The default is 45 minutes.
		get => GetIntSetting("TSS_LoadTicketSalesFromGds_FullyTicketedDelay", 45);
		set => SetSetting("TSS_LoadTicketSalesFromGds_FullyTicketedDelay", value);
	}

	/// <summary>
	/// NeedMidOffice = true marks this setting as one that needs the mid-office, like the
	/// CheckFullness and CheckTicketDifferences entries.
	/// </summary>
	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.MismatchesCheck),
		GroupOrder = "05",
		EditType   = EditableSettingTypeEnum.Boolean,
		NeedMidOffice = true
	)]
	[Display(Name   = "Compare Tickets info with backoffice")]
	public static bool MismatchCheckEnabled
	{
		// No default is passed, so the value when unset is whatever GetSetting<bool> returns for a
		// missing key.
		get => GetSetting<bool>("MismatchCheckEnabled");
		set => SetSetting("MismatchCheckEnabled", value);
	}

	// Unused

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.UnusedTicketsDetection),
		GroupOrder = "06",
		EditType   = EditableSettingTypeEnum.Cron
	)]
	[Display(Name = "Unused tickets check interval")]
	public static string? TaskSchedulerSettings_UnusedTicketsLoader_Schedule
	{
		get => GetStringSetting("TSS_UnusedTicketsLoader_Schedule", "0 0 */1 * *");
		set => SetSetting("TSS_UnusedTicketsLoader_Schedule", value);
	}

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.UnusedTicketsDetection),
		GroupOrder = "06",
		EditType   = EditableSettingTypeEnum.Cron
	)]
	[Display(Name = "Unused tickets update interval")]
	public static string? TaskSchedulerSettings_UnusedTicketsUpdater_Schedule
	{
		get => GetStringSetting("TSS_UnusedTicketsUpdater_Schedule", "0 */6 * * *");
		set => SetSetting("TSS_UnusedTicketsUpdater_Schedule", value);
	}

	public static int TaskSchedulerSettings_UnusedTicketsLoader_MaxDepthDays
	{
		// Has no editor attribute. Defaults to 30 days when unset.
		get => GetIntSetting("TSS_UnusedTicketsLoader_MaxDepthDays", 30);
		set => SetSetting("TSS_UnusedTicketsLoader_MaxDepthDays", value);
	}

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.UnusedTicketsDetection),
		GroupOrder = "06",
		EditType   = EditableSettingTypeEnum.Int
	)]
	[Display(Name = "Delay for unused ticket check after ticket completion <span class='title-notes'>(days)</span>")]
	public static int UnusedTicketRules
	{
		// The property name and the key "UnusedTicketDays" differ. The value is a count of days
		// with a default of 5.
		get => GetIntSetting("UnusedTicketDays", 5);
		set => SetSetting("UnusedTicketDays", value);
	}

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.UnusedTicketsDetection),
		GroupOrder = "06",
		EditType   = EditableSettingTypeEnum.Int
	)]
	[Display(Name = "Delay for unused ticket check after ticket issue date <span class='title-notes'>(days)</span>")]
	public static int TicketIssuedDaysFromNow
	{
		// Defaults to 365 days when no value is stored.
		get => GetIntSetting("UnusedTicket_TicketIssuedDaysFromNow", 365);
		set => SetSetting("UnusedTicket_TicketIssuedDaysFromNow", value);
	}

	// RefundedTickets

	[EditableSetting(
		Group        = nameof(TaskScheduleEditableSetting.RefundedTickets),
		GroupOrder   = "07",
		EditType     = EditableSettingTypeEnum.Cron
	)]
	[Display(Name = "Loading schedule")]
	public static string? TaskSchedulerSettings_RefundedTicketsLoading_Schedule
	{
		// Shares its fallback expression with the unused tickets updater: minute 0 of every sixth
		// hour.
		get => GetStringSetting("TSS_RefundedTicketsLoading_Schedule", "0 */6 * * *");
		set => SetSetting("TSS_RefundedTicketsLoading_Schedule", value);
	}

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.TicketedPNRBeforeDepartureCheck),
		GroupOrder = "08",
		EditType   = EditableSettingTypeEnum.Cron
	)]
	[Display(Name = "Ticket before departure check interval")]
	public static string? TaskSchedulerSettings_CheckTicketsBeforeRouteStart_Schedule
	{
		get => GetStringSetting("TSS_CheckTicketsBeforeRouteStart_Schedule", "0 */1 * * *");
		set => SetSetting("TSS_CheckTicketsBeforeRouteStart_Schedule", value);
	}

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.TicketedPNRBeforeDepartureCheck),
		GroupOrder = "08",
		EditType   = EditableSettingTypeEnum.Int
	)]
	[Display(Name = "Hours before departure alert")]
	public static int TaskSchedulerSettings_CheckTicketsBeforeRouteStart_HoursToCheck
	{
		// An hour count with a default of 24.
		get => GetIntSetting("TSS_CheckTicketsBeforeRouteStart_HoursToCheck", 24);
		set => SetSetting("TSS_CheckTicketsBeforeRouteStart_HoursToCheck", value);
	}

	[EditableSetting(
		Group           = nameof(TaskScheduleEditableSetting.TicketedPNRBeforeDepartureCheck),
		GroupOrder      = "08",
		EditType        = EditableSettingTypeEnum.StringList
	)]
	[Display(Name = "Send notification to e-mail <span class='title-notes'>(no alert if empty)</span>")]
	public static string[]? TaskSchedulerSettings_CheckTicketsBeforeRouteStart_AttentionEmailList
	{
		// Split on ";" only, with whitespace-only pieces removed. Pieces are not trimmed.
		get => GetStringSetting("TSS_CheckTicketsBeforeRouteStart_AttentionListStr", "")!.Split(';').Where(x => !string.IsNullOrWhiteSpace(x)).ToArray();
		set
		{
			// Null and empty lists both leave "" in storage.
			if (value == null || value.Length == 0)
				SetSetting("TSS_CheckTicketsBeforeRouteStart_AttentionListStr",             "");
			SetSetting("TSS_CheckTicketsBeforeRouteStart_AttentionListStr", string.Join(";", value ?? []));
		}
	}

	[EditableSetting(
		Group         = nameof(TaskScheduleEditableSetting.TicketedPNRBeforeDepartureCheck),
		GroupOrder    = "08",
		EditType      = EditableSettingTypeEnum.GdsSchemeList,
		Constraints   = nameof(GdsSchemeTypeEnum.GdsBooking)
	)]
	[Display(Name = "Process incompletely ticketed PNRs by scheme")]
	public static Dictionary<string, Guid>? TaskSchedulerSettings_LoadTicketSalesFromGds_SchemeListForCompleteness
	{
		get
		{
			// Despite its name and key, this dictionary sits in the before-departure group, and
			// its constraint allows only GdsBooking schemes.
			var ret = GetSetting<Dictionary<string, Guid>>("TSS_LoadTicketSalesFromGds_SchemeListCompleteness");

			if (ret == null) return [];
			return ret;
		}
		set
		{
			if (value == null)
				SetSetting("TSS_LoadTicketSalesFromGds_SchemeListCompleteness", (Dictionary<string, Guid>?)null);
			else SetSetting("TSS_LoadTicketSalesFromGds_SchemeListCompleteness", value.ObjectToJson(JsonHelper.DbSaveSettings));
		}
	}

	[EditableSetting(
		Group         = nameof(TaskScheduleEditableSetting.RefundableTaxesInformation),
		GroupOrder    = "09",
		EditType      = EditableSettingTypeEnum.Cron
	)]
	[Display(Name = "Refundable tax check interval")]
	public static string? TaskSchedulerSettings_TaxInfoUpdate_Schedule
	{
		// No fallback is passed here, unlike the other cron getters, so an unset schedule yields
		// whatever GetStringSetting returns for a missing key.
		get => GetStringSetting("TSS_TaxInfoUpdate_Schedule");
		set => SetSetting("TSS_TaxInfoUpdate_Schedule", value);
	}

	[EditableSetting(
		Group         = nameof(TaskScheduleEditableSetting.RefundableTaxesInformation),
		GroupOrder    = "09",
		EditType      = EditableSettingTypeEnum.String
	)]
	[Display(Name = "Check tax information in Sabre PCC <span class='title-notes'>(any Sabre PCC if empty)</span>")]
	public static string? TaskSchedulerSettings_TaxInfoUpdate_OfficeId
	{
		// Per the display text, an empty value means any Sabre PCC. This getter itself passes no
		// fallback.
		get => GetStringSetting("TSS_TaxInfoUpdate_OfficeId");
		set => SetSetting("TSS_TaxInfoUpdate_OfficeId", value);
	}

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.WebLinkChecker),
		GroupOrder = "10",
		EditType   = EditableSettingTypeEnum.Boolean
	)]
	[Display(Name = "Enable")]
	public static bool TaskSchedulerSettings_WebLinkChecker_Enable
	{
		// Defaults to true, so the checker is on unless it has been switched off.
		get => GetSetting<bool>("TSS_WebLinkChecker_Enable", true);
		set => SetSetting("TSS_WebLinkChecker_Enable", value);
	}

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.CheckFullness),
		GroupOrder = "11",
		EditType   = EditableSettingTypeEnum.Cron,
		NeedMidOffice = true
	)]
	[Display(ResourceType = typeof(GlobalStrings),
	         Name         = nameof(GlobalStrings.CronString))]
	public static string? TaskSchedulerSettings_CheckFullness_Schedule
	{
		// The fallback is an empty string rather than a cron expression.
		get => GetStringSetting("TSS_CheckFullness_Schedule", "");
		set => SetSetting("TSS_CheckFullness_Schedule", value);
	}

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.CheckFullness),
		GroupOrder = "11",
		EditType   = EditableSettingTypeEnum.String,
		NeedMidOffice = true
	)]
	[Display(Name = "Option12 exclusion rule")]
	public static string? TaskSchedulerSettings_CheckFullness_Option12RExcludeRule
	{
		get => GetStringSetting("TSS_CheckFullness_Option12RExcludeRule", "");
		set => SetSetting("TSS_CheckFullness_Option12RExcludeRule", value);
	}

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.CheckFullness),
		GroupOrder = "11",
		EditType   = EditableSettingTypeEnum.Boolean,
		NeedMidOffice = true
	)]
	[Display(Name = "Check Tickets for stopped instances")]
	public static bool TaskSchedulerSettings_CheckFullness_CheckTicketsForStoppedInstances
	{
		get => GetSetting<bool>("TSS_CheckFullness_CheckTicketsForStoppedInstances");
		set => SetSetting("TSS_CheckFullness_CheckTicketsForStoppedInstances", value);
	}

	[EditableSetting(
		Group         = nameof(TaskScheduleEditableSetting.CheckFullness),
		GroupOrder    = "11",
		EditType      = EditableSettingTypeEnum.StringList,
		NeedMidOffice = true
	)]
	[Display(Name = "Attention email To field")]
	public static string[]? TaskSchedulerSettings_CheckFullness_AttentionTo
	{
		// Unlike the other e-mail lists, this one splits on both ";" and ",", and
		// RemoveEmptyEntries drops only zero-length pieces. "a,b;;c" reads as three entries, while
		// a lone " " entry would be kept.
		get => GetStringSetting("TSS_CheckFullness_AttentionTo", "")!.Split(new[] {';', ','}, StringSplitOptions.RemoveEmptyEntries);
		set
		{
			if (value == null || value.Length == 0)
				SetSetting("TSS_CheckFullness_AttentionTo",       "");
			// Always written back joined with ";", which the getter's split accepts, so a save and
			// reload keeps the same entries.
			SetSetting("TSS_CheckFullness_AttentionTo", string.Join(";", value ?? []));
		}
	}

	[EditableSetting(
		Group         = nameof(TaskScheduleEditableSetting.CheckFullness),
		GroupOrder    = "11",
		EditType      = EditableSettingTypeEnum.StringList,
		NeedMidOffice = true
	)]
	[Display(Name = "Attention email CC field")]
	public static string[]? TaskSchedulerSettings_CheckFullness_AttentionCC
	{
		// Same parsing as the To field: ";" or "," separators, with empty pieces removed.
		get => GetStringSetting("TSS_CheckFullness_AttentionCC", "")!.Split(new[] {';', ','}, StringSplitOptions.RemoveEmptyEntries);
		set
		{
			if (value == null || value.Length == 0)
				SetSetting("TSS_CheckFullness_AttentionCC",       "");
			SetSetting("TSS_CheckFullness_AttentionCC", string.Join(";", value ?? []));
		}
	}

	public static string? TaskSchedulerSettings_ExportOptimizationData_Schedule
	{
		get => GetStringSetting("TSS_ExportOptimizationData_Schedule", "0 1 */1 * *");
		set => SetSetting("TSS_ExportOptimizationData_Schedule", value);
	}

	public static ReportGenerationPeriodEnum TaskSchedulerSettings_ExportOptimizationData_GenerationPeriod
	{
		get => GetEnumSetting<ReportGenerationPeriodEnum>("TSS_ExportOptimizationData_GenerationPeriod", ReportGenerationPeriodEnum.LastDay);
		// Stores the enum's name string (for example "LastDay") rather than the enum value, and
		// GetEnumSetting reads it back with LastDay as the fallback.
		set => SetSetting("TSS_ExportOptimizationData_GenerationPeriod", value.ToString());
	}

	public static string? TaskSchedulerSettings_ExportOptimizationData_DeliveryAddresses
	{
		// A single raw string with no splitting, unlike the string-list properties.
		get => GetStringSetting("TSS_ExportOptimizationData_DeliveryAddresses");
		set => SetSetting("TSS_ExportOptimizationData_DeliveryAddresses", value);
	}

	public static string? TaskSchedulerSettings_ExportOptimizationDataCurrent_DeliveryAddresses
	{
		// Uses its own shorter key, "TSS_ExportOptimizationData_DACurrent", separate from the
		// delivery addresses key above.
		get => GetStringSetting("TSS_ExportOptimizationData_DACurrent");
		set => SetSetting("TSS_ExportOptimizationData_DACurrent", value);
	}

	/// <summary>
	/// One entry of the JSON list kept under "TSS_CommonTasks". Every member is a nullable string,
	/// so any field missing from the stored JSON stays null.
	/// </summary>
	public class CommonTask
	{
		public string? Name         { get; set; }
		public string? ClassName    { get; set; }
		public string? Cron         { get; set; }
		public string? DeliveryListTo   { get; set; }
		public string? DeliveryListCc   { get; set; }
		public string? DeliveryListBcc  { get; set; }
		public string? CommonData   { get; set; }
	}

	public static List<CommonTask> TaskSchedulerSettings_CommonTasks
	{
		get
		{
			// The whole task list is one JSON string under a single key.
			var data = GetStringSetting("TSS_CommonTasks");
			// A missing, empty or whitespace-only value gives an empty list without trying to
			// deserialize.
			if (string.IsNullOrWhiteSpace(data)) return [];
			// A JSON body that deserializes to null also gives an empty list, so callers always
			// get a list they can add to.
			return data.JsonToObject<List<CommonTask>>() ?? [];
		}
		// Serializes with null options rather than DbSaveSettings. The full list is rewritten on
		// every set, so changing one task means reading, editing and assigning the whole list.
		set => SetSetting("TSS_CommonTasks", value.ObjectToJson(null));
	}


	public static string? TaskSchedulerSettingsAutoRunBlockedMask
	{
		// A plain string stored as is, with no parsing in this class.
		get => GetStringSetting("TSS_AutoRunBlocked");
		set => SetSetting("TSS_AutoRunBlocked", value);
	}

	/// <summary>
	/// Shares GroupOrder "11" with the CheckFullness group.
	/// </summary>
	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.CheckTicketDifferences),
		GroupOrder = "11",
		EditType   = EditableSettingTypeEnum.Cron,
		NeedMidOffice = true
	)]
	[Display(ResourceType = typeof(GlobalStrings),
	         Name         = nameof(GlobalStrings.CronString))]
	public static string? TaskSchedulerSettings_CheckTicketDifferenes_Schedule
	{
		// The key string must be kept exactly as it is, or saved schedules are no longer found.
		// The fallback is an empty string.
		get => GetStringSetting("TSS_CheckTicketDifferenes_Schedule", "");
		set => SetSetting("TSS_CheckTicketDifferenes_Schedule", value);
	}

	//SD-298

	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.RefundableBalanceExport),
		GroupOrder = "12",
		EditType   = EditableSettingTypeEnum.Cron
	)]
	[Display(Name = "Refundable balance export schedule")]
	public static string? TaskSchedulerSettings_RefundableBalanceExport_Schedule
	{
		// The default "0 4 1 * *" runs at 04:00 on the first day of every month in standard cron.
		get => GetStringSetting("TSS_RefundableBalanceExport_Schedule", "0 4 1 * *");
		set => SetSetting("TSS_RefundableBalanceExport_Schedule", value);
	}

	/// <summary>
	/// Its GroupOrder is "13" while the schedule in the same group uses "12".
	/// </summary>
	[EditableSetting(
		Group      = nameof(TaskScheduleEditableSetting.RefundableBalanceExport),
		GroupOrder = "13",
		EditType   = EditableSettingTypeEnum.StringList
	)]
	[Display(Name = "Send export to e-mail <span class='title-notes'>(no export if empty)</span>")]
	public static string[]? RefundableBalanceExportToAddresses
	{
		// Reads through the shared key constant. Empty pieces and whitespace-only pieces are
		// dropped after splitting on ";".
		get => GetStringSetting(RefundableBalanceExportAddressesKey, string.Empty)!
			.Split(';')
			.Where(x => !string.IsNullOrWhiteSpace(x))
			.ToArray();
		set
		{
			// A null or empty list leaves an empty string under the key, since the Join over an
			// empty array also yields "".
			if (value == null || value.Length == 0)
				SetSetting(RefundableBalanceExportAddressesKey, string.Empty);
			SetSetting(RefundableBalanceExportAddressesKey, string.Join(";", value ?? []));
		}
	}
}
