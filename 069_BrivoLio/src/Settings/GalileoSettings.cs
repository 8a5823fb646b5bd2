using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using BrivoLio.Attributes;
using BelbeRix;
using EVDEFEN.I18n;

namespace BrivoLio.Settings;

[AuthorizeSetting(ApplicationUserRoleEnum.GalileoManager)]
public class GalileoSettings : SettingsBaseT<SysSetting>
{
    /// <summary>
    /// Built-in list of system responses to repeat call after set period of time.
    /// </summary>
    private static readonly string[] _toRepeatWithDelayBuiltInResponses =
    {
        "FARES SYSTEM TEMPORARILY UNAVAILABLE",
        "SYSTEM ERROR"
    };

    /// <summary>
    /// List of system responses when last Galileo entry should not be repeated.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling")]
    [Display(Name = "List of system responses when last Galileo entry should not be repeated (built-in)")]
    [SysSettingKey("GalileoNoRepeatBuiltInResponses")]
    public static string[] NoRepeatBuiltInResponses { get; } = GetStringsSetting("GalileoNoRepeatBuiltInResponses",
        new []
        {
            "Agent has no privilege to perform Emulation",
            "BOOKING CLASS/PREFERENCE NOT AVAIL CHECK AVAILABILITY",
            "DUPLICATE SSRS MUST BE COMBINED",
            "ERB-FORM OF PAYMENT NOT ACCEPTED BY THIS AIRLINE",
            "ERR: INCOMPLETE AAT-",
            "ERB-UNABLE TO ISSUE EMDA - INVALID ETKT COUPON STATUS",
            "FLIGHT NOT FOUND - CHECK AVAILABILITY",
            "INVALID ACCOUNT - GALILEO",
            "INVALID INPUT",
            "MUST CANCEL ALL SEGMENTS IN MARRIAGE AND REBOOK",
            "NEED TICKETING INFORMATION/MODIFY BOOKING",
            "NO PLATING CARRIER FOUND-",
            "NOT AUTHORIZED",
            "REVALIDATION TRANSACTION NOT SUPPORTED",
            "TICKET NUMBER NOT FOUND",
            "UNABLE - CLASS DOES NOT EXIST FOR THIS FLIGHT",
            "UNABLE - DUPLICATE SEGMENT",
            "UNABLE - FLIGHT ALREADY DEPARTED",
            "UNABLE - MARKET CONNECTION UNAVAILABLE",
            "UNABLE TO CANCEL - FILED FARE TICKETED",
            "UNABLE TO CHANGE SEGMENT",
            "UNABLE TO PROCESS",
            "UNABLE TO USE PRIV FARE/FARE BASIS CODE ON SAME SEG",
            "VERIFY INPUT",
            "VERIFY PASSENGER DESCRIPTION AND DISCOUNT CODE",
            "*0 AVAIL/WL CLOSED*",
            "*0 AVAIL/WL OPEN*"
        });

    /// <summary>
    /// Galileo responses to try read ticket from another PCC.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling")]
    [Display(Name = "Galileo responses to try read ticket from another PCC.")]
    [SysSettingKey("GalileoRepeatGetTicketInAnotherPccErrors")]
    public static string[] RepeatGetTicketInAnotherPccErrors { get => GetStringsSetting("GalileoRepeatGetTicketInAnotherPccErrors",
            new[]
            {
                "NO AGREEMENT EXISTS FOR AGENCY", 
                "NOT AUTHORIZED", 
                "UNABLE TO PROCESS NO AGENCY AGREEMENT"
            });
    }

    /// <summary>
    /// Galileo responses to try to get ticket using split PNR.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling")]
    [Display(Name = "Galileo responses to try to get ticket using split PNR.")]
    [SysSettingKey("GalileoRepeatGetTicketFromSplitBookingErrors")]
    public static string[] RepeatGetTicketFromSplittedBookingErrors { get => GetStringsSetting("GalileoRepeatGetTicketFromSplitBookingErrors", new []{"Unable to associate Ticket Number" });
    }

