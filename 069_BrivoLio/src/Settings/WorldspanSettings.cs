/*
 * Exposes the Worldspan GDS options as static properties over the SysSetting store inherited from
 * SettingsBaseT, each reading or writing one string key and falling back to the default passed
 * with that key. Flags are stored as "True"/"False" text, durations as whole minutes, and response
 * lists as one multi-line string that the getters split with _multilineSplitters into a
 * List<string>. EditableSetting groups and Display names place each property in the settings
 * editor. Properties without a setter can only be read here, and the two static arrays near the
 * end are fixed in code rather than stored.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using BrivoLio.Attributes;
using EVDEFEN.I18n;

namespace BrivoLio.Settings;

/// <summary>
/// Settings of the Worldspan GDS (kept under "Worldspan" keys, beside the Galileo and Apollo ones).
/// </summary>
public class WorldspanSettings : SettingsBaseT<SysSetting>
{
    /// <summary>
    /// Response from system when issuing Ticketing Carrier should be changed.
    /// </summary>
    [EditableSetting(Group = "Worldspan error response handling")]
    [Display(ResourceType = typeof(GlobalStrings), Name = "SettingNames_TravelportResponsesNeedChangeIssuingCarrier")]
    [SysSettingKey("WorldspanResponsesNeedChangeIssuingCarrier")]
    public static List<string> ResponsesNeedChangeIssuingCarrier => GetStringSetting("WorldspanResponsesNeedChangeIssuingCarrier", "SELECT VALID TICKETING CARRIER")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    /// <summary>
    /// Use account codes filter set to determine which bookings should be processed by this carrier.
    /// </summary>
    [EditableSetting(Group = "General")]
    [Display(Name = "Use account code filter set for carrier")]
    public static bool UseAccountCodesFilter
    {
        // bool.Parse accepts only "True" or "False" (any case, surrounding spaces allowed), so any
        // other stored text makes this getter throw FormatException instead of returning false.
        get => bool.Parse(GetStringSetting("UseAccountCodesFilterWorldspan", bool.FalseString));
        // Writes value.ToString(), which gives "True"/"False", so the getter's bool.Parse can
        // always read back what this setter stored.
        set => SetSetting("UseAccountCodesFilterWorldspan", value.ToString());
    }

    /// <summary>
    /// Use corporate codes filter set to determine which bookings should be processed by this carrier.
    /// </summary>
    [EditableSetting(Group = "General")]
    [Display(Name = "Use corporate code filter set for carrier")]
    public static bool UseCorporateCodesFilter
    {
        // The key carries the Worldspan suffix like the account-code flag above; the key string is
        // what identifies the stored value, so renaming it loses what is already saved.
        get => bool.Parse(GetStringSetting("UseCorporateCodesFilterWorldspan", bool.FalseString));
        set => SetSetting("UseCorporateCodesFilterWorldspan", value.ToString());
    }

    /// <summary>
    /// How many brand levels could be used for automated brand selection.
    /// </summary>
    [EditableSetting(Group = "General")]
    [Display(Name = "Maximum number of brand levels for automatic brand selection")]
    public static int MaxBrandTierLookupNumber
    {
        // Falls back to 10 levels when nothing is stored.
        get => GetIntSetting("WorldspanMaxBrandTierLookupNumber", 10);
        set => SetSetting("WorldspanMaxBrandTierLookupNumber", value);
    }

    /// <summary>
    /// Copy a ticket record created in the session (4PQC) before the booking is committed.
    /// </summary>
    [EditableSetting(Group = "General")]
    [Display(Name = "Copy the created ticket record before commit")]
    public static bool CopyTicketRecord
    {
        // Defaults to false, so the ticket record is not copied unless this is switched on.
        get => bool.Parse(GetStringSetting("WorldspanCopyTicketRecord", bool.FalseString));
        set => SetSetting("WorldspanCopyTicketRecord", value.ToString());
    }

    /// <summary>
    /// Price with a stored fare (4P*) instead of creating a ticket record (4P*...TR).
    /// </summary>
    [EditableSetting(Group = "General")]
    [Display(Name = "Use stored fare instead of ticket record")]
    public static bool UseStoredFareInsteadOfTicketRecord
    {
        // Off by default, so pricing creates a ticket record unless this flag is set.
        get => bool.Parse(GetStringSetting("WorldspanUseStoredFareInsteadOfTicketRecord", bool.FalseString));
        set => SetSetting("WorldspanUseStoredFareInsteadOfTicketRecord", value.ToString());
    }

    /// <summary>
    /// Feeds ResponsesPartiallyTicketed as its default text; the misspelling matches the stored key
    /// WorldspanResponsesPartialyTicketed and is kept in both.
    /// </summary>
    private const string ResponsesPartialyTicketedDefault = "RETRY ENTRY WITH NAME SELECT";

    /// <summary>
    /// Used as the default for ResponsesRestartTicketing when no value is stored.
    /// </summary>
    private const string WorldspanResponsesRestartTicketingDefault = "Out of nexus processors to handle request";

    /// <summary>
    /// Constraints names the three values the editor offers; the setter itself stores any string,
    /// and "General" is returned when nothing is stored.
    /// </summary>
    [EditableSetting(Group = "General", Constraints = "General, Historical, Confidential")]
    [Display(Name = "Remark type for refund rulesets")]
    public static string RemarkTypeForRefundRules
    {
        get { return GetStringSetting("WorldspanRemarkTypeForRefundRules", "General"); }
        set { SetSetting("WorldspanRemarkTypeForRefundRules", value); }
    }

    /// <summary>
    /// The editable, customizable counterpart of BreakProcessingBuiltInResponses; its default is
    /// empty, so it yields an empty list until someone fills it.
    /// </summary>
    [EditableSetting(Group = "Worldspan error response handling")]
    [Display(Name = "SettingNames_TravelportResponsesToStopAndRepeat", ResourceType = typeof(GlobalStrings))]
    [SysSettingKey("WorldspanResponsesToStopAndRepeat")]
    public static List<string> BreakProcessingCustomResponses
    {
        get { return GetStringSetting("WorldspanResponsesToStopAndRepeat", string.Empty).Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
        // Joins the items with "\r\n" into one stored string; the getter reads it back as a list
        // only while _multilineSplitters splits at that separator.
        set { SetSetting("WorldspanResponsesToStopAndRepeat", string.Join("\r\n", value)); }
    }

    /// <summary>
    /// Has no EditableSetting and no setter, so these built-in entries can only be changed in the
    /// store under this key, not from the editor.
    /// </summary>
    [SysSettingKey("WorldspanBreakProcessingBuiltInResponses")]
    public static string[] BreakProcessingBuiltInResponses
    {
        get
        {
            // The array is the default when the key holds nothing; the spaces around " NOT
            // PERMITTED " are part of that entry, so trimming them changes the stored text.
            return GetStringsSetting("WorldspanBreakProcessingBuiltInResponses", new[]
                {
                    "NO FARE FOUND FOR CLASS OF SERVICE BOOKED",
                    "UNABLE TO PRICE AS BOOKED OR BY LOW FARE FINDER",
                    " NOT PERMITTED ",
                    "RESTRICTED",
                    "UNDEFINED ERROR",
                    "UNA PROC REBOOK-ORIGINAL CLASS SAVED",
                    "Unknown error code =",
                    "UNA PROC-DISPLAY ITINERARY-SEGS MAY BE LOST",
                    "SYSTEM UNABLE TO PROCESS - SEE>INFO ETKT ERR R-Z",
                });
        }
    }

    [EditableSetting(Group = "Worldspan error response handling")]
    [Display(Name = "List of system responses indicating the need of re-pricing")]
    [SysSettingKey("WorldspanResponsesUpdatePricing")]
    public static List<string> ResponsesUpdatePricing
    {
        // The default holds three entries separated by "\n"; it turns into three list items only
        // as long as _multilineSplitters breaks at "\n".
        get { return GetStringSetting("WorldspanResponsesUpdatePricing", "UNA PROC-PAST TKTG DATE\nPURCHASE TICKETING REQUIREMENTS NOT MET\nUNABLE TO PROCESS-WILL CAUSE REPRICING").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
    }

    [EditableSetting(Group = "Worldspan error response handling")]
    [Display(Name = "SettingNames_TravelportResponsesWrongFOP", ResourceType = typeof(GlobalStrings))]
    [SysSettingKey("WorldspanResponsesWrongFOP")]
    public static List<string> ResponsesWrongFop
    {
        // Default gives two entries, "Code:4604" and "FORM OF PAYMENT REQUIRED", each kept as its
        // own item after the split.
        get { return GetStringSetting("WorldspanResponsesWrongFOP", "Code:4604\nFORM OF PAYMENT REQUIRED").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
    }

    [EditableSetting(Group = "Worldspan error response handling")]
    [Display(Name = "SettingNames_TravelportResponsesInsufficientFundsOnCard", ResourceType = typeof(GlobalStrings))]
    [SysSettingKey("WorldspanResponsesInsufficientFundsOnCard")]
    public static List<string> ResponsesInsufficientFundsOnCard
    {
        // Default is an empty string, and Split with RemoveEmptyEntries on "" returns no items, so
        // the list is empty until responses are configured.
        get { return GetStringSetting("WorldspanResponsesInsufficientFundsOnCard", "").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
    }

    /// <summary>
    /// Shares Order "3.14" with ResponsesNeedZeroCommission below; the Order value is given as
    /// text, not as a number.
    /// </summary>
    [EditableSetting(Group = "Worldspan error response handling", Order = "3.14")]
    [Display(Name = "SettingNames_TravelportResponsesNeedSecureFlightInfo", ResourceType = typeof(GlobalStrings))]
    [SysSettingKey("WorldspanResponsesNeedSecureFlightInfo")]
    public static List<string> ResponsesNeedSecureFlightInfo
    {
        get { return GetStringSetting("WorldspanResponsesNeedSecureFlightInfo", "ENSURE NAME DOB AND GENDER EXIST IN SSR DOCS").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
    }

    [EditableSetting(Group = "Worldspan error response handling", Order = "3.14")]
    [Display(Name = "List of system responses indicating the need to use Zero Commission")]
    [SysSettingKey("WorldspanResponsesNeedZeroCommission")]
    public static List<string> ResponsesNeedZeroCommission
    {
        get
        {
            // An empty default yields an empty list, so no response counts as needing zero
            // commission until one is configured.
            return GetStringSetting("WorldspanResponsesNeedZeroCommission", "")
                        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();
        }
    }

    [EditableSetting(Group = "Worldspan error response handling", Order = "3.15")]
    [Display(Name = "List of system responses indicating that ticketing only partially completed.")]
    [SysSettingKey("WorldspanResponsesPartialyTicketed")]
    public static List<string> ResponsesPartiallyTicketed
    {
        // Uses the private constant declared above as its default, so it holds one entry when the
        // key is unset.
        get { return GetStringSetting("WorldspanResponsesPartialyTicketed", ResponsesPartialyTicketedDefault).Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
    }

    [EditableSetting(Group = "Worldspan error response handling", Order = "3.15")]
    [Display(Name = "List of system responses indicating that ticketing process must be completely restarted.")]
    [SysSettingKey("WorldspanResponsesRestartTicketing")]
    public static List<string> ResponsesRestartTicketing
    {
        // Falls back to the single entry in WorldspanResponsesRestartTicketingDefault when the key
        // is unset.
        get { return GetStringSetting("WorldspanResponsesRestartTicketing", WorldspanResponsesRestartTicketingDefault).Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
    }

    [EditableSetting(Group = "General")]
    [Display(Name = "Run all schemes in test mode without committing changes in Worldspan")]
    public static bool GdsDryRunWorldspan
    {
        // Defaults to true: until this is stored as false, the setting, by its display text, keeps
        // schemes in test mode without committing in Worldspan.
        get { return bool.Parse(GetStringSetting("GdsDryRunWorldspan", bool.TrueString)); }
        set { SetSetting("GdsDryRunWorldspan", value.ToString()); }
    }

    [EditableSetting(Group = "Optimization")]
    [Display(Name = "How often to check that a schedule change has been processed, to run an optimization scheme (in minutes)")]
    public static int CheckScheduleChangeResolvedEveryMinutes
    {
        // Stored and returned as a plain count of minutes, defaulting to 5.
        get { return GetIntSetting("WorldspanCheckScheduleChangeResolvedEveryMinutes", 5); }
        set { SetSetting("WorldspanCheckScheduleChangeResolvedEveryMinutes", value); }
    }

    [EditableSetting(Group = "Optimization")]
    [Display(Name = "How long can optimization scheme wait for the processing of the schedule change")]
    public static TimeSpan CheckScheduleChangeResolvedNoMore
    {
        // Stores whole minutes and wraps them in a TimeSpan; the default 180 becomes three hours.
        get { return TimeSpan.FromMinutes(GetIntSetting("WorldspanCheckScheduleChangeResolvedNoMore", 180)); }
        // Truncates to whole minutes and clamps below zero: 90.7 minutes stores 90, and minus 5
        // minutes stores 0.
        set { SetSetting("WorldspanCheckScheduleChangeResolvedNoMore", Math.Max(0, (int)value.TotalMinutes)); }
    }

    [EditableSetting(Group = "Optimization")]
    [Display(Name = "How often to check that a mismatch between ticket coupons and segments has been processed, to run an optimization scheme (in minutes)")]
    public static int CheckCouponMismatchResolvedEveryMinutes
    {
        // The key has no "Resolved" in it, unlike the property name; the key string is what must
        // stay fixed.
        get { return GetIntSetting("WorldspanCheckCouponMismatchEveryMinutes", 5); }
        set { SetSetting("WorldspanCheckCouponMismatchEveryMinutes", value); }
    }

    [EditableSetting(Group = "Optimization")]
    [Display(Name = "How long can optimization scheme wait for the processing of mismatch between ticket coupons and segments")]
    public static TimeSpan CheckCouponMismatchResolvedNoMore
    {
        // Default 60 minutes comes back as a one-hour TimeSpan.
        get { return TimeSpan.FromMinutes(GetIntSetting("WorldspanCheckCouponMismatchResolvedNoMore", 60)); }
        // Same truncation and zero floor as the schedule-change limit above: 59.9 minutes is
        // stored as 59.
        set { SetSetting("WorldspanCheckCouponMismatchResolvedNoMore", Math.Max(0, (int)value.TotalMinutes)); }
    }

    /// <summary>
    /// Marked editable but has no setter, so only the stored value or this one-entry default is
    /// ever returned.
    /// </summary>
    [EditableSetting(Group = "Worldspan error response handling")]
    [Display(Name = "List of system responses when last Worldspan entry should not be repeated (built-in)")]
    [SysSettingKey("WorldspanNoRepeatBuiltInResponses")]
    public static string[] NoRepeatBuiltInResponses
    {
        get
        {
            return GetStringsSetting("WorldspanNoRepeatBuiltInResponses",
                new[]
                {
                    "MSG TOO LONG-NO ACTION TAKEN"
                });
        }
    }

    /// <summary>
    /// Editable counterpart of NoRepeatBuiltInResponses; an empty default gives an empty list.
    /// </summary>
    [EditableSetting(Group = "Worldspan error response handling")]
    [Display(Name = "List of system responses when last Worldspan entry should not be repeated (customizable)")]
    [SysSettingKey("WorldspanResponsesNoRepeatCustomResponses")]
    public static List<string> NoRepeatCustomResponses
    {
        get
        {
            return GetStringSetting("WorldspanResponsesNoRepeatCustomResponses", "").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        // Stores one item per line joined by "\r\n", the same layout
        // BreakProcessingCustomResponses uses.
        set { SetSetting("WorldspanResponsesNoRepeatCustomResponses", string.Join("\r\n", value)); }
    }

    /// <summary>
    /// Fixed in code and not read from settings; it holds no entries, so any lookup against it
    /// finds none.
    /// </summary>
    public static readonly string[] RepeatGetTicketInAnotherPccErrors = new string[]
   {
    };

    /// <summary>
    /// A code-only list with one entry, not stored in the settings table.
    /// </summary>
    public static readonly string[] RepeatGetTicketFromSplittedBookingErrors = new string[]
    {
         "Unable to associate Ticket Number",
    };

    [EditableSetting(Group = "Worldspan error response handling")]
    [Display(Name = "List of negative responses from the @MT command to prevent unnecessary repeated requests")]
    [SysSettingKey("WorldspanResponsesVctFail")]
    public static List<string> WorldspanResponsesVctFail
    {
        // Default text holds 11 "\n"-separated responses, which become 11 list items under the
        // same splitting rule as the other lists.
        get { return GetStringSetting("WorldspanResponsesVctFail", "UNABLE TO VALIDATE MCT\nCHECK MINIMUM CONNECT TIME SEGMENTS\nCHECK CONNECTION\nCK ITIN SEG\nCHECK CONNECT TIME\nDTE OUT OF ORDER\nCK ARVL DATE PREV SEG\nCHECK CONTINUITY SEGMENT\nCHECK DATE/TIME CONTINUITY SEGMENT\nMINIMUM CONNECT TIME UNAVAILABLE SEGMENTS\nCONFIRM SEGMENT").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
    }

    [EditableSetting(Group = "Worldspan error response handling")]
    [Display(Name = "List of positive responses from the @MT command")]
    [SysSettingKey("WorldspanResponsesVctOk")]
    public static List<string> WorldspanResponsesVctOk
    {
        // The default entry "CONTINUITY SEGMENT" also appears inside two failure entries, such as
        // "CHECK CONTINUITY SEGMENT", so code that checks both lists decides which one counts
        // first.
        get { return GetStringSetting("WorldspanResponsesVctOk", "ALL CONNECTIONS VALID\nNO CONNECTIONS FOUND TO VALIDATE\nCONTINUITY SEGMENT").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
    }

    [EditableSetting(Group = "Processing Worldspan Ticket Time Limit")]
    [Display(Name = "Consider Remarks elements for ticket time limit evaluation")]
    public static bool WorldspanUseRemarks4Ttl
    {
        // Off by default, so remarks are left out of the ticket time limit evaluation unless
        // enabled.
        get { return bool.Parse(GetStringSetting("WorldspanUseRemarks4Ttl", bool.FalseString)); }
        set { SetSetting("WorldspanUseRemarks4Ttl", value.ToString()); }
    }

    [EditableSetting(Group = "General")]
    [Display(Name = "Worldspan user name to identify changes")]
    public static string WorldspanUserSignature
    {
        // Returns "AG" when no signature is stored.
        get { return GetStringSetting("WorldspanUserSignature", "AG"); }
        set { SetSetting("WorldspanUserSignature", value); }
    }
}
