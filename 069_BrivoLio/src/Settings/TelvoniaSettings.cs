/*
 * Exposes every Telvonia-related option as a static property over a keyed settings store inherited
 * from SettingsBaseT<SysSetting>. Each getter reads a stored value through the base helpers with a
 * default and converts it to the property's type. The conversion is bool.Parse for flags, a split
 * on separator sets for lists, and JSON for structured data; each setter does the reverse. Fixed
 * response lists live in private static arrays behind getter-only properties, so only the custom
 * lists, flags, limits and schedules can be changed through setters. The property name or explicit
 * key string is the storage key, and that key is what ties stored data to the code.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Newtonsoft.Json;

using BrivoLio.Attributes;
using BrivoLio.Settings.Data;
using BelbeRix;
using EVDEFEN.I18n;

namespace BrivoLio.Settings
{
    /// <summary>
    /// Holds no instance state: all members are static and reach storage through the inherited
    /// GetStringSetting, GetIntSetting, GetSetting and SetSetting helpers. A property keyed with
    /// nameof changes its storage key when renamed, and any value already saved under the old name
    /// is then no longer read.
    /// </summary>
    [AuthorizeSetting(ApplicationUserRoleEnum.TelvoniaManager)]
    public class TelvoniaSettings : SettingsBaseT<SysSetting>
    {
        [EditableSetting(Group = "General")]
        [Display(Name = "Maximum number of Telvonia (FLX) connections to be used ")]
        public static int TelvoniaMaxGdsSessionCount
        {
            // Read as an int with 18 as the default; the setter passes the int straight to
            // SetSetting without any range check, so zero or negative counts are stored as given.
            get => GetIntSetting(nameof(TelvoniaMaxGdsSessionCount), 18);
            set => SetSetting(nameof(TelvoniaMaxGdsSessionCount), value);
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Processor limits per host for Telvonia schemes.")]
        public static HostWorkersMaxLimit[] HostWorkersLimits
        {
            // The stored text is a JSON array of HostWorkersMaxLimit; when deserialization yields
            // null the getter returns an empty array, so callers never get null. Malformed JSON is
            // not caught here, unlike the carrier connections getter further down.
            get => JsonHelper.JsonToObject<HostWorkersMaxLimit[]>(GetStringSetting("TelvoniaHostWorkersLimits")) ?? [];
            // Written as compact single-line JSON under the same explicit key the getter reads,
            // which is not the property name.
            set => SetSetting("TelvoniaHostWorkersLimits", JsonHelper.ObjectToJson(value, format: Formatting.None));
        }

        [EditableSetting(Group = "General")]
        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.SettingNames_GdsDryRunTelvonia))]
        public static bool GdsDryRunTelvonia
        {
            // Flags are stored as text and parsed with bool.Parse, which accepts only "True" or
            // "False" ignoring case and surrounding whitespace, and throws otherwise. The setter
            // writes value.ToString(), which yields exactly those strings, so values saved through
            // setters always parse back. The default here is true.
            get => bool.Parse(GetStringSetting(nameof(GdsDryRunTelvonia), bool.TrueString));
            set => SetSetting(nameof(GdsDryRunTelvonia), value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Run all NDC1F schemes in test mode without committing changes into GDS")]
        public static bool GdsDryRunTelvoniaNDC1F
        {
            get => bool.Parse(GetStringSetting(nameof(GdsDryRunTelvoniaNDC1F), bool.TrueString));
            set => SetSetting(nameof(GdsDryRunTelvoniaNDC1F), value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Don't analyze SOAP envelopes with HTTP codes other than OK (200)")]
        public static bool TelvoniaUnenvelopeOnlyHttpOk200
        {
            // Defaults to false, unlike most flags in this group, so SOAP envelopes are analyzed
            // for any HTTP status until the flag is switched on.
            get => bool.Parse(GetStringSetting(nameof(TelvoniaUnenvelopeOnlyHttpOk200), bool.FalseString));
            set => SetSetting(nameof(TelvoniaUnenvelopeOnlyHttpOk200), value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Analyze TKNE SSRs and compare with PNR's tickets to find ghost tickets")]
        public static bool TelvoniaAnalyzeTKNEsForGhosts
        {
            get => bool.Parse(GetStringSetting(nameof(TelvoniaAnalyzeTKNEsForGhosts), bool.TrueString));
            set => SetSetting(nameof(TelvoniaAnalyzeTKNEsForGhosts), value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Queue Counts and Lists only for Active PNRs")]
        public static bool TelvoniaQueuesActiveOnly
        {
            get => bool.Parse(GetStringSetting(nameof(TelvoniaQueuesActiveOnly), bool.TrueString));
            set => SetSetting(nameof(TelvoniaQueuesActiveOnly), value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Throw exception if CanGetFareBasisBrand invoked for NDC1F")]
        public static bool TelvoniaThrowFromNDC1FCanGetFareBasisBrand
        {
            get => bool.Parse(GetStringSetting(nameof(TelvoniaThrowFromNDC1FCanGetFareBasisBrand), bool.TrueString));
            set => SetSetting(nameof(TelvoniaThrowFromNDC1FCanGetFareBasisBrand), value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Keep the current Stored Fare if NDC Reprice offers RBD to be changed")]
        public static bool TelvoniaIgnoreNDC1FRepriceWithRBDChange
        {
            // Defaults to false; like every flag in this class it is read fresh from the store on
            // each access, so a change takes effect on the next read.
            get => bool.Parse(GetStringSetting(nameof(TelvoniaIgnoreNDC1FRepriceWithRBDChange), bool.FalseString));
            set => SetSetting(nameof(TelvoniaIgnoreNDC1FRepriceWithRBDChange), value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Allow even exchange of partially used tickets")]
        public static bool TelvoniaAllowPartiallyFlownEvenExch
        {
            get => bool.Parse(GetStringSetting(nameof(TelvoniaAllowPartiallyFlownEvenExch), bool.TrueString));
            set => SetSetting(nameof(TelvoniaAllowPartiallyFlownEvenExch), value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Ignore Stored Fare creation Date/Time")]
        public static bool TelvoniaIgnoreStoredFareCreationDateTime
        {
            get => bool.Parse(GetStringSetting(nameof(TelvoniaIgnoreStoredFareCreationDateTime), bool.FalseString));
            set => SetSetting(nameof(TelvoniaIgnoreStoredFareCreationDateTime), value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Ignore Stored Fare price guarantee time limit")]
        public static bool TelvoniaIgnoreStoredFarePriceGuaranteeTimeLimit
        {
            get => bool.Parse(GetStringSetting(nameof(TelvoniaIgnoreStoredFarePriceGuaranteeTimeLimit), bool.FalseString));
            set => SetSetting(nameof(TelvoniaIgnoreStoredFarePriceGuaranteeTimeLimit), value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Ignore departure times when filtering flights to find lower fares")]
        public static bool TelvoniaIgnoreFlightTimesToFindLowerFares
        {
            get => bool.Parse(GetStringSetting(nameof(TelvoniaIgnoreFlightTimesToFindLowerFares), bool.FalseString));
            set => SetSetting(nameof(TelvoniaIgnoreFlightTimesToFindLowerFares), value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "NDC Public fare code")]
        public static string TelvoniaNdcPublicPriceTypeCode
        {
            // Returned as stored, with "70J" as the default; neither the getter nor the setter
            // checks the format, so any string set here reaches callers unchanged.
            get => GetStringSetting(nameof(TelvoniaNdcPublicPriceTypeCode), "70J");
            set => SetSetting(nameof(TelvoniaNdcPublicPriceTypeCode), value);
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "NDC Private fare code")]
        public static string TelvoniaNdcPrivatePriceTypeCode
        {
            // Same pattern as the public code, with "749" as the default.
            get => GetStringSetting(nameof(TelvoniaNdcPrivatePriceTypeCode), "749");
            set => SetSetting(nameof(TelvoniaNdcPrivatePriceTypeCode), value);
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Execute FareSearchRQ in parallel session without persistent CONTEXT")]
        public static bool TelvoniaFareSearchRQWithoutContext
        {
            // The storage key differs from the property name, so renaming this property leaves
            // stored data intact, while renaming the key string would drop any saved value.
            get => bool.Parse(GetStringSetting("TelvoniaFareSearchRQWithoutPersistentSession"
                , bool.TrueString));
            set => SetSetting("TelvoniaFareSearchRQWithoutPersistentSession", value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Check session for long-live CONTEXT when optimizing")]
        public static bool TelvoniaCheckContextWhenOptimizing
        {
            get => bool.Parse(GetStringSetting(nameof(TelvoniaCheckContextWhenOptimizing)
                , bool.TrueString));
            set => SetSetting(nameof(TelvoniaCheckContextWhenOptimizing), value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Check and Switch PCC when Instance Collector Removes from queue after Instance created")]
        public static bool TelvoniaCheckAndSwitchPccInInstCollector
        {
            get => bool.Parse(GetStringSetting(nameof(TelvoniaCheckAndSwitchPccInInstCollector), bool.TrueString));
            set => SetSetting(nameof(TelvoniaCheckAndSwitchPccInInstCollector), value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Eltatra NDC Terminal PCC white list")]
        public static string[] TelvoniaEltatraNdcTerminalPccWhiteList
        {
            // Stored as one multi-line string; the empty default splits into an empty array, and
            // RemoveEmptyEntries discards blank lines so a trailing line break adds no empty PCC.
            get => GetStringSetting(nameof(TelvoniaEltatraNdcTerminalPccWhiteList), "").Split(_multilineSplitters
                , StringSplitOptions.RemoveEmptyEntries);
            // Entries are joined with CRLF, one per line, which is how the getter expects to split
            // them again.
            set => SetSetting(nameof(TelvoniaEltatraNdcTerminalPccWhiteList)
                , string.Join("\r\n", value));
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "For NDC do LFA/FLF via AirShopping")]
        public static bool TelvoniaNdcFindBetterViaAirShopping
        {
            get => bool.Parse(GetStringSetting(nameof(TelvoniaNdcFindBetterViaAirShopping), bool.TrueString));
            set => SetSetting(nameof(TelvoniaNdcFindBetterViaAirShopping), value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "For FLX do LFA/FLF with new FilterPrices grouping option")]
        public static bool TelvoniaFlxFindBetterWithNewFilterPricesGrouping
        {
            get => bool.Parse(GetStringSetting(nameof(TelvoniaFlxFindBetterWithNewFilterPricesGrouping), bool.TrueString));
            set => SetSetting(nameof(TelvoniaFlxFindBetterWithNewFilterPricesGrouping), value.ToString());
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Use NDC PriceGuaranteeTimeLimit work-arounds if it disappears from OrderRetrieveRQ's result")]
        public static bool TelvoniaNdcPriceGuaranteeTimeLimitWorkArounds
        {
            get => bool.Parse(GetStringSetting(nameof(TelvoniaNdcPriceGuaranteeTimeLimitWorkArounds), bool.TrueString));
            set => SetSetting(nameof(TelvoniaNdcPriceGuaranteeTimeLimitWorkArounds), value.ToString());
        }

        #region System responses
        /// <summary>
        /// Built-in response texts are compiled in and have no setters; the matching properties
        /// below return these exact array instances, so a caller that writes into an element
        /// changes it for every later reader.
        /// </summary>
        private static readonly string[] _noBookingBuiltInResponses =
        {
            "Invalid Record Locator format",
        };

        /// <summary>
        /// Empty default handed to GetSetting for the postponement key, so with nothing stored the
        /// postponement list is empty.
        /// </summary>
        private static readonly GdsErrorPostponeSetting[] _postponeBuiltInResponses = [];

        /// <summary>
        /// "Secured PNR" is also listed in the no-repeat built-ins, so that response matches both
        /// lists.
        /// </summary>
        private static readonly string[] _toStopFurtherProcessingBuiltInResponses =
        {
            "Secured PNR"
        };

        /// <summary>
        /// Starts empty, so among the members shown the break-processing texts come only from
        /// BreakProcessingCustomResponses.
        /// </summary>
        private static string[] _breakProcessingBuiltInResponses = new string[0];

        private static readonly string[] _brokenConnectionBuiltInResponses = new string[0];

        private static readonly string[] _terminateConnectionBuiltInResponses = new string[0];

        private static readonly string[] _toRepeatWithoutErrorBuiltInResponses = new string[0];

        /// <summary>
        /// Single built-in text for the repeat-after-delay reaction; the delay itself is
        /// TelvoniaResponsesRepeatInterval below.
        /// </summary>
        private static readonly string[] _toRepeatWithDelayBuiltInResponses =
        {
            "Socket recv timed out",
        };

        /// <summary>
        /// Texts for the repeat-after-large-delay reaction, paired with
        /// TelvoniaResponsesLargeRepeatInterval (60 by default). The first text also appears in the
        /// no-repeat list.
        /// </summary>
        private static readonly string[] _toRepeatWithLargeDelayBuiltInResponses =
        {
            "An unexpected error has occurred. Request not completed",
            "currently being Updated - please Retry again",
            "all session nodes are busy",
            "FLXDM: no output was created",
        };

        /// <summary>
        /// Built-in texts for which the last entry must not be repeated, covering access, queue,
        /// exchange, refund, payment and manual-pricing rejections; two of them also occur in other
        /// built-in lists above.
        /// </summary>
        private static readonly string[] _noRepeatBuiltInResponses =
        {
            "Secured PNR",
            "Unable to grant access",
            "Access Denied",
            "No matching items in the queue",
            "Queue contains no items matching record locator",
            "Ineligible for claim - ticket by mail/PTA present/PNR already ticketed",
            "CRSID and/or Agency do not match",
            "Void of an exchange must be processed on the same day as the exchange",
            "Invalid character in endorsement",
            "Add collect or refund information missing or incorrect",
            "Residual Values are required in Ticket Exchange",
            "Unable to locate the Exchdata for the ExchangeReqNumber",
            "Billing Form Of Payment missing or incomplete",
            "Refund Value does not match",
            "Duplicate Tickets are restricted",
            "ServicePrice must have a value greater than zero",
            "At least one ticket was not processed correctly",
            "Partial payments total does not equal ticket fare for Traveler",
            "Invalid Exchange Fare Number - fare not found",
            "ManualPricing Fare requires passenger Type element",
            "Manual Pricing: FareCalculation element required",
            "Manual Pricing: baggage allowance required",
            "Original fare calculation missing or incomplete",
            "Original fare data missing or incomplete",
            "TravelerType attribute required on ChangeStoredPrice",
            "We could not find a solution",
            "Itinerary Pricing failed",
            "An unexpected error has occurred. Request not completed",
            "Ticket previously refunded",
            "Old Ticket Currency Decimals not valid",
            "Exchange not processed - Change of Origin/Currency not allowed",
            "Original Ticket Filed-In fare data does not match ticketed record",
            "New Fare is missing Paid and/or Refundable taxes",
        };

        /// <summary>
        /// These three defaults are empty, so the warning, simultaneous-change and freeze lists
        /// have no compiled-in entries; the freeze list can still come from storage through
        /// GetSetting.
        /// </summary>
        private static readonly string[] _logAsWarningResponses = new string[0];
        private static readonly string[] _simultaneousChangesResponses = new string[0];
        private static readonly GdsErrorReactionSetting[] _freezeGdsBuiltInResponses = [];

        /// <summary>
        /// Getter-only over the empty built-in array, so it always yields zero entries.
        /// </summary>
        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name =
            "Built-in responses that qualify error as broken connection")]
        public static string[] BrokenConnectionBuiltInResponses
            => _brokenConnectionBuiltInResponses;

        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name =
            "Built-in responses that requires to close the connection")]
        public static string[] TerminateConnectionBuiltInResponses
            => _terminateConnectionBuiltInResponses;

        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name = "List of system responses when last Telvonia entry should be immediately repeated")]
        public static List<string> ToRepeatWithoutErrorCustomResponses
        {
            // Read from the "TelvoniaResponsesToImmediatelyRepeat" key with one infant-SSR
            // response as the default; a new List is built on every read, so changing the returned
            // list does not touch storage until the setter is called.
            get => GetStringSetting("TelvoniaResponsesToImmediatelyRepeat"
                    , "INFANT DETAILS REQUIRED IN SSR - ENTER 3INFT")
                .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();
            // Joined with CRLF so the getter can split the list back into the same entries.
            set => SetSetting("TelvoniaResponsesToImmediatelyRepeat", string.Join("\r\n", value));
        }
        
        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name = "List of predefined system responses when last Telvonia entry should be immediately repeated"
            , Description = "These system responses are stored within the application.<br>" +
                "Please contact your account manager in order to request any modifications.")]
        public static string[] ToRepeatWithoutErrorBuiltInResponses
            => _toRepeatWithoutErrorBuiltInResponses;

        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name = "List of system responses when last Telvonia entry should not be repeated")]
        public static List<string> NoRepeatCustomResponses
        {
            // Empty by default, so with nothing stored only the built-in no-repeat list applies.
            get => GetStringSetting("TelvoniaResponsesNoRepeatCustomResponses", "")
                .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();
            set => SetSetting("TelvoniaResponsesNoRepeatCustomResponses", string.Join("\r\n", value));
        }

        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name = "List of predefined system responses when last Telvonia entry should not be repeated"
            , Description = "These system responses are stored within the application.<br>" +
                "Please contact your account manager in order to request any modifications.")]
        public static string[] NoRepeatBuiltInResponses
            => _noRepeatBuiltInResponses;

        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name = "List of system responses when last Telvonia entry should be repeated")]
        public static List<string> ToRepeatWithDelayCustomResponses
        {
            // The key "TelvoniaResponsesToRepeat" has no "Custom" in it even though the property
            // does; the property name and key must stay as they are for saved lists to keep
            // loading.
            get => GetStringSetting("TelvoniaResponsesToRepeat", string.Empty)
                .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();
            set => SetSetting("TelvoniaResponsesToRepeat", string.Join("\r\n", value));
        }
        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name = "List of predefined system responses when last Telvonia entry should be repeated"
            , Description = "These system responses are stored within the application.<br>" +
                "Please contact your account manager in order to request any modifications.")]
        public static string[] ToRepeatWithDelayBuiltInResponses
            => _toRepeatWithDelayBuiltInResponses;

        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name = "List of predefined system responses when last Telvonia entry should be repeated after large delay"
            , Description = "These system responses are stored within the application.<br>" +
                "Please contact your account manager in order to request any modifications.")]
        public static string[] ToRepeatWithLargeDelayBuiltInResponses
            => _toRepeatWithLargeDelayBuiltInResponses;

        [EditableSetting(Group = "Telvonia error response handling", IsChild = true)]
        [Display(ResourceType = typeof(GlobalStrings), Name =
        nameof(GlobalStrings.SettingNames_TelvoniaResponsesRepeats))]
        public static int TelvoniaResponsesRepeats
        {
            // Default of 5 repeats. The getter returns whatever is stored without clamping, so
            // only writes through the setter are normalized.
            get => GetIntSetting("TelvoniaResponsesRepeats", 5);
            set
            {
                // Any non-positive value is saved as 0: setting -3 stores "0", and 0 stays 0.
                if (value <= 0)
                {
                    value = 0;
                }
                SetSetting("TelvoniaResponsesRepeats", value.ToString());
            }
        }

        [EditableSetting(Group = "Telvonia error response handling", IsChild = true)]
        [Display(ResourceType = typeof(GlobalStrings), Name =
                    nameof(GlobalStrings.SettingNames_TelvoniaResponsesRepeatInterval))]
        public static int TelvoniaResponsesRepeatInterval
        {
            // Default of 10; this is the delay paired with the repeat-with-delay lists.
            get => GetIntSetting("TelvoniaResponsesRepeatInterval", 10);
            set
            {
                // Unlike the repeat count, a non-positive interval becomes 1 rather than 0:
                // setting 0 or -5 stores "1", so a saved interval is never below one.
                if (value <= 0)
                {
                    value = 1;
                }
                SetSetting("TelvoniaResponsesRepeatInterval", value.ToString());
            }
        }

        [EditableSetting(Group = "Telvonia error response handling", IsChild = true)]
        [Display(Name = "Large repeat interval in seconds")]
        public static int TelvoniaResponsesLargeRepeatInterval
        {
            // Default of 60 seconds, per the display name; it goes with the large-delay built-in
            // list.
            get => GetIntSetting("TelvoniaResponsesLargeRepeatInterval", 60);
            set
            {
                // Same floor as the normal interval: non-positive input is stored as 1.
                if (value <= 0)
                {
                    value = 1;
                }
                SetSetting("TelvoniaResponsesLargeRepeatInterval", value.ToString());
            }
        }

        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name = "List of predefined system responses after which PNR is ignored<br>" +
                    "and processing is resumed after set period of time"
                , Description = "These system responses are stored within the application.<br>" +
                    "Please contact your account manager in order to request any modifications.")]
        public static string[] BreakProcessingBuiltInResponses
            => _breakProcessingBuiltInResponses;

        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name = "List of system responses to be notified by e-mail")]
        public static string[] EmailNotifiedErrorResponses
        {
            // The default packs two responses into one string separated by a newline; the split
            // turns them into separate array entries.
            get => GetStringSetting("TelvoniaEmailNotifiedErrorResponses"
                    , "NOT ALLOWED THIS CITY\n" +
                    "\t\tRESTRICTED")
                .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries);
            set => SetSetting("TelvoniaEmailNotifiedErrorResponses"
                , string.Join("\r\n", value));
        }

        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(ResourceType = typeof(GlobalStrings), Name =
                    nameof(GlobalStrings.SettingNames_TelvoniaResponsesToStopAndRepeat))]
        public static List<string> BreakProcessingCustomResponses
        {
            // Stored under "TelvoniaResponsesToStopAndRepeat" while the property is named for
            // break processing; the empty default means no custom break texts until one is saved.
            get => GetStringSetting("TelvoniaResponsesToStopAndRepeat", "")
                .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();
            set => SetSetting("TelvoniaResponsesToStopAndRepeat", string.Join("\r\n", value));
        }

        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(ResourceType = typeof(GlobalStrings), Name =
                    nameof(GlobalStrings.SettingNames_TelvoniaSystemResponsesNoBooking),
                    Description = nameof(GlobalStrings.SettingTooltip_PredefinedSetting))]
        public static string[] NoBookingBuiltInResponses
            => _noBookingBuiltInResponses;

        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name = "List of predefined system responses when any further processing should be avoided"
            , Description = "These system responses are stored within the application.<br>" +
                "Please contact your account manager in order to request any modifications.")]
        public static string[] ToStopFurtherProcessingBuiltInResponses
            => _toStopFurtherProcessingBuiltInResponses;

        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(ResourceType = typeof(GlobalStrings), Name =
                    nameof(GlobalStrings.SettingNames_TelvoniaResponsesToCompleteStop))]
        public static List<string> ToStopFurtherProcessingCustomResponses
        {
            // The default holds three responses separated by newlines; after the split each
            // becomes one list entry, so with nothing stored this list is never empty.
            get => GetStringSetting("TelvoniaResponsesToCompleteStop"
                    , "SECURE PNR\n" +
                    "\t\tLAST NAME EXCEEDS MAXIMUM NUMBER OF CHARACTERS\n" +
                    "\t\tAGENCY NOT ALLOWED TO ISSUE ELECTRONIC TRANSACTIONS")
                .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();
            set => SetSetting("TelvoniaResponsesToCompleteStop", string.Join("\r\n", value));
        }

        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name = "Telvonia responses which should be logged as warning but not as error.")]
        public static string[] LogAsWarningResponses
            => _logAsWarningResponses;

        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name = "Telvonia responses for simultaneous changes.")]
        public static string[] SimultaneousChangesResponses
            => _simultaneousChangesResponses;

        /// <summary>
        /// Display form of the freeze reactions: each GdsErrorReactionSetting is converted with
        /// ToString on every access, so the text follows whatever FreezeGdsBuiltInResponses
        /// currently returns.
        /// </summary>
        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name =
@"List of the system responses that indicate an unexpected state of the system.<br/>
This leads to a temporary ban on new Sabre connections creations.<br/>
Processing will be restarted after an error."
                , Description = "These system responses are stored within the application.<br>" +
                "Please contact your account manager in order to request any modifications.")]
        public static string[] FreezeGdsBuiltInResponsesStrings =>
            FreezeGdsBuiltInResponses.Select(x => x.ToString()).ToArray();

        /// <summary>
        /// Read as a typed array through GetSetting, with the empty built-in array as the default;
        /// the null-coalescing step means callers always get an array, possibly empty. The
        /// SysSettingKey attribute names the same key used in the call.
        /// </summary>
        [SysSettingKey("TelvoniaFreezeGdsBuiltInResponses")]
        public static GdsErrorReactionSetting[] FreezeGdsBuiltInResponses =>
            GetSetting<GdsErrorReactionSetting[]>("TelvoniaFreezeGdsBuiltInResponses", _freezeGdsBuiltInResponses) ?? [];

        /// <summary>
        /// Display form of the postponement reactions, produced the same way as the freeze strings.
        /// </summary>
        [EditableSetting(Group = "Telvonia error response handling")]
        [Display(Name = "List of system responses when further processing should be postponed"
            , Description = "These system responses are stored within the application.<br>" +
                "Please contact your account manager in order to request any modifications.")]
        public static string[] PostponeBuiltInResponsesStrings =>
            PostponeBuiltInResponses.Select(x => x.ToString()).ToArray();

        /// <summary>
        /// Same shape as the freeze list: typed read, empty built-in default, and an empty array
        /// instead of null.
        /// </summary>
        [SysSettingKey("TelvoniaPostponeBuiltInResponses")]
        public static GdsErrorPostponeSetting[] PostponeBuiltInResponses =>
            GetSetting<GdsErrorPostponeSetting[]>("TelvoniaPostponeBuiltInResponses", _postponeBuiltInResponses) ?? [];

        /// <summary>
        /// Has no backing field or storage key and is empty on every access.
        /// </summary>
        public static string[] ReopenPnrBuiltinResponses =>
            [];
        #endregion

        #region Trip processing settings

        [EditableSetting(Group = "Optimization")]
        [Display(Name = "List of country codes in which domestic flights of infants are carried out without tickets")]
        public static string[] DomesticFlightsOfInfantsWithoutTicketsCountryCodes
        {
            get
            {
                // Default "US"; a blank value makes the getter return an empty array before any
                // split, and the wider separator set is used here, unlike the multiline splitting
                // elsewhere.
                string? countryCodesSetting = GetStringSetting("TelvoniaInfNoTicketCountries", "US");
                return string.IsNullOrWhiteSpace(countryCodesSetting)
                            ? [] : countryCodesSetting.Split(_allSplitters
                                , StringSplitOptions.RemoveEmptyEntries);
            }
            // AllowNull lets callers assign null under nullable checking; the setter treats null
            // like an empty array.
            [param: AllowNull]
            set
            {
                // The null-conditional Length makes null compare as not greater than zero, so both
                // null and an empty array store an empty string; ["US","CA"] is stored as "US,
                // CA".
                if (value?.Length > 0)
                {
                    SetSetting("TelvoniaInfNoTicketCountries", string.Join(", ", value));
                }
                else
                {
                    SetSetting("TelvoniaInfNoTicketCountries", string.Empty);
                }
            }
        }

        #endregion

        #region Carrier GDS Connections settings

        [EditableSetting(Group = "Carrier сonnection settings", EditType = EditableSettingTypeEnum.CarrierConnections)]
        [Display(Name = "Connection settings for Telvonia carriers")]
        public static List<TelvoniaCarrierConnection> TelvoniaCarrierConnections
        {
            get
            {
                // "[]" is both the storage default and the fallback text that is parsed again
                // below after a failure.
                string emptySetting = "[]";
                string setting = GetStringSetting(nameof(TelvoniaCarrierConnections), emptySetting);
                // A blank stored value returns an empty list without attempting deserialization.
                if (string.IsNullOrWhiteSpace(setting))
                {
                    return [];
                }
                else
                {
                    // On success a null deserialization result becomes an empty list, so the
                    // getter never returns null.
                    try
                    {
                        return JsonHelper.JsonToObject<List<TelvoniaCarrierConnection>>(setting) ?? [];
                    }
                    catch (Exception e)
                    {
                        // Parse failures are logged, not thrown, and the log entry is tagged with
                        // the GDSCommonSettings source context rather than this class; control
                        // then falls through to the fallback parse.
                        Serilog.Log.ForContext<GDSCommonSettings>()
                            .Error(e, nameof(TelvoniaCarrierConnections) + "_get exception");
                    }
                    // Second attempt on the fixed "[]" text, so a corrupt stored value still
                    // yields an empty list.
                    try
                    {
                        return JsonHelper.JsonToObject<List<TelvoniaCarrierConnection>>(emptySetting) ?? [];
                    }
                    catch (Exception e)
                    {
                        Serilog.Log.ForContext<GDSCommonSettings>()
                            .Error(e, nameof(TelvoniaCarrierConnections) + "_get from default exception");
                    }
                    // Reached only when both parses threw; every path of this getter returns a
                    // non-null list.
                    return [];
                }
            }
            set
            {
                // Serialized as compact JSON; the getter parses the same format, and a list saved
                // here replaces the whole stored value.
                string val = JsonHelper.ObjectToJson(value, format: Formatting.None);
                SetSetting(nameof(TelvoniaCarrierConnections), val);
            }
        }
        #endregion

        #region TelvoniaOrdersLoad
        [EditableSetting(Group = "TelvoniaOrdersLoad", EditType = EditableSettingTypeEnum.Boolean)]
        [Display(Name = "Orders loading enabled")]
        public static bool TelvoniaOrdersLoadTaskEnabled
        {
            // Unlike the string-parsed flags, this one uses the typed GetSetting with a default of
            // false, so the orders loading task is off until enabled.
            get => GetSetting(nameof(TelvoniaOrdersLoadTaskEnabled), false);
            set => SetSetting(nameof(TelvoniaOrdersLoadTaskEnabled), value);
        }

        [EditableSetting(Group = "TelvoniaOrdersLoad", EditType = EditableSettingTypeEnum.Cron)]
        [Display(Name = "Loading schedule")]
        public static string TelvoniaOrdersLoadTaskSchedule
        {
            get => GetStringSetting("TelvoniaOrdersLoadTaskSchedule", "0 */1 * * *");
            set => SetSetting("TelvoniaOrdersLoadTaskSchedule", value);
        }

        [EditableSetting(Group = "TelvoniaOrdersLoad", EditType = EditableSettingTypeEnum.Cron)]
        [Display(Name = "Download schedule")]
        public static string TelvoniaOrdersDownloadTaskSchedule
        {
            get => GetStringSetting("TelvoniaOrdersDownloadTaskSchedule", "30 */1 * * *");
            set => SetSetting("TelvoniaOrdersDownloadTaskSchedule", value);
        }

        [EditableSetting(Group = "TelvoniaOrdersLoad")]
        [Display(Name = "Download PNR only")]
        public static bool TelvoniaDownloadPnrOnly
        {
            // Defaults to true and uses the same bool.Parse storage as the flags above.
            get => bool.Parse(GetStringSetting(nameof(TelvoniaDownloadPnrOnly), bool.TrueString));
            set => SetSetting(nameof(TelvoniaDownloadPnrOnly), value.ToString());
        }
        #endregion TelvoniaOrdersLoad

        #region Experimental processings

        [EditableSetting(Group = "Experimental processing (for developers)")]
        [Display(Name = "Do not process EMD images in Backend")]
        public static bool TelvoniaFlxDoNotProcessEmdImagesInBackend
        {
            // The experimental flags use literal keys equal to their property names, so they do
            // not change with a rename; this one defaults to false.
            get => bool.Parse(GetStringSetting("TelvoniaFlxDoNotProcessEmdImagesInBackend", bool.FalseString));
            set => SetSetting("TelvoniaFlxDoNotProcessEmdImagesInBackend", value.ToString());
        }

        [EditableSetting(Group = "Experimental processing (for developers)")]
        [Display(Name = "Warnings in processing history on EMD image errors")]
        public static bool TelvoniaFlxWarningsIntoHistoryOnEmdImagesErrors
        {
            // Defaults to true, so EMD image errors are written to the processing history as
            // warnings unless the flag is switched off.
            get => bool.Parse(GetStringSetting("TelvoniaFlxWarningsIntoHistoryOnEmdImagesErrors"
                , bool.TrueString));
            set => SetSetting("TelvoniaFlxWarningsIntoHistoryOnEmdImagesErrors", value.ToString());
        }

        [EditableSetting(Group = "Experimental processing (for developers)")]
        [Display(Name = "Do not process and purge booking optional services and EMDs")]
        public static bool TelvoniaFlxDoNotProcessAndPurgeOptionalsAndEmds
        {
            // Defaults to false; the remaining experimental flags follow the same string-parsed
            // pattern and are all off by default.
            get => bool.Parse(GetStringSetting("TelvoniaFlxDoNotProcessAndPurgeOptionalsAndEmds"
                , bool.FalseString));
            set => SetSetting("TelvoniaFlxDoNotProcessAndPurgeOptionalsAndEmds", value.ToString());
        }

        [EditableSetting(Group = "Experimental processing (for developers)")]
        [Display(Name = "Ignore ServicesGroup when processing optional services from booking XML")]
        public static bool TelvoniaFlxIgnoreServicesGroupProcSVCs
        {
            get => bool.Parse(GetStringSetting("TelvoniaFlxIgnoreServicesGroupProcSVCs", bool.FalseString));
            set => SetSetting("TelvoniaFlxIgnoreServicesGroupProcSVCs", value.ToString());
        }

        [EditableSetting(Group = "Experimental processing (for developers)")]
        [Display(Name = "Ignore SpecialServiceRequest when processing optional services from booking XML")]
        public static bool TelvoniaFlxIgnoreSSRsProcSVCs
        {
            get => bool.Parse(GetStringSetting("TelvoniaFlxIgnoreSSRsProcSVCs", bool.FalseString));
            set => SetSetting("TelvoniaFlxIgnoreSSRsProcSVCs", value.ToString());
        }

        [EditableSetting(Group = "Experimental processing (for developers)")]
        [Display(Name = "Ignore EMDInfo when processing optional services from booking XML")]
        public static bool TelvoniaFlxIgnoreEMDInfoGroupProcSVCs
        {
            get => bool.Parse(GetStringSetting("TelvoniaFlxIgnoreEMDInfoGroupProcSVCs", bool.FalseString));
            set => SetSetting("TelvoniaFlxIgnoreEMDInfoGroupProcSVCs", value.ToString());
        }

        [EditableSetting(Group = "Experimental processing (for developers)")]
        [Display(Name = "Raise event when parsing EMD XML with tokenized name")]
        public static bool TelvoniaFlxDoNotProcEMDsWithTokenizedFIO
        {
            // The display text describes raising an event, while the key and property name
            // describe skipping EMDs; only the key string links the stored value to this property.
            get => bool.Parse(GetStringSetting("TelvoniaFlxDoNotProcEMDsWithTokenizedFIO", bool.FalseString));
            set => SetSetting("TelvoniaFlxDoNotProcEMDsWithTokenizedFIO", value.ToString());
        }

        [EditableSetting(Group = "Experimental processing (for developers)")]
        [Display(Name = "Do not assign EMD numbers to optional services when processing booking XML")]
        public static bool TelvoniaFlxDoNotProcessEMDsForOptionalServices
        {
            // Defaults to false; because the value is read from the store on each access,
            // switching it affects later processing without a restart of this class.
            get => bool.Parse(GetStringSetting("TelvoniaFlxDoNotProcessEMDsForOptionalServices", bool.FalseString));
            set => SetSetting("TelvoniaFlxDoNotProcessEMDsForOptionalServices", value.ToString());
        }
        #endregion Experimental processings
    }
}