    /// <summary>
    /// Galileo responses to reopen PNR.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling")]
    [Display(Name = "Galileo responses to reopen PNR.")]
    [SysSettingKey("GalileoReopenPnrBuiltinResponses")]
    public static string[] ReopenPnrBuiltinResponses
    {
        // The default holds one response. Its exact text must match what the host returns for this
        // list to take effect.
        get => GetStringsSetting("GalileoReopenPnrBuiltinResponses", new[] { "IGNORE AND RE-ENTER" });
    }

    /// <summary>
    /// Responses after which PNR is ignored and processing is resumed after set period of time.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling")]
    [Display(Name = "List of system responses after which PNR is ignored<br>and processing is resumed after set period of time", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
    [SysSettingKey("GalileoBreakProcessingBuiltInResponses")]
    public static string[] BreakProcessingBuiltInResponses { get; } = GetStringsSetting("GalileoBreakProcessingBuiltInResponses",
        new[]
        {
            "NO FARE FOUND FOR CLASS OF SERVICE BOOKED",
            "UNABLE TO PRICE AS BOOKED OR BY LOW FARE FINDER",
            "DUTY CODE NOT AUTHORISED FOR TERMINAL",
            " NOT PERMITTED ",
            "NO PREVIOUS OR ORIGINAL REQUEST",
            "RESTRICTED",
            "UNDEFINED ERROR",
            "UNA PROC REBOOK-ORIGINAL CLASS SAVED",
            "Unknown error code =",
            "UNA PROC-DISPLAY ITINERARY-SEGS MAY BE LOST",
            "SYSTEM UNABLE TO PROCESS - SEE>INFO ETKT ERR R-Z"
        });

    /// <summary>
    /// List of system responses when last Galileo entry should be repeated after set period of time.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling")]
    [Display(Name = "List of system responses when last Galileo entry should be repeated after set period of time", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
    [SysSettingKey("GalileoToRepeatWithDelayBuiltInResponses")]
    public static string[] ToRepeatWithDelayBuiltInResponses
        => GetStringsSetting("GalileoToRepeatWithDelayBuiltInResponses", _toRepeatWithDelayBuiltInResponses);

    /// <summary>
    /// How long to wait between attempts to call a system after receiving a response from resource lock.
    /// Unit is seconds
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling", IsChild = true)]
    [Display(ResourceType = typeof(GlobalStrings), Name = "SettingNames_TravelportResponsesRepeatInterval")]
    public static int GalileoResponsesRepeatInterval
    {
        // Value is in seconds and defaults to 10. The setter clamps zero and negative values to 1,
        // so a stored interval of zero or below can come only from outside this setter, for
        // example a direct edit of the stored value.
        get => GetIntSetting("GalileoResponsesRepeatInterval", 10);
        set
        {
            // A non-positive wait would repeat the call with no pause, so it is raised to 1
            // second, for example -5 or 0 is stored as "1".
            if (value <= 0)
                value = 1;
            SetSetting("GalileoResponsesRepeatInterval", value.ToString());
        }
    }

    /// <summary>
    /// List of positive responses from the @MT command.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling")]
    [Display(Name = "List of positive responses from the @MT command")]
    [SysSettingKey("GalileoResponsesVctOk")]
    public static List<string> GalileoResponsesVctOk => GetStringSetting("GalileoResponsesVctOk", "ALL CONNECTIONS VALID\nNO CONNECTIONS FOUND TO VALIDATE FOR SPECIFIED SEGMENTS")
            .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();


    /// <summary>
    /// List of negative responses from the @MT command to prevent unnecessary repeated requests.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling")]
    [Display(Name = "List of negative responses from the @MT command to prevent unnecessary repeated requests")]
    [SysSettingKey("GalileoResponsesVctFail")]
    public static List<string> GalileoResponsesVctFail => GetStringSetting("GalileoResponsesVctFail",
        "CK ITIN SEG\n" +
        "CHECK CONNECT TIME\n" +
        "DTE OUT OF ORDER\n" +
        "CK ARVL DATE PREV SEG\n" +
        "CHECK CONTINUITY SEGMENT\n" +
        "CHECK DATE/TIME CONTINUITY SEGMENT\n" +
        "CHECK MINIMUM CONNECT TIME SEGMENTS\n" +
        "MINIMUM CONNECT TIME UNAVAILABLE SEGMENTS\n" +
        "CONFIRM SEGMENT\n" +
        "CHECK CONNECTION")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    /// <summary>
    /// Response from system when issuing Ticketing Carrier should be changed.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling")]
    [Display(ResourceType = typeof(GlobalStrings), Name = "SettingNames_TravelportResponsesNeedChangeIssuingCarrier")]
    [SysSettingKey("GalileoResponsesNeedChangeIssuingCarrier")]
    public static List<string> ResponsesNeedChangeIssuingCarrier => GetStringSetting("GalileoResponsesNeedChangeIssuingCarrier", "SELECT VALID TICKETING CARRIER")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    /// <summary>
    /// Response from system when payment method doesn't have enough funds.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling")]
    [Display(ResourceType = typeof(GlobalStrings), Name = "SettingNames_TravelportResponsesInsufficientFundsOnCard")]
    [SysSettingKey("GalileoResponsesInsufficientFundsOnCard")]
    public static List<string> ResponsesInsufficientFundsOnCard => GetStringSetting("GalileoResponsesInsufficientFundsOnCard", "")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    /// <summary>
    /// Response from system when FOP should be changed.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling")]
    [Display(ResourceType = typeof(GlobalStrings), Name = "SettingNames_TravelportResponsesWrongFOP")]
    [SysSettingKey("GalileoResponsesWrongFOP")]
    public static List<string> ResponsesWrongFOP => GetStringSetting("GalileoResponsesWrongFOP", "Code:4604\nFORM OF PAYMENT REQUIRED\nERB-FORM OF PAYMENT NOT ACCEPTED BY THIS AIRLINE\nFOP SELECTED NOT AUTHORIZED FOR CARRIER")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    /// <summary>
    /// Response from system when Secure Flight Information should be provided.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling", Order = "3.14")]
    [Display(ResourceType = typeof(GlobalStrings), Name = "SettingNames_TravelportResponsesNeedSecureFlightInfo")]
    [SysSettingKey("GalileoResponsesNeedSecureFlightInfo")]
    public static List<string> ResponsesNeedSecureFlightInfo => GetStringSetting("GalileoResponsesNeedSecureFlightInfo", "ENSURE NAME DOB AND GENDER EXIST IN SSR DOCS")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    /// <summary>
    /// List of system responses indicating the need to use Zero Commission
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling", Order = "3.14")]
    [Display(Name = "List of system responses indicating the need to use Zero Commission")]
    [SysSettingKey("GalileoResponsesNeedZeroCommission")]
    public static List<string> ResponsesNeedZeroCommission => GetStringSetting(
        "GalileoResponsesNeedZeroCommission", "")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    /// <summary>
    /// List of system responses indicating the need of re-pricing
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling")]
    [Display(Name = "List of system responses indicating the need of re-pricing")]
    [SysSettingKey("GalileoResponsesUpdatePricing")]
    public static List<string> ResponsesUpdatePricing => GetStringSetting("GalileoResponsesUpdatePricing",
        "UNA PROC-PAST TKTG DATE\n" +
        "PURCHASE TICKETING REQUIREMENTS NOT MET\n" +
        "UNABLE TO PROCESS-WILL CAUSE REPRICING")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    /// <summary>
    /// List of system responses indicating that ticketing only partially completed.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling", Order = "3.15")]
    [Display(Name = "List of system responses indicating that ticketing only partially completed.")]
    [SysSettingKey("GalileoResponsesPartialyTicketed")]
    public static List<string> ResponsesPartialyTicketed => GetStringSetting("GalileoResponsesPartialyTicketed", ResponsesPartialyTicketedDefault)
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();
    /// <summary>
    /// Kept as a named constant so the default for the partially-ticketed list can be referred to
    /// separately from the stored value. The getter splits it the same way as a stored value, so
    /// one default line yields a one-item list.
    /// </summary>
    private const string ResponsesPartialyTicketedDefault = "RETRY ENTRY WITH NAME SELECT";

    /// <summary>
    /// List of system responses indicating that ticketing process must be completely restarted.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling", Order = "3.15")]
    [Display(Name = "List of system responses indicating that ticketing process must be completely restarted.")]
    [SysSettingKey("GalileoResponsesRestartTicketing")]
    public static List<string> GalileoResponsesRestartTicketing => GetStringSetting("GalileoResponsesRestartTicketing", "")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).Union(GalileoResponsesRestartTicketingDefault.Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries)).ToList();
    /// <summary>
    /// Unlike the other response lists, these built-in entries are always added on top of whatever
    /// the stored setting holds, so an administrator can extend this list but never remove them.
    /// Union also drops exact duplicates, so an entry repeated in the setting appears only once.
    /// </summary>
    private const string GalileoResponsesRestartTicketingDefault = "Out of nexus processors to handle request\nIGNORE AND RETRIEVE BOOKING FILE\nThe Provider reservation is being modified externally. Please Air Ticket later.";

    /// <summary>
    /// List of system responses indicating that ticketing process should try to use Auth Code.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling", Order = "3.15")]
    [Display(Name = "List of system responses indicating that ticketing process should try to use Auth Code.")]
    [SysSettingKey("GalileoResponsesTryCreditCardAuthCode")]
    public static string[] ResponsesTryCreditCardAuthCode => GetStringSetting("GalileoResponsesTryCreditCardAuthCode", "REFUSE CREDIT")
                .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries);

    /// <summary>
    /// List of system responses indicating itinerary problem.
    /// </summary>
    [EditableSetting(Group = "Galileo error response handling", Order = "3.16")]
    [Display(Name = "List of system responses indicating itinerary problem.")]
    [SysSettingKey("GalileoResponsesItineraryProblem")]
    public static string[] ResponsesItineraryProblem => GetStringSetting("GalileoResponsesItineraryProblem", "")
                .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries);

