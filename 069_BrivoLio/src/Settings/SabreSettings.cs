/*
 * Stores the GDS integration's runtime options as static properties over the inherited
 * SettingsBaseT<SysSetting> store. Most getters read a keyed value through inherited helpers,
 * passing a default, and most setters write the value back after turning bools, TimeSpans, arrays
 * and JSON into text or ints. The private static arrays at the top are the built-in response
 * catalogs. The list properties pass these arrays as defaults, grouped by the reaction named in
 * each region header. The typed reaction, ban and postpone arrays also have read-only string
 * projections with editor attributes, while the typed properties carry the storage keys.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using BrivoLio.Attributes;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.I18n;

namespace BrivoLio.Settings;

/// <summary>
/// The attribute attaches the SabreManager role value to the whole class. Every member below is
/// static, so all reads and writes go through the inherited store and the class holds no instance
/// state.
/// </summary>
[AuthorizeSetting(ApplicationUserRoleEnum.SabreManager)]
public class SabreSettings : SettingsBaseT<SysSetting>
{
    #region Defaults

    /// <summary>
    /// Only the hours and minutes of this value survive. SabreTTLTimeForPQ formats it with hh\:mm,
    /// which gives 23:59, and that parses back as 23:59:00, so the 59 seconds never reach the
    /// stored default.
    /// </summary>
    private static readonly TimeSpan _endOfDay = new (23, 59, 59);

    #region GDS SYSTEM RESPONSES TO PROCESS

    #region after which the GDS entry is to be considered erroneous

    /// <summary>
    /// Default for NoBookingBuiltInResponses. Each entry is kept in the exact letter case it is
    /// written in, and the list holds a mixed-case locator message as well as an upper-case one.
    /// </summary>
    private static readonly string[] _noBookingBuiltInResponses = ["PNR not found", "PNR Locator error", "PNR LOCATOR NOT VALID"];

    #endregion

    #region after which the PNR should be considered as non-processable

    /// <summary>
    /// Default for ToStopFurtherProcessingBuiltInResponses. DISPLAY ENTRY MUST BE MADE BY PSEUDO
    /// CITY OF ORIGINAL is also in the warning-log list and the other-PCC list, so removing it here
    /// leaves those two lists unchanged. Each catalog is edited independently.
    /// </summary>
    private static readonly string[] _toStopFurtherProcessingBuiltInResponses = 
    [
        "TICKET/DOCUMENT NOT FOUND IN AIRLINE DATABASE",
        "DISPLAY ENTRY MUST BE MADE BY PSEUDO CITY OF ORIGINAL",
        "PNR Connector unknown",
        "DISPLAYING PNR YOU DO NOT OWN",
        "PNR Restricted",
        "SECURED PNR",
    ];

    #endregion

    #region after which the PNR should be temporarily postponed till next resuming

    /// <summary>
    /// Default for BreakProcessingBuiltInResponses. The EbxmlMessage entry is also a postpone entry
    /// with 120 seconds. FORMAT, CHECK SEGMENT NUMBER does not contain the no-repeat fragment
    /// "FORMAT " because a comma, not a space, follows the word.
    /// </summary>
    private static string[] _breakProcessingBuiltInResponses =
    [
        "MAX NBR COMBINATIONS EXCEEDED/USE SEGMENT SELECT",  // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.14
        "NO COMBINABLE FARES FOR CLASS USED",  // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.14
        "FORMAT, CHECK SEGMENT NUMBER",
        "UNABLE - RESTRICTED VIEWERSHIP",
        "BEYOND MAXIMUM HISTORICAL DATE",
        "NEED WP BEFORE PQ",
        "Action specified in EbxmlMessage does not exist",
    ];

    #endregion

    #region which shows that the connection is broken and should be closed silently

    /// <summary>
    /// Default for BrokenConnectionBuiltInResponses. It mixes upper-case underscore codes with a
    /// plain sentence, and each entry is stored verbatim, including its case.
    /// </summary>
    private static readonly string[] _brokenConnectionBuiltInResponses =
    [
        "USG_INVALID_SECURITY_TOKEN",
        "Invalid or Expired binary security token",
        "COMM_ERR_TIMEOUT",
    ];

    #endregion   

    #region which shows that the connection is broken and should be closed with notification email

    /// <summary>
    /// Default for TerminateConnectionBuiltInResponses. It is kept apart from the broken-connection
    /// list above, so a response can move between the silent and the notified reaction by editing
    /// only these two arrays.
    /// </summary>
    private static string[] _terminateConnectionBuiltInResponses =
    [
        "SYSTEM HOUSKPING REQUIRES AAA TO BE CLEARED",
        "CANNOT DO THIS IF ON QUEUE",
        "Agent is active on a PNR queue",
        "ITINERARY REQUIRED TO COMPLETE TRANSACTION",
    ];

    #endregion   
    
    #region retry immediately after error

    /// <summary>
    /// Default for ToRepeatWithoutErrorBuiltInResponses. Several entries, such as REENTER IF and
    /// VERIFY SPECIAL MEALS FOR, are leading fragments rather than whole messages, so whatever
    /// variable text follows them is not part of the entry.
    /// </summary>
    private static readonly string[] _toRepeatWithoutErrorBuiltInResponses =
    [
        "VERIFY SPECIAL MEALS FOR", // https://learn1.sabre.com/certified-travel-professional-ctp/canada-air-travel-basics
        "FF MILEAGE AGREEMENT EXISTS", // https://learn1.sabre.com/premium-travel-specialist/fare-rule-booking-section
        "REENTER IF", // error without explanation
        "IS TO BE VOIDED", // error when refund ticket
        "MODIFY OR END TRANSACTION",
    ];

    #endregion

    #region retry after error with limit

    /// <summary>
    /// Default for ToRepeatWithDelayBuiltInResponses. USG_AUTHENTICATION_FAILED is also a freeze
    /// entry, and ETR UNAVAILABLE - RETRY LATER is also a postpone entry. The same response text
    /// can therefore belong to more than one catalog, and which one wins is decided outside this
    /// class.
    /// </summary>
    private static readonly string[] _toRepeatWithDelayBuiltInResponses =
    [
        // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf
        "TICKETING DATABASE ERROR", // 3.21
        "ETR UNAVAILABLE - RETRY LATER", // 8.8
        
        // Errors, for which retry after delay is recommended.
        "USG_AUTHENTICATION_FAILED",
        "CERTIFICATE_VERIFY_FAILED",
        "Service provider invocation failure",
        "SYSTEM AT PEAK USE - RETRY",
    ];

    #endregion
    #region retry after error with short limit

    /// <summary>
    /// Default for ToRepeatWithLargeDelayBuiltInResponses. It holds a single element; the comment
    /// line after it inside the initializer adds nothing to the array.
    /// </summary>
    private static readonly string[] _toRepeatWithLargeDelayBuiltInResponses =
    [
        "UNABLE DUE TO PROCESSING ERROR-PLEASE RETRY", // Retrieve ERR.SWS.HOST.ERROR_IN_TEXT. Error: PRICE QUOTE FAIL - SYSTEM ERROR on service BargainFinderMax
        // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf
    ];

    #endregion

    #region do not retry

    /// <summary>
    /// Default for NoRepeatBuiltInResponses. FORMAT and INVALID carry a trailing space that is part
    /// of the entry. Short entries such as RESTRICTED also occur inside longer messages in other
    /// lists, for example UNABLE - RESTRICTED VIEWERSHIP in the break-processing list, so a
    /// containment check would hit both lists.
    /// </summary>
    private static readonly string[] _noRepeatBuiltInResponses =
    [
        "\u0087CITY\u0087",
        "ALL SEGMENTS IN MARRIED CONNECTION MUST BE INCLUDED", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 8.6
        "CK STATUS - SEG", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 8.6
        "DATA ERROR DETECTED", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 7.3
        "DISPLAY ETR TO VERIFY", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.15
        "DUPLICATE TICKETS FOUND", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.15
        "END OF DISPLAY FOR REQUESTED DATA", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.16
        "ETU NOT SUPPORTED", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.16
        "FARE BASIS NOT AVAIL", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 12.9
        "FORMAT ",  // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 12.9
        ".FRMT.",  // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 12.9
        "HX SEG STATUS NOT ALLOWED", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 8.6
        "INFANT DETAILS REQUIRED IN SSR - ENTER 3INFT", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 13.4
        "INV FLT SEG", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 7.2
        "INVALID ",  // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.21
        "ISSUE TICKETS MANUALLY", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.18
        "ITIN TOO LONG-USE SEG SELECT", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.20
        "NEED ADDRESS - USE W-", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.18
        "NO CORPORATE NEGOTIATED FARES EXIST",
        "NO FARE FOR CLASS USED", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.14
        "NO FARES/RBD/CARRIER", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.14
        "NO PUBLIC FARES VALID FOR PASSENGER TYPE", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 6.4
        "NO RULES VALID FOR PASSENGER TYPE/CLASS OF SERVICE", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 6.4
        "NO SUCH ITEM", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.23
        "NO VALID TICKETING AGREEMENTS FOUND", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.18
        "NOT AUTHORIZED TO ISSUE -",
        "NOT VALID FOR SETTLEMENT METHOD", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 5.6
        "QUEUE NAME TABLE DOES NOT EXIST", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.24
        "REMOVE POINT OF TKTG INDICATOR", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.25
        "RESTRICTED", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.25
        "RULE VALIDATION FAILED", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.26
        "SEGMENT NOT VALID FOR ELECTRONIC TRANSACTION",
        "UC SEG STATUS NOT ALLOWED", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 8.6
        "UNABLE TO AUTO TICKET - COMMISSIONS NOT COMBINABLE", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 12.15
        "UNABLE TO PROCESS", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 11.26
        "UNABLE TO ISSUE PARTIAL CONNECTION", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf last paragraph 17.2
        "UNABLE TO TICKET",
        "Unexpected request processing error", // error when run PQ
        "UTP-USE SEGMENT SELECT",
        "VERIFY NAME",
        "VOID OF AN EXCHANGE ALLOWEDONLY ON SAME DATE ISSUED", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 39.3
    ];

    #endregion

    #region log as warning but not as error

    /// <summary>
    /// Default for LogAsWarningResponses. Its two entries are upper-case sentences stored verbatim.
    /// </summary>
    private static readonly string[] _logAsWarningResponses =
    [
        "AGENCY NOT ALLOWED TO ISSUE ELECTRONIC TRANSACTIONS",
        "DISPLAY ENTRY MUST BE MADE BY PSEUDO CITY OF ORIGINAL",
    ];

    #endregion

    #region simultaneous changes responses

    /// <summary>
    /// Default for SimultaneousChangesResponses. Its one entry contains SIMULTANEOUS CHANGE, which
    /// is also a 180-second postpone entry, so this text falls into both catalogs under a
    /// containment check.
    /// </summary>
    private static readonly string[] _simultaneousChangesResponses =
    [
        "SIMULTANEOUS CHANGES TO PNR", // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 50.9
    ];

    #endregion

    #region retry ticket download from another pcc after error

    /// <summary>
    /// Default for RepeatGetTicketInAnotherPccErrors. It has the same content as
    /// _logAsWarningResponses, but the two are separate arrays read under different keys, so
    /// changing one does not change the other.
    /// </summary>
    private static readonly string[] _repeatGetTicketInAnotherPccErrors =
    [
        "AGENCY NOT ALLOWED TO ISSUE ELECTRONIC TRANSACTIONS",
        "DISPLAY ENTRY MUST BE MADE BY PSEUDO CITY OF ORIGINAL",
    ];

    #endregion

    #region retry ticket download from split pnr after error

    /// <summary>
    /// Empty default. This empty array is what GetStringsSetting receives as the default for
    /// RepeatGetTicketFromSplittedBookingErrors.
    /// </summary>
    private static readonly string[] _repeatGetTicketFromSplittedBookingErrors = [];

    #endregion

    #region ban ticket download pcc error

    /// <summary>
    /// Default for BanTicketPccErrors. Its entry begins with UNABLE TO PROCESS, which is also a
    /// no-repeat entry, so one response text can satisfy both lists under a prefix or containment
    /// check.
    /// </summary>
    private static readonly string[] _banTicketPccErrors =
    [
        "UNABLE TO PROCESS CONTACT SABRE HELP DESK",
    ];

    #endregion

    #region freeze gds error

    /// <summary>
    /// Errors list to stop processes due to unexpected state of the system.
    /// </summary>
    private static readonly GdsErrorReactionSetting[] _freezeGdsBuiltInResponses =
    [
        new ("You have reached the limit of Host TAs allocated to you", 0, null, TimeSpan.FromSeconds(60)),
        new ("Unable to connect to ICE security system", 2, TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(15)),
        new ("Sending request to the Host failed", 2, TimeSpan.FromSeconds(10), TimeSpan.FromSeconds(15)),
        new ("USG_AUTHENTICATION_FAILED", 0, null, TimeSpan.FromMinutes(5)),
        new ("Authentication failed", 0, null, TimeSpan.FromMinutes(5)),
    ];

    #endregion

    #region ban switch to PCC gds error

    /// <summary>
    /// Errors list for ban of the switch to target host with debounce and min target host time to live.
    /// </summary>
    private static readonly GdsErrorBanSetting[] _banSwitchPccResponses =
    [
        new ("NOT ALLOWED THIS CITY", TimeSpan.FromMinutes(30)),
    ];

    #endregion

    #region postpone gds error

    /// <summary>
    /// Errors list for postpone messages with min and max delays for random generator. 
    /// </summary>
    private static readonly GdsErrorPostponeSetting[] _postponeBuiltInResponses =
    [
        new ("ERR.SWS.CLIENT.VALIDATION_FAILED", postponeSeconds: 60, maxPostponeMinutes: 120),
        new ("Action specified in EbxmlMessage does not exist", postponeSeconds: 120),
        new ("ETR UNAVAILABLE - RETRY LATER", postponeSeconds: 300, maxPostponeMinutes: 60), // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf paragraph 8.8
        new ("NOT ALLOWED THIS CITY", postponeSeconds: 300),
        new ("LINK UNAVAILABLE", postponeSeconds: 60),
        new ("INVALID FLIGHT NUMBER FOR SEGMENT", postponeSeconds: 1800),
        new ("CARRIER NOT RESPONDING-RETRY LATER", postponeSeconds: 300, maxPostponeMinutes: 60),

        // simultaneous changes https://www.sabre.com/files/Ticketing_Decision_Tables.pdf
        new ("SIMULTANEOUS CHANGE", postponeSeconds: 180),
        new ("PNR MODIFICATION IN PROGRESS", postponeSeconds: 180),
        new ("PNR IGNORED AND REDISPLAYED DUE TO SIMULTANEOUS CHANGE", postponeSeconds: 180),

        new ("ASSIGN HARDCOPY PRINTER FOR ETR DOCUMENTS-USE PTR", postponeSeconds: 90, maxPostponeMinutes: 30),
    ];

    #endregion

    #endregion GDS SYSTEM RESPONSES TO PROCESS

    #endregion

    #region Properties

    [EditableSetting(Group = "General")]
    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_SabreMaxGdsSessionCount))]
    public static int SabreMaxGdsSessionCount
    {
        // The key comes from nameof, so renaming the property changes the key it reads and writes.
        // The default is 18, and the setter passes the int directly.
        get => GetIntSetting(nameof(SabreMaxGdsSessionCount), 18);
        set => SetSetting(nameof(SabreMaxGdsSessionCount), value);
    }

    [EditableSetting(Group = "General")]
    [Display(Name = "Processor limits per host for Sabre schemes.")]
    public static HostWorkersMaxLimit[] HostWorkersLimits
    {
        // Each read parses the stored JSON text into an array. When that yields null, ?? []
        // returns an empty array, so callers of this getter never receive null. Because the parse
        // runs on every access, repeated reads in a loop repeat the parse.
        get => GetStringSetting("SabreHostWorkersLimits").JsonToObject<HostWorkersMaxLimit[]>() ?? [];
        // The array is written as single-line JSON using Formatting.None, so the stored text has
        // no indentation or line breaks.
        set => SetSetting("SabreHostWorkersLimits", value.ObjectToJson(format: Newtonsoft.Json.Formatting.None));
    }

    [EditableSetting(Group = "General")]
    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_GdsDryRunSabre))]
    public static bool GdsDryRunSabre
    {
        // The flag is stored as text and read with bool.Parse, which accepts True or False in any
        // letter case with surrounding whitespace and throws FormatException for anything else.
        // The default passed is bool.TrueString.
        get => bool.Parse(GetStringSetting("GdsDryRunSabre", bool.TrueString));
        // value.ToString() writes True or False, which bool.Parse reads back unchanged, so the
        // getter and setter round-trip.
        set => SetSetting("GdsDryRunSabre", value.ToString());
    }

    [EditableSetting(Group = "General")]
    [Display(Name = "Workaround for Sabre bug with currency failure and/or PCC switching failure. For each change of PCC use a new Sabre session. Use only in agreement with the developers!")]
    public static bool UseNewSessionForChangePcc
    {
        // Same text-based bool round trip as GdsDryRunSabre, but with False as the default.
        get => bool.Parse(GetStringSetting("SabreUseNewSessionForChangePcc", bool.FalseString));
        set => SetSetting("SabreUseNewSessionForChangePcc", value.ToString());
    }

    [EditableSetting(Group = "General")]
    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_SabreUserSignature))]
    public static string SabreUserSignature
    {
        // The default signature text is ADMIN. The setter stores any string as given.
        get => GetStringSetting("SabreUserSignature", "ADMIN");
        set => SetSetting("SabreUserSignature", value);
    }

    [EditableSetting(Group = "General")]
    [Display(Name = "The maximum number of Sabre sessions that can be stored in the pool")]
    public static int SabreMaxGdsSessionInCommonPoolCount
    {
        // The key comes from nameof and the default is 10. The setter does no range check, so zero
        // or negative counts are stored as given.
        get => GetIntSetting(nameof(SabreMaxGdsSessionInCommonPoolCount), 10);
        set => SetSetting(nameof(SabreMaxGdsSessionInCommonPoolCount), value);
    }

    [EditableSetting(Group = "General")]
    [Display(Name = "Maximum time to keep Sabre session in the session pool")]
    public static TimeSpan SabreCommonPoolTTL
    {
        // The value is stored as whole minutes, and the getter rebuilds the TimeSpan from that
        // int. The default is 40 minutes.
        get => TimeSpan.FromMinutes(GetIntSetting(nameof(SabreCommonPoolTTL), 40));
        // The int cast truncates TotalMinutes toward zero, and Math.Max clamps negatives to 0. For
        // example, 90 minutes 50 seconds is stored as 90, and minus 5 minutes is stored as 0, so
        // seconds never survive a round trip.
        set => SetSetting(nameof(SabreCommonPoolTTL), Math.Max(0, (int)value.TotalMinutes));
    }
    
    [EditableSetting(Group = "General")]
    [Display(Name = "Remove invalid PQ when the new one is created")]
    public static bool RemoveIrrelevantPqs
    {
        // Text-based bool with False as the default, parsed like GdsDryRunSabre.
        get => bool.Parse(GetStringSetting("SabreRemoveIrrelevantPqs", bool.FalseString));
        set => SetSetting("SabreRemoveIrrelevantPqs", value.ToString());
    }

    /// <summary>
    /// Constraints carries General, Historical and Confidential, and the default General is one of
    /// them. The setter stores whatever string it receives without checking it against that list.
    /// </summary>
    [EditableSetting(Group = "General", Constraints = "General, Historical, Confidential")]
    [Display(Name = "Remark type for refund rulesets")]
    public static string RemarkTypeForRefundRules
    {
        get => GetStringSetting("SabreRemarkTypeForRefundRules", "General");
        set => SetSetting("SabreRemarkTypeForRefundRules", value);
    }
    
    #region ticketing time limit

    [EditableSetting(Group = "Processing Sabre Ticket Time Limit")]
    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_SabreTTLTimeForPQ))]
    public static TimeSpan SabreTTLTimeForPQ
    {
        // The value is stored as hh:mm text. The default is _endOfDay formatted to 23:59, and
        // TimeSpan.Parse reads 23:59 as 23 hours 59 minutes with zero seconds.
        get => TimeSpan.Parse(GetStringSetting("SabreTTLTimeForPQ", _endOfDay.ToString(@"hh\:mm")));
        // hh writes only the hours component, 0 to 23, and seconds are not written. For example, 1
        // day 2:30:45 is stored as 02:30 and reads back as 2:30:00.
        set => SetSetting("SabreTTLTimeForPQ", value.ToString(@"hh\:mm"));
    }

    [EditableSetting(Group = "Processing Sabre Ticket Time Limit")]
    [Display(Name = "Consider Remarks elements for ticket time limit evaluation")]
    public static bool UseRemarks4Ttl
    {
        // Text-based bool with False as the default, parsed with bool.Parse.
        get => bool.Parse(GetStringSetting("SabreUseRemarks4Ttl", bool.FalseString));
        set => SetSetting("SabreUseRemarks4Ttl", value.ToString());
    }

    #endregion ticketing time limit

    #region GDS responses

    #region after which the GDS entry is to be considered erroneous

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "Built-in responses that qualify error as broken connection")]
    [SysSettingKey("SabreBrokenConnectionBuiltInResponses")]
    public static string[] BrokenConnectionBuiltInResponses => GetStringsSetting("SabreBrokenConnectionBuiltInResponses", _brokenConnectionBuiltInResponses);
    
    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "Built-in responses that requires to close the connection")]
    [SysSettingKey("SabreTerminateConnectionBuiltInResponses")]
    public static string[] TerminateConnectionBuiltInResponses => GetStringsSetting("SabreTerminateConnectionBuiltInResponses", _terminateConnectionBuiltInResponses);

    #endregion

    #region when repeat immediately

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "List of predefined system responses when last Sabre entry should be immediately repeated", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
    [SysSettingKey("SabreBuiltInResponsesToImmediatelyRepeat")]
    public static string[] ToRepeatWithoutErrorBuiltInResponses => GetStringsSetting("SabreBuiltInResponsesToImmediatelyRepeat", _toRepeatWithoutErrorBuiltInResponses);

    #endregion

    #region when not repeat after error

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "List of predefined system responses when last Sabre entry should not be repeated", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
    [SysSettingKey("SabreResponsesNoRepeatBuiltInResponses")]
    public static string[] NoRepeatBuiltInResponses => GetStringsSetting("SabreResponsesNoRepeatBuiltInResponses", _noRepeatBuiltInResponses);

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "List of predefined system responses when last Sabre entry should be repeated", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
    [SysSettingKey("SabreBuiltInResponsesToRepeat")]
    public static string[] ToRepeatWithDelayBuiltInResponses => GetStringsSetting("SabreBuiltInResponsesToRepeat", _toRepeatWithDelayBuiltInResponses);

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "List of predefined system responses when last Sabre entry should be repeated after large delay", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
    [SysSettingKey("SabreBuiltInResponsesToRepeatWithDelay")]
    public static string[] ToRepeatWithLargeDelayBuiltInResponses => GetStringsSetting(key: "SabreBuiltInResponsesToRepeatWithDelay", _toRepeatWithLargeDelayBuiltInResponses);

    [EditableSetting(Group = "Sabre error response handling", IsChild = true)]
    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_SabreResponsesRepeats))]
    [SysSettingKey("SabreResponsesRepeats")]
    public static int SabreResponsesRepeats
    {
        // The key comes from nameof and the default is 5.
        get => GetIntSetting(nameof(SabreResponsesRepeats), 5);
        set
        {
            // Zero and negatives are both stored as 0, so -3 becomes 0. The value is written as
            // its string form, unlike the setters that pass an int directly.
            if (value <= 0) value = 0;
            SetSetting(nameof(SabreResponsesRepeats), value.ToString());
        }
    }

    [EditableSetting(Group = "Sabre error response handling", IsChild = true)]
    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_SabreResponsesRepeatInterval))]
    [SysSettingKey("SabreResponsesRepeatInterval")]
    public static int SabreResponsesRepeatInterval
    {
        // The key comes from nameof and the default is 10.
        get => GetIntSetting(nameof(SabreResponsesRepeatInterval), 10);
        set
        {
            // The lowest value this setter stores is 1, so 0 or -10 become 1 and a zero interval
            // cannot be written through this property.
            if (value <= 0) value = 1;
            SetSetting(nameof(SabreResponsesRepeatInterval), value.ToString());
        }
    }

    [EditableSetting(Group = "Sabre error response handling", IsChild = true)]
    [Display(Name = "Large repeat interval in seconds")]
    [SysSettingKey("SabreResponsesLargeRepeatInterval")]
    public static int SabreResponsesLargeRepeatInterval
    {
        // The default is 60, which the Display name gives in seconds.
        get => GetIntSetting(nameof(SabreResponsesLargeRepeatInterval), 60);
        set
        {
            // Same floor as SabreResponsesRepeatInterval: 0 or any negative number is stored as 1.
            if (value <= 0) value = 1;
            SetSetting(nameof(SabreResponsesLargeRepeatInterval), value.ToString());
        }
    }

    #endregion

    #region when to stop creating booking

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "List of predefined system responses after which PNR is ignored<br>and processing is resumed after set period of time", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
    [SysSettingKey("SabreBuiltInResponsesBreakProcessing")]
    public static string[] BreakProcessingBuiltInResponses => GetStringsSetting("SabreBuiltInResponsesBreakProcessing", _breakProcessingBuiltInResponses);

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "List of system responses to be notified by e-mail")]
    [SysSettingKey("SabreEmailNotifiedErrorResponses")]
    public static string[] EmailNotifiedErrorResponses
    {
        // The list is stored as one multi-line string. The default has two lines joined by \n.
        // Splitting with RemoveEmptyEntries drops blank lines, so a stored text that ends in a
        // line break adds no empty entry.
        get => GetStringSetting("SabreEmailNotifiedErrorResponses", "NOT ALLOWED THIS CITY\nRESTRICTED").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries);
        // AllowNull lets null through, and the ?? [] turns it into an empty join, stored as an
        // empty string. Entries are joined with \r\n here while the default uses \n, so
        // _multilineSplitters must cover both for the same entries to come back after a write.
        [param: AllowNull]
        set => SetSetting("SabreEmailNotifiedErrorResponses", string.Join("\r\n", value ?? []));
    }

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_SabreSystemResponsesNoBooking), Description = nameof(GlobalStrings.SettingTooltip_PredefinedSetting))]
    [SysSettingKey("SabreBuiltInResponsesNoBooking")]
    public static string[] NoBookingBuiltInResponses => GetStringsSetting("SabreBuiltInResponsesNoBooking", _noBookingBuiltInResponses);

    #endregion

    #region when to stop PNR processing

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "List of predefined system responses when any further processing should be avoided", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
    [SysSettingKey("SabreBuiltInResponsesStopProcessing")]
    public static string[] ToStopFurtherProcessingBuiltInResponses => GetStringsSetting("SabreBuiltInResponsesStopProcessing", _toStopFurtherProcessingBuiltInResponses);

    #endregion

    #region log as warning but not as error

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "Sabre responses which should be logged as warning but not as error.")]
    [SysSettingKey("SabreBuiltInResponsesLogAsWarning")]
    public static string[] LogAsWarningResponses => GetStringsSetting("SabreBuiltInResponsesLogAsWarning", _logAsWarningResponses);

    #endregion

    #region simultaneous changes error

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "Sabre responses for simultaneous changes.")]
    [SysSettingKey("SabreBuiltInResponsesSimultChanges")]
    public static string[] SimultaneousChangesResponses => GetStringsSetting("SabreBuiltInResponsesSimultChanges", _simultaneousChangesResponses);

    #endregion

    #region when to stop connection creation

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "List of the system responses that indicate an unexpected state of the system.<br/>This leads to a temporary ban on new Sabre connections creations.<br/>Processing will be restarted after an error.", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
    public static string[] FreezeGdsBuiltInResponsesStrings => FreezeGdsBuiltInResponses.Select(x => x.ToString()).ToArray();
    
    [SysSettingKey("SabreFreezeGdsBuiltInResponses")]
    public static GdsErrorReactionSetting[] FreezeGdsBuiltInResponses => GetSetting("SabreFreezeGdsBuiltInResponses", _freezeGdsBuiltInResponses) ?? [];

    #endregion

    #region when to ban switch pcc

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "List of GDS responses after which attempts to switch to this PCC will be blocked for the specified time.", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
    public static string[] BanSwitchPccResponsesStrings => BanSwitchPccResponses.Select(x => x.ToString()).ToArray();

    [SysSettingKey("SabreBanSwitchPccResponses")]
    public static GdsErrorBanSetting[] BanSwitchPccResponses => GetSetting("SabreBanSwitchPccResponses", _banSwitchPccResponses) ?? [];

    #endregion

    #region custom error responses

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_SabreResponsesNeedChangeIssuingCarrier))]
    [SysSettingKey("SabreResponsesNeedChangeIssuingCarrier")]
    public static List<string> SabreResponsesNeedChangeIssuingCarrier => GetStringSetting("SabreResponsesNeedChangeIssuingCarrier", "AUTH CARRIER INVLD")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_SabreResponsesInsufficientFundsOnCard))]
    [SysSettingKey("SabreResponsesInsufficientFundsOnCard")]
    public static List<string> SabreResponsesInsufficientFundsOnCard => GetStringSetting("SabreResponsesInsufficientFundsOnCard", "CREDIT CARD AUTH DECLINED")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_SabreResponsesWrongFOP))]
    [SysSettingKey("SabreResponsesWrongFOP")]
    public static List<string> SabreResponsesWrongFOP => GetStringSetting("SabreResponsesWrongFOP", "UNAUTHORIZED CREDIT CARD\nINVALID EXPIRATION DATE\nNEED FORM OF PAYMENT")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_SabreResponsesNeedSecureFlightInfo))]
    [SysSettingKey("SabreResponsesNeedSecureFlightInfo")]
    public static List<string> SabreResponsesNeedSecureFlightInfo => GetStringSetting("SabreResponsesNeedSecureFlightInfo", "PASSENGER SECURITY DATA REQUIRED\nPASSENGER SECURITY IDENTIFICATION MISSING\nPASSENGER SECURITY")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "List of system responses indicating the need of re-pricing")]
    [SysSettingKey("SabreResponsesUpdatePricing")]
    public static List<string> SabreResponsesUpdatePricing => GetStringSetting("SabreResponsesUpdatePricing", "UNABLE TO TICKET STORED FARE - PQ EXPIRED\nUNABLE TO TICKET MULTIPLE PQ - TICKET SEPARATELY\nTICKETING IN ALTERNATE CURRENCY NOT ALLOWED")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "List of system responses indicating the need of zero commission")]
    [SysSettingKey("SabreResponsesNeedZeroCommission")]
    public static List<string> SabreResponsesNeedZeroCommission => GetStringSetting("SabreResponsesNeedZeroCommission", "PROCESSING ERROR DETECTED")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "List of system responses indicating the need of ticket issuing for each PAX type separately")]
    [SysSettingKey("SabreResponsesIssueByPaxType")]
    public static List<string> SabreResponsesIssueByPaxType => GetStringSetting("SabreResponsesIssueByPaxType", "TKT MANUALLY-")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    /// <summary>
    /// The default is kept as a named const next to the property. The Order values 3.15 and 3.16 on
    /// this property and the next are the only Order values given in the group.
    /// </summary>
    private const string ResponsesRestartTicketingDefault = "IGN AND RETRY";
    [EditableSetting(Group = "Sabre error response handling", Order = "3.15")]
    [Display(Name = "List of system responses indicating that ticketing process must be completely restarted.")]
    [SysSettingKey("SabreResponsesRestartTicketing")]
    public static List<string> ResponsesRestartTicketing => GetStringSetting("SabreResponsesRestartTicketing", ResponsesRestartTicketingDefault)
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    /// <summary>
    /// The default is the full message including its trailing number. Its leading part, UNABLE TO
    /// ISSUE PARTIAL CONNECTION, is also a no-repeat entry, so under a containment check the two
    /// lists overlap on this text.
    /// </summary>
    private const string ResponsesItineraryProblemDefault = "UNABLE TO ISSUE PARTIAL CONNECTION-TKT ENTIRE CONNECTION-1330"; // https://www.sabre.com/files/Ticketing_Decision_Tables.pdf p.30 last paragraph
    [EditableSetting(Group = "Sabre error response handling", Order = "3.16")]
    [Display(Name = "List of system responses indicating itinerary problem.")]
    [SysSettingKey("SabreResponsesItineraryProblem")]
    public static List<string> ResponsesItineraryProblem => GetStringSetting("SabreResponsesItineraryProblem", ResponsesItineraryProblemDefault)
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "List of system responses when further processing should be postponed", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
    public static string[] PostponeBuiltInResponsesStrings => PostponeBuiltInResponses.Select(x => x.ToString()).ToArray();
    
    [SysSettingKey("SabrePostponeBuiltInResponses")]
    public static GdsErrorPostponeSetting[] PostponeBuiltInResponses => GetSetting("SabrePostponeBuiltInResponses", _postponeBuiltInResponses) ?? [];

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "List of positive responses from the VCT command")]
    [SysSettingKey("SabreResponsesVctOk")]
    public static List<string> ResponsesVctOk => GetStringSetting("SabreResponsesVctOk", "MINIMUM CONNECT TIME EDIT VALID FOR ALL CONNECTIONS\nNO CONNECTIONS TO PERFORM MINIMUM CONNECT TIME EDIT\nMINIMUM CONNECT TIME VALID FOR SELECTED SEGMENTS")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "List of negative responses from the VCT command to prevent unnecessary repeated requests.")]
    [SysSettingKey("SabreResponsesVctFail")]
    public static List<string> ResponsesVctFail => GetStringSetting("SabreResponsesVctFail", "INVALID CONNECT TIME SEGS\nINVALID FLIGHT NUMBER\nCONNECTION SUPPRESSED BETWEEN ")
        .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "Sabre responses to try read ticket from another PCC.")]
    [SysSettingKey("SabreRepeatGetTicketInAnotherPccErrors")]
    public static string[] RepeatGetTicketInAnotherPccErrors => GetStringsSetting("SabreRepeatGetTicketInAnotherPccErrors", _repeatGetTicketInAnotherPccErrors);

    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "Sabre responses to try to get ticket using split PNR.")]
    [SysSettingKey("SabreBuiltInGetTicketFromSplitBookingErrors")]
    public static string[] RepeatGetTicketFromSplittedBookingErrors => GetStringsSetting("SabreBuiltInGetTicketFromSplitBookingErrors", _repeatGetTicketFromSplittedBookingErrors);
    
    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "Sabre responses to disable read ticket from the PCC.")]
    [SysSettingKey("SabreBanTicketPccErrors")]
    public static string[] BanTicketPccErrors => GetStringsSetting("SabreBanTicketPccErrors", _banTicketPccErrors);
    
    [EditableSetting(Group = "Sabre error response handling")]
    [Display(Name = "Sabre responses to reopen PNR.")]
    [SysSettingKey("SabreReopenPnrBuiltinResponses")]
    public static string[] ReopenPnrBuiltinResponses => GetStringsSetting("SabreReopenPnrBuiltinResponses", ["No PNR in AAA"]);

    #endregion

    #endregion

    #region Processing Sabre Ticket Time Limit

    [EditableSetting(Group = "Optimization")]
    [Display(Name = "How often to check that a schedule change has been processed, to run an optimization scheme (in minutes)")]
    public static int CheckScheduleChangeResolvedEveryMinutes
    {
        // The default is 5 minutes, and the setter stores any int without a range check.
        get => GetIntSetting("SabreCheckScheduleChangeResolvedEveryMinutes", 5);
        set => SetSetting("SabreCheckScheduleChangeResolvedEveryMinutes", value);
    }

    [EditableSetting(Group = "Optimization")]
    [Display(Name = "How long can optimization scheme wait for the processing of the schedule change")]
    public static TimeSpan CheckScheduleChangeResolvedNoMore
    {
        // The value is stored as whole minutes, and the default of 180 gives 3 hours.
        get => TimeSpan.FromMinutes(GetIntSetting("SabreCheckScheduleChangeResolvedNoMore", 180));
        // The same truncation and zero clamp as SabreCommonPoolTTL apply, so 2.5 minutes is stored
        // as 2.
        set => SetSetting("SabreCheckScheduleChangeResolvedNoMore", Math.Max(0, (int)value.TotalMinutes));
    }

    #endregion Processing Sabre Ticket Time Limit

    #region OPTIMIZATION

    [EditableSetting(Group = "Optimization")]
    [Display(Name = "How often to check that a mismatch between ticket coupons and segments has been processed, to run an optimization scheme (in minutes)")]
    public static int CheckCouponMismatchResolvedEveryMinutes
    {
        // The key SabreCheckCouponMismatchEveryMinutes leaves out the word Resolved that is in the
        // property name, so a key derived with nameof would read a different stored value.
        get => GetIntSetting("SabreCheckCouponMismatchEveryMinutes", 5);
        set => SetSetting("SabreCheckCouponMismatchEveryMinutes", value);
    }

    [EditableSetting(Group = "Optimization")]
    [Display(Name = "How long can optimization scheme wait for the processing of mismatch between ticket coupons and segments")]
    public static TimeSpan CheckCouponMismatchResolvedNoMore
    {
        // The default of 60 gives one hour.
        get => TimeSpan.FromMinutes(GetIntSetting("SabreCheckCouponMismatchResolvedNoMore", 60));
        // The cast truncates toward zero, and negatives are stored as 0.
        set => SetSetting("SabreCheckCouponMismatchResolvedNoMore", Math.Max(0, (int)value.TotalMinutes));
    }

    [EditableSetting(Group = "Optimization")]
    [Display(Name = "List of segment status codes that define normal state")]
    public static string OkSegmentStatusesString
    {
        // The raw status text defaults to HK. OkSegmentStatuses splits it into codes.
        get => GetStringSetting("SabreOkSegmentStatuses", "HK");
        set
        {
            // Null and whitespace-only input are both normalized to an empty string, so this
            // setter never stores text made only of spaces.
            if (string.IsNullOrWhiteSpace(value)) value = string.Empty;
            SetSetting("SabreOkSegmentStatuses", value);
        }
    }

    public static string[] OkSegmentStatuses
    {
        get
        {
            var s = OkSegmentStatusesString;
            // The whitespace check returns an empty array before any split. Otherwise SplitToArray
            // breaks the text with _instringSplitters, so the default HK becomes a one-element
            // array.
            return string.IsNullOrWhiteSpace(s) ? [] : s.SplitToArray(_instringSplitters);
        }
    }

    [EditableSetting(Group = "Optimization")]
    [Display(Name = "List of country codes in which domestic flights of infants are carried out without tickets")]
    public static string[] DomesticFlightsOfInfantsWithoutTicketsCountryCodes
    {
        get
        {
            // The country list is stored as one string and defaults to US.
            var s = GetStringSetting("SabreInfNoTicketCountries", "US");
            // The getter splits with _allSplitters and RemoveEmptyEntries while the setter joins
            // with a comma and a space. For US, CA to come back as two codes, _allSplitters must
            // hold both the comma and the space; otherwise the second code keeps a leading space.
            return string.IsNullOrWhiteSpace(s) ? [] : s.Split(_allSplitters, StringSplitOptions.RemoveEmptyEntries);
        }
        [param: AllowNull]
        set
        {
            // A null or empty array is stored as an empty string, which the getter's whitespace
            // check turns back into an empty array.
            if (value == null || value.Length == 0)
                SetSetting("SabreInfNoTicketCountries", string.Empty);
            else
                SetSetting("SabreInfNoTicketCountries", string.Join(", ", value));
        }
    }

    [EditableSetting(Group = "Optimization")]
    [Display(Name = "The period (in days) after which the ban on direct switching between certain offices (PCCs) is automatically cancelled.", Description = "The system can automatically disable direct switching between offices if an error occurs. 0 - disable automatic cancellation of the ban.")]
    public static int DirectPccSwitchingMaxTermDays
    {
        // The default is 5 days. The setter stores any int, including 0, which the Display
        // description names as the value that turns off automatic cancellation.
        get => GetIntSetting("SabreDirectPccSwitchingMaxTerm", 5);
        set => SetSetting("SabreDirectPccSwitchingMaxTerm", value);
    }
    #endregion OPTIMIZATION
    [EditableSetting(Group = "General")]
    [Display(Name = "Use account code filter set for carrier")]
    public static bool UseAccountCodesFilter
    {
        // The key puts Sabre at the end, unlike most keys here, and the literal must be kept as
        // written to keep reading the same stored value. The flag is parsed with bool.Parse.
        get => bool.Parse(GetStringSetting("UseAccountCodesFilterSabre", bool.FalseString));
        set => SetSetting("UseAccountCodesFilterSabre", value.ToString());
    }

    [EditableSetting(Group = "General")]
    [Display(Name = "Use corporate code filter set for carrier")]
    public static bool UseCorporateCodesFilter
    {
        // Same key pattern and text-based bool as UseAccountCodesFilter, with False as the
        // default.
        get => bool.Parse(GetStringSetting("UseCorporateCodesFilterSabre", bool.FalseString));
        set => SetSetting("UseCorporateCodesFilterSabre", value.ToString());
    }

    [EditableSetting(Group = "General")]
    [Display(Name = "Phrases in PQ or pricing answer that disable the use of the card for payment")]
    public static string[] DisableCardPayPhrases
    {
        get
        {
            // The default is one phrase. Stored text is one phrase per line.
            var s = GetStringSetting("SabreDisableCardPay", "WHEN TICKETING FOP MUST NOT BE CC");
            // Whitespace-only text returns an empty array before splitting. Otherwise the split
            // drops empty lines.
            return string.IsNullOrWhiteSpace(s) ? [] : s.Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries);
        }
        [param: AllowNull]
        set
        {
            // Null or empty stores an empty string. Otherwise phrases are joined with \n, which
            // the getter splits again, so a phrase that itself contains a line break comes back as
            // two phrases.
            if (value == null || value.Length == 0)
                SetSetting("SabreDisableCardPay", string.Empty);
            else
                SetSetting("SabreDisableCardPay", string.Join("\n", value));
        }
    }

    public static CancelledPricingOptionEnum? CancelledPricingOptions
    {
        get
        {
            // GetEnumSetting receives None as the default, and the branch below maps None to null.
            var str = GetEnumSetting<CancelledPricingOptionEnum>("GdsCancelledPricingOptionsSabre", CancelledPricingOptionEnum.None);

            // Turning None into null means callers see either a real option or null, and never
            // None.
            if (str == CancelledPricingOptionEnum.None)
            {
                return null;
            }
            else
            {
                return str;
            }
        }
        // Nullable ToString gives the enum name for a value and an empty string for null. Setting
        // None stores None, which reads back as null. Setting null stores an empty string, and how
        // that reads back depends on GetEnumSetting.
        set => SetSetting("GdsCancelledPricingOptionsSabre", value.ToString());
    }

    #endregion Properties
}