    /// <summary>
    /// Use account codes filter set to determine which bookings should be processed by this carrier.
    /// </summary>
    [EditableSetting(Group = "General")]
    [Display(Name = "Use account code filter set for carrier")]
    public static bool UseAccountCodesFilter
    {
        // bool.Parse accepts only "True" or "False" (case-insensitive, surrounding whitespace
        // allowed). Any other stored text throws instead of falling back to the default. The
        // setter writes bool.ToString, so values it stores always parse.
        get => bool.Parse(GetStringSetting("UseAccountCodesFilterGalileo", bool.FalseString));
        set => SetSetting("UseAccountCodesFilterGalileo", value.ToString());
    }

    /// <summary>
    /// Use corporate codes filter set to determine which bookings should be processed by this carrier.
    /// </summary>
    [EditableSetting(Group = "General")]
    [Display(Name = "Use corporate code filter set for carrier")]
    public static bool UseCorporateCodesFilter
    {
        get => bool.Parse(GetStringSetting("UseCorporateCodesFilterGalileo", bool.FalseString));
        set => SetSetting("UseCorporateCodesFilterGalileo", value.ToString());
    }

    /// <summary>
    /// Run all schemes in test mode without committing changes in Galileo
    /// </summary>
    [EditableSetting(Group = "General")]
    [Display(Name = "Run all schemes in test mode without committing changes in Galileo")]
    public static bool GdsDryRunGalileo
    {
        // Defaults to true, so until this is switched off every scheme runs without committing
        // changes.
        get => bool.Parse(GetStringSetting("GdsDryRunGalileo", bool.TrueString));
        set => SetSetting("GdsDryRunGalileo", value.ToString());
    }

    /// <summary>
    /// User name identifying user to distinguish who changed record
    /// </summary>
    [EditableSetting(Group = "General")]
    [Display(Name = "Galileo user name to identify changes")]
    public static string GalileoUserSignature
    {
        // The default signature is "AG". The setter stores the value unchanged, with no check for
        // empty input.
        get => GetStringSetting("GalileoUserSignature", "AG");
        set => SetSetting("GalileoUserSignature", value);
    }

    /// <summary>
    /// How many Galileo sessions could be used within one host simultaneously.
    /// </summary>
    [EditableSetting(Group = "General")]
    [Display(Name = "Maximum number of Galileo sessions to be used")]
    public static int GalileoMaxGdsSessionCount
    {
        // Default of 50 sessions per host. The setter applies no lower bound, so zero or negative
        // values are stored as given.
        get => GetIntSetting("GalileoMaxGdsSessionCount", 50);
        set => SetSetting("GalileoMaxGdsSessionCount", value);
    }

    /// <summary>
    /// How many Galileo processors are allowed per each host machine.
    /// </summary>
    [EditableSetting(Group = "General")]
    [Display(Name = "Processor limits per host for Galileo schemes.")]
    public static HostWorkersMaxLimit[] HostWorkersLimits
    {
        // The JSON setting has no default. When the stored value deserializes to null, an empty
        // array is returned, so callers always receive a non-null array.
        get => JsonHelper.JsonToObject<HostWorkersMaxLimit[]>(GetStringSetting("GalileoHostWorkersLimits")) ?? Array.Empty<HostWorkersMaxLimit>();
        set => SetSetting("GalileoHostWorkersLimits", JsonHelper.ObjectToJson(value));
    }

    /// <summary>
    /// How many brand levels could be used for automated brand selection.
    /// </summary>
    [EditableSetting(Group = "General")]
    [Display(Name = "Maximum number of brand levels for automatic brand selection")]
    public static int MaxBrandTierLookupNumber
    {
        // Default of 10 brand levels. The setter stores the value unchanged, including zero or
        // negative values.
        get => GetIntSetting("GalileoMaxBrandTierLookupNumber", 10);
        set => SetSetting("GalileoMaxBrandTierLookupNumber", value);
    }

    /// <summary>
    /// Remark type used to identify Refund Rule planes
    /// </summary>
    [EditableSetting(Group = "General"
        , Constraints = "General, Historical, Confidential")]
    [Display(Name = "Remark type for refund rulesets")]
    public static string RemarkTypeForRefundRules
    {
        get
        {
            // The default is "General". The Constraints on the attribute list General, Historical
            // and Confidential, but this setter stores any string it is given.
            var rmk = GetStringSetting("GalileoRemarkTypeForRefundRules", "General");
            return rmk;
        }
        set
        {
            SetSetting("GalileoRemarkTypeForRefundRules", value);
        }
    }

    /// <summary>
    /// List of country codes in which domestic flights of infants are carried out without tickets
    /// </summary>
    [EditableSetting(Group = "Optimization")]
    [Display(Name = "List of country codes in which domestic flights of infants are carried out without tickets")]
    public static string[] DomesticFlightsOfInfantsWithoutTicketsCountryCodes 
    { 
        get 
        {
            // The default is "US". An explicitly stored empty or whitespace value gives an empty
            // array rather than falling back to the default.
            var countryCodes = GetStringSetting("GalileoInfNoTicketCountries", "US");
            return string.IsNullOrWhiteSpace(countryCodes) 
                ? Array.Empty<string>() 
                : countryCodes.Split(_allSplitters, StringSplitOptions.RemoveEmptyEntries);
        }
        [param: AllowNull]
        set 
        {
            // Null and empty arrays are both stored as an empty string, which the getter turns
            // back into an empty array. Non-empty arrays are joined with ", " so they split again
            // on _allSplitters.
            if (value == null || value.Length == 0)
                SetSetting("GalileoInfNoTicketCountries", string.Empty);
            else 
                SetSetting("GalileoInfNoTicketCountries", string.Join(", ", value));
        } 
    }

    /// <summary>
    /// How long to wait, in minutes, for a PNR being modified externally to be released
    /// </summary>
    [EditableSetting(Group = "General")]
    [Display(Name = "PNR release wait timeout", Description = "How long to wait for the PNR to become available when the GDS responds with 'THIS BF IS CURRENTLY IN USE'.")]
    public static TimeSpan BusyMarkerObeyPeriod
    {
        // Default of 20 minutes of waiting in total, while the check below repeats every 5 minutes
        // by default, which gives about four checks before giving up.
        get => TimeSpan.FromMinutes(GetIntSetting("GalileoBusyMarkerObeyPeriod", 20));
        // Same storage rule as the other TimeSpan settings: whole minutes are kept and the value
        // is floored at 0, so a wait of 2.5 minutes is stored as 2.
        set => SetSetting("GalileoBusyMarkerObeyPeriod", Math.Max(0, (int)value.TotalMinutes));
    }

    /// <summary>
    /// How often, in minutes, to repeat the check whether a PNR being modified externally has been released
    /// </summary>
    [EditableSetting(Group = "General")]
    [Display(Name = "PNR release check interval", Description = "How often to retry checking if the PNR has been released after receiving 'THIS BF IS CURRENTLY IN USE'.")]
    public static TimeSpan BusyMarkerRepeatInterval
    {
        // With the defaults, the 5 minute check interval fits four times into the 20 minute wait
        // period.
        get => TimeSpan.FromMinutes(GetIntSetting("GalileoBusyMarkerRepeatInterval", 5));
        set => SetSetting("GalileoBusyMarkerRepeatInterval", Math.Max(0, (int)value.TotalMinutes));
    }

    /// <summary>
    /// Flag indicates that Remark elements should be considered during time limit evaluation
    /// </summary>
    [EditableSetting(Group = "Processing Galileo Ticket Time Limit")]
    [Display(Name = "Consider Remarks elements for ticket time limit evaluation")]
    public static bool UseRemarks4Ttl
    {
        get => bool.Parse(GetStringSetting("GalileoUseRemarks4Ttl", bool.FalseString));
        set => SetSetting("GalileoUseRemarks4Ttl", value.ToString());
    }

    /// <summary>
    /// Flag indicates that TAU/TAW elements should be considered during time limit evaluation
    /// </summary>
    [EditableSetting(Group = "Processing Galileo Ticket Time Limit")]
    [Display(Name = "Consider TAU/TAW elements for ticket time limit evaluation")]
    public static bool UseTau4Ttl
    {
        get => bool.Parse(GetStringSetting("GalileoUseTau4Ttl", bool.FalseString));
        set => SetSetting("GalileoUseTau4Ttl", value.ToString());
    }

    /// <summary>
    /// Flag indicates that FFx commands response should be considered during time limit evaluation
    /// </summary>
    [EditableSetting(Group = "Processing Galileo Ticket Time Limit")]
    [Display(Name = "Consider FFx commands responses for ticket time limit evaluation")]
    public static bool UseFfn4Ttl
    {
        // Unlike the remark and TAU/TAW flags, this one defaults to true, so FFx responses are
        // used for time limit evaluation unless they are turned off.
        get => bool.Parse(GetStringSetting("GalileoUseFfn4Ttl", bool.TrueString));
        set => SetSetting("GalileoUseFfn4Ttl", value.ToString());
    }

    /// <summary>
    /// List of segment status codes that define normal state
    /// </summary>
    [EditableSetting(Group = "Optimization")]
    [Display(Name = "List of segment status codes that define normal state")]
    [SysSettingKey("GalileoOkSegmentStatuses")]
    public static string OkSegmentStatusesString
    {
        get => GetStringSetting("GalileoOkSegmentStatuses", "HK");
        set
        {
            // Whitespace-only input is stored as an empty string, so OkSegmentStatuses returns an
            // empty array rather than the "HK" default.
            if (string.IsNullOrWhiteSpace(value)) 
                value = string.Empty;
            SetSetting("GalileoOkSegmentStatuses", value);
        }
    }

    /// <summary>
    /// Derived array form of OkSegmentStatusesString. A blank string gives an empty array.
    /// Otherwise the value is split on _instringSplitters, so the default "HK" gives ["HK"].
    /// </summary>
    public static string[] OkSegmentStatuses
    {
        get
        {
            var setting = OkSegmentStatusesString;
            return string.IsNullOrWhiteSpace(setting) 
                ? Array.Empty<string>() 
                : setting.SplitToArray(_instringSplitters);
        }
    }

    /// <summary>
    /// How often to check (in minutes) that a schedule change has been processed, to run an optimization scheme
    /// </summary>
    [EditableSetting(Group = "Optimization")]
    [Display(Name = "How often to check that a schedule change has been processed, to run an optimization scheme (in minutes)")]
    public static int CheckScheduleChangeResolvedEveryMinutes
    {
        // Interval in plain minutes as an int, defaulting to 5. Unlike the TimeSpan settings, the
        // setter does not clamp negative values.
        get => GetIntSetting("GalileoCheckScheduleChangeResolvedEveryMinutes", 5);
        set => SetSetting("GalileoCheckScheduleChangeResolvedEveryMinutes", value);
    }

    /// <summary>
    /// How long can optimization scheme wait for the processing of the schedule change
    /// </summary>
    [EditableSetting(Group = "Optimization")]
    [Display(Name = "How long can optimization scheme wait for the processing of the schedule change")]
    public static TimeSpan CheckScheduleChangeResolvedNoMore
    {
        // Stored as whole minutes. The default of 180 minutes gives a 3 hour wait.
        get => TimeSpan.FromMinutes(GetIntSetting("GalileoCheckScheduleChangeResolvedNoMore", 180));
        // Fractional minutes are truncated and negative spans are stored as 0, so 90.9 minutes is
        // stored as 90 and -5 minutes as 0.
        set => SetSetting("GalileoCheckScheduleChangeResolvedNoMore", Math.Max(0, (int)value.TotalMinutes));
    }

    /// <summary>
    /// How often to check (in minutes) that a mismatch between ticket coupons and segments has been processed, to run an optimization scheme
    /// </summary>
    [EditableSetting(Group = "Optimization")]
    [Display(Name = "How often to check that a mismatch between ticket coupons and segments has been processed, to run an optimization scheme (in minutes)")]
    public static int CheckCouponMismatchResolvedEveryMinutes
    {
        // Stored under the key "GalileoCheckCouponMismatchEveryMinutes", which does not match the
        // property name. Any renaming must keep this exact key so existing stored values are still
        // read.
        get => GetIntSetting("GalileoCheckCouponMismatchEveryMinutes", 5);
        set => SetSetting("GalileoCheckCouponMismatchEveryMinutes", value);
    }

    /// <summary>
    /// How long can optimization scheme wait for the processing of mismatch between ticket coupons and segments
    /// </summary>
    [EditableSetting(Group = "Optimization")]
    [Display(Name = "How long can optimization scheme wait for the processing of mismatch between ticket coupons and segments")]
    public static TimeSpan CheckCouponMismatchResolvedNoMore
    {
        // The default of 18600 minutes is 310 hours, which is 12 days and 22 hours, far longer
        // than the 180 minute default used for schedule changes.
        get => TimeSpan.FromMinutes(GetIntSetting("GalileoCheckCouponMismatchResolvedNoMore", 18600));
        set => SetSetting("GalileoCheckCouponMismatchResolvedNoMore", Math.Max(0, (int)value.TotalMinutes));
    }

    /// <summary>
    /// List of errors after which search for a lower price is not performed for some time
    /// </summary>
    [EditableSetting(Group = "Optimization")]
    [Display(Name = "Temporarily disable search for a lower price after the following errors:")]
    [SysSettingKey("GalileoBanOptimizationErrors")]
    public static string[] BanOptimizationErrors
    {
        // Entries are split on _multilineSplitters with empty entries removed, so a blank stored
        // value gives an empty array and nothing triggers the ban.
        get => GetStringSetting("GalileoBanOptimizationErrors", "REBOOK UNSUCCESSFUL")
            .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries);
    }

    /// <summary>
    /// The duration in minutes of the temporary prohibition to search for a lower price after errors.
    /// </summary>
    [EditableSetting(Group = "Optimization")]
    [Display(Name = "The duration in minutes of the temporary prohibition to search for a lower price after errors.")]
    public static TimeSpan BanOptimizationDuration
    {
        // Default ban of 60 minutes. As with the other TimeSpan settings, the setter keeps whole
        // minutes and floors the value at 0.
        get => TimeSpan.FromMinutes(GetIntSetting("GalileoBanOptimizationDuration", 60));
        set => SetSetting("GalileoBanOptimizationDuration", Math.Max(0, (int)value.TotalMinutes));
    }

    /// <summary>
    /// List of cancelled pricing options
    /// </summary>
    public static CancelledPricingOptionEnum? CancelledPricingOptions
    {
        get
        {
            // None is the stored default and is reported as null, so callers cannot tell an
            // explicit None apart from an unset value.
            var ret = GetEnumSetting<CancelledPricingOptionEnum>("GdsCancelledPricingOptionsGalileo", CancelledPricingOptionEnum.None);
            return (ret == CancelledPricingOptionEnum.None
                ? null
                : ret);
        }
        // A null value is written as an empty string, because ToString on a null nullable enum
        // returns "". How that empty string reads back depends on GetEnumSetting.
        set => SetSetting("GdsCancelledPricingOptionsGalileo", value.ToString());
    }
}
