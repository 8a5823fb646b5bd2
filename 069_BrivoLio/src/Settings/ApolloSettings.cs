/*
 * Holds the configuration for automated processing against a remote reservation system as static
 * properties over stored keys. It covers the dry-run and signature settings, session and
 * processing-unit limits, per-host limits kept as JSON, optimization polling intervals, and many
 * lists of response texts used to classify system replies. The List<string> response settings are
 * stored as one multiline string and split into a fresh list on every read, so changing a returned
 * list does not change the setting. Booleans here are stored as text and read back with
 * bool.Parse, some integer setters clamp their input, and TimeSpan values are kept as whole
 * minutes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using BrivoLio.Attributes;
using BelbeRix;
using EVDEFEN.I18n;

namespace BrivoLio.Settings
{
    /// <summary>
    /// Класс настроек для Apollo GDS
    /// </summary>
    [AuthorizeSetting(ApplicationUserRoleEnum.ApolloManager)]
    public class ApolloSettings : SettingsBaseT<SysSetting>
    {
        /// <summary>
        /// Fallback text for ResponsesPartialyTicketed when nothing is stored; it forms a single
        /// entry.
        /// </summary>
        private const string ResponsesPartialyTicketedDefault = "RETRY ENTRY WITH NAME SELECT";
        /// <summary>
        /// Fallback text for the restart-ticketing response list; it also forms a single entry.
        /// </summary>
        private const string ApolloResponsesRestartTicketingDefault = "Out of nexus processors to handle request";

        /// <summary>
        /// Holds no entries, so any check of a response against it finds no match.
        /// </summary>
        public static readonly string[] RepeatGetTicketInAnotherPccErrors = new string[]
       {
        };

        /// <summary>
        /// A one-entry list of response texts that is held in code rather than in stored settings.
        /// </summary>
        public static readonly string[] RepeatGetTicketFromSplittedBookingErrors = new string[]
        {
             "Unable to associate Ticket Number",
        };


        [EditableSetting(Group = "General")]
        [Display(Name = "Run all schemes in test mode without committing changes in Apollo")]
        public static bool GdsDryRunApollo
        {
            // The flag is stored as text. bool.Parse accepts "True" or "False" in any letter case,
            // with surrounding whitespace, and throws FormatException for any other text. The
            // TrueString fallback means dry run is on until a value is stored.
            get { return bool.Parse(GetStringSetting("GdsDryRunApollo", bool.TrueString)); }
            set { SetSetting("GdsDryRunApollo", value.ToString()); }
        }

  
        [EditableSetting(Group = "General")]
        [Display(Name = "Apollo user name to identify changes")]
        public static string ApolloUserSignature
        {
            // "AG" is the fallback signature when no value is stored.
            get { return GetStringSetting("ApolloUserSignature", "AG"); }
            set { SetSetting("ApolloUserSignature", value); }
        }


        [EditableSetting(Group = "General")]
        [Display(Name = "Maximum number of Apollo sessions to be used")]
        public static int ApolloMaxGdsSessionCount
        {
            // Falls back to 50 sessions.
            get { return GetIntSetting("ApolloMaxGdsSessionCount", 50); }
            set { SetSetting("ApolloMaxGdsSessionCount", value); }
        }


        [EditableSetting(Group = "General")]
        [Display(
                Name = "The maximum number of processing units for Apollo schemes.",
                Description = "A value of -1 enables automatic mode, in which the maximum number of units is 80% of the number of available Apollo sessions. Zero value disables processing of Apollo schemes."
            )]
        public static int MaxProcessors
        {
            // Per its description, -1 selects automatic mode and 0 turns processing off. With the
            // 50-session fallback, the described 80% rule gives 40 units. The setter clamps
            // anything below -1, so storing -7 saves -1, while the getter returns the stored
            // number unchanged.
            get { return GetIntSetting("ApolloMaxProcessors", -1); }
            set { SetSetting("ApolloMaxProcessors", Math.Max(-1, value)); }
        }


        [EditableSetting(Group = "General")]
        [Display(
                Name = "The minimum number of Apollo scheme processing units in standby mode.",
                Description = "Zero value disables standby mode for processing units."
            )]
        public static int MinProcessors
        {
            get { return GetIntSetting("ApolloMinProcessors", 0); }
            // Math.Max keeps the saved value at 0 or above. For example, -3 is saved as 0, which
            // by the description turns standby off.
            set { SetSetting("ApolloMinProcessors", Math.Max(0, value)); }
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Processor limits per host for Apollo schemes.")]
        public static HostWorkersLimit[] HostWorkersLimits
        {
            get
            {
                // The limits are stored as one JSON array string. The ?? turns a null
                // deserialization result into an empty array, so callers can iterate the result
                // without a null check.
                return JsonHelper.JsonToObject<HostWorkersLimit[]>(GetStringSetting("ApolloHostWorkersLimits")) ?? Array.Empty<HostWorkersLimit>();
            }
            set
            {
                // Serialized with Formatting.None, so the stored JSON has no indentation or line
                // breaks.
                SetSetting("ApolloHostWorkersLimits", JsonHelper.ObjectToJson(value, null, Newtonsoft.Json.Formatting.None));
            }
        }

        [EditableSetting(Group = "Apollo error response handling")]
        [Display(Name = "List of positive responses from the @MT command")]
        [SysSettingKey("ApolloResponsesVctOk")]
        public static List<string> ApolloResponsesVctOk
        {
            // There is no setter, and the list is rebuilt from the stored text on every read.
            // RemoveEmptyEntries drops empty pieces, so a blank line or trailing separator adds no
            // entry. The fallback holds three response texts separated by \n.
            get { return GetStringSetting("ApolloResponsesVctOk", "ALL CONNECTIONS VALID\nNO CONNECTIONS FOUND TO VALIDATE\nCONTINUITY SEGMENT").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
        }

        [EditableSetting(Group = "Apollo error response handling")]
        [Display(Name = "List of negative responses from the @MT command to prevent unnecessary repeated requests")]
        [SysSettingKey("ApolloResponsesVctFail")]
        public static List<string> ApolloResponsesVctFail
        {
            // The fallback holds eleven response texts separated by \n.
            get { return GetStringSetting("ApolloResponsesVctFail", "UNABLE TO VALIDATE MCT\nCHECK MINIMUM CONNECT TIME SEGMENTS\nCHECK CONNECTION\nCK ITIN SEG\nCHECK CONNECT TIME\nDTE OUT OF ORDER\nCK ARVL DATE PREV SEG\nCHECK CONTINUITY SEGMENT\nCHECK DATE/TIME CONTINUITY SEGMENT\nMINIMUM CONNECT TIME UNAVAILABLE SEGMENTS\nCONFIRM SEGMENT").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
        }

        /// <summary>
        /// Display Name here is a resource key resolved through GlobalStrings rather than literal
        /// text. The next three lists and BreakProcessingCustomResponses use the same pattern.
        /// </summary>
        [EditableSetting(Group = "Apollo error response handling")]
        [Display(Name = "SettingNames_TravelportResponsesNeedChangeIssuingCarrier", ResourceType = typeof(GlobalStrings))]
        [SysSettingKey("ApolloResponsesNeedChangeIssuingCarrier")]
        public static List<string> ResponsesNeedChangeIssuingCarrier
        {
            get { return GetStringSetting("ApolloResponsesNeedChangeIssuingCarrier", "SELECT VALID TICKETING CARRIER").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
        }

        [EditableSetting(Group = "Apollo error response handling")]
        [Display(Name = "SettingNames_TravelportResponsesInsufficientFundsOnCard", ResourceType = typeof(GlobalStrings))]
        [SysSettingKey("ApolloResponsesInsufficientFundsOnCard")]
        public static List<string> ResponsesInsufficientFundsOnCard
        {
            // Splitting the empty fallback with RemoveEmptyEntries yields an empty list, so no
            // reply matches this category until texts are stored.
            get { return GetStringSetting("ApolloResponsesInsufficientFundsOnCard", "").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
        }

        [EditableSetting(Group = "Apollo error response handling")]
        [Display(Name = "SettingNames_TravelportResponsesWrongFOP", ResourceType = typeof(GlobalStrings))]
        [SysSettingKey("ApolloResponsesWrongFOP")]
        public static List<string> ResponsesWrongFOP
        {
            // The fallback has two entries: a code-style text and a message text.
            get { return GetStringSetting("ApolloResponsesWrongFOP", "Code:4604\nFORM OF PAYMENT REQUIRED").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
        }

        /// <summary>
        /// Order is a string; "3.14" is shared with the zero-commission list, and "3.15" is used by
        /// the partial-ticketing and restart lists.
        /// </summary>
        [EditableSetting(Group = "Apollo error response handling", Order = "3.14")]
        [Display(Name = "SettingNames_TravelportResponsesNeedSecureFlightInfo", ResourceType = typeof(GlobalStrings))]
        [SysSettingKey("ApolloResponsesNeedSecureFlightInfo")]
        public static List<string> ResponsesNeedSecureFlightInfo
        {
            get { return GetStringSetting("ApolloResponsesNeedSecureFlightInfo", "ENSURE NAME DOB AND GENDER EXIST IN SSR DOCS").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
        }

        [EditableSetting(Group = "Apollo error response handling", Order = "3.14")]
        [Display(Name = "List of system responses indicating the need to use Zero Commission")]
        [SysSettingKey("ApolloResponsesNeedZeroCommission")]
        public static List<string> ResponsesNeedZeroCommission
        {
            get
            {
                // With the empty fallback, this returns an empty list until texts are stored.
                return GetStringSetting("ApolloResponsesNeedZeroCommission", "")
                            .Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();
            }
        }

        [EditableSetting(Group = "Apollo error response handling")]
        [Display(Name = "List of system responses indicating the need of re-pricing")]
        [SysSettingKey("ApolloResponsesUpdatePricing")]
        public static List<string> ResponsesUpdatePricing
        {
            // The fallback holds three re-pricing response texts separated by \n.
            get { return GetStringSetting("ApolloResponsesUpdatePricing", "UNA PROC-PAST TKTG DATE\nPURCHASE TICKETING REQUIREMENTS NOT MET\nUNABLE TO PROCESS-WILL CAUSE REPRICING").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
        }

        [EditableSetting(Group = "Apollo error response handling", Order = "3.15")]
        [Display(Name = "List of system responses indicating that ticketing only partially completed.")]
        [SysSettingKey("ApolloResponsesPartialyTicketed")]
        public static List<string> ResponsesPartialyTicketed
        {
            // The fallback comes from the ResponsesPartialyTicketedDefault constant, so that
            // constant is the only place to change the built-in text.
            get { return GetStringSetting("ApolloResponsesPartialyTicketed", ResponsesPartialyTicketedDefault).Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
        }

        [EditableSetting(Group = "Apollo error response handling", Order = "3.15")]
        [Display(Name = "List of system responses indicating that ticketing process must be completely restarted.")]
        [SysSettingKey("ApolloResponsesRestartTicketing")]
        public static List<string> ApolloResponsesRestartTicketing
        {
            // The fallback comes from ApolloResponsesRestartTicketingDefault.
            get { return GetStringSetting("ApolloResponsesRestartTicketing", ApolloResponsesRestartTicketingDefault).Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
        }


        [EditableSetting(Group = "General")]
        [Display(Name = "Use account code filter set for carrier")]
        public static bool UseAccountCodesFilter
        {
            // A text-stored boolean like the dry-run flag, but with a False fallback, so the
            // filter is off until enabled.
            get { return bool.Parse(GetStringSetting("UseAccountCodesFilterApollo", bool.FalseString)); }
            set { SetSetting("UseAccountCodesFilterApollo", value.ToString()); }
        }


        [EditableSetting(Group = "General")]
        [Display(Name = "Use corporate code filter set for carrier")]
        public static bool UseCorporateCodesFilter
        {
            // Follows the same pattern as the account-code filter, with its own key and a False
            // fallback.
            get { return bool.Parse(GetStringSetting("UseCorporateCodesFilterApollo", bool.FalseString)); }
            set { SetSetting("UseCorporateCodesFilterApollo", value.ToString()); }
        }


        [EditableSetting(Group = "Processing Apollo Ticket Time Limit")]
        [Display(Name = "Consider Remarks elements for ticket time limit evaluation")]
        public static bool UseRemarks4Ttl
        {
            // Falls back to False, so remarks are not considered until this is enabled.
            get { return bool.Parse(GetStringSetting("ApolloUseRemarks4Ttl", bool.FalseString)); }
            set { SetSetting("ApolloUseRemarks4Ttl", value.ToString()); }
        }

        [EditableSetting(Group = "Apollo error response handling")]
        [Display(Name = "SettingNames_TravelportResponsesToStopAndRepeat", ResourceType = typeof(GlobalStrings))]
        [SysSettingKey("ApolloResponsesToStopAndRepeat")]
        public static List<string> BreakProcessingCustomResponses
        {
            // The empty fallback gives an empty list until entries are saved.
            get { return GetStringSetting("ApolloResponsesToStopAndRepeat", string.Empty).Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList(); }
            // Entries are joined with "\r\n", one per line. Reading the list back intact depends
            // on _multilineSplitters covering that separator.
            set { SetSetting("ApolloResponsesToStopAndRepeat", string.Join("\r\n", value)); }
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Maximum number of brand levels for automatic brand selection")]
        public static int MaxBrandTierLookupNumber
        {
            // Falls back to 10 brand levels.
            get { return GetIntSetting("ApolloMaxBrandTierLookupNumber", 10); }
            set { SetSetting("ApolloMaxBrandTierLookupNumber", value); }
        }

        [EditableSetting(Group = "General", Constraints = "General, Historical, Confidential")]
        [Display(Name = "Remark type for refund rulesets")]
        public static string RemarkTypeForRefundRules
        {
            // The fallback "General" is one of the three values listed in Constraints.
            get { return GetStringSetting("ApolloRemarkTypeForRefundRules", "General"); }
            set { SetSetting("ApolloRemarkTypeForRefundRules", value); }
        }


        [EditableSetting(Group = "Apollo error response handling")]
        [Display(
                    Name = "List of predefined system responses after which PNR is ignored<br>and processing is resumed after set period of time",
                    Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications."
                )]
        [SysSettingKey("ApolloBreakProcessingBuiltInResponses")]
        public static string[] BreakProcessingBuiltInResponses
        {
            get
            {
                // Read through GetStringsSetting with an in-code array as the fallback, and there
                // is no setter. The leading and trailing spaces in " NOT PERMITTED " are part of
                // that entry.
                return GetStringsSetting("ApolloBreakProcessingBuiltInResponses", new[]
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


        [EditableSetting(Group = "Apollo error response handling")]
        [Display(Name = "List of system responses when last Apollo entry should not be repeated (built-in)")]
        [SysSettingKey("ApolloNoRepeatBuiltInResponses")]
        public static string[] NoRepeatBuiltInResponses
        {
            get
            {
                // The in-code fallback holds a single response text.
                return GetStringsSetting("ApolloNoRepeatBuiltInResponses",
                    new[]
                    {
                        "MSG TOO LONG-NO ACTION TAKEN"
                    });
            }
        }

        [EditableSetting(Group = "Apollo error response handling")]
        [Display(Name = "List of system responses when last Apollo entry should not be repeated (customizable)")]
        [SysSettingKey("ApolloResponsesNoRepeatCustomResponses")]
        public static List<string> NoRepeatCustomResponses
        {
            get
            {
                // The empty fallback gives an empty list until entries are saved.
                return GetStringSetting("ApolloResponsesNoRepeatCustomResponses", "").Split(_multilineSplitters, StringSplitOptions.RemoveEmptyEntries).ToList();
            }

            // Joins entries with "\r\n", the same format as BreakProcessingCustomResponses, so
            // both lists round-trip through the same split.
            set { SetSetting("ApolloResponsesNoRepeatCustomResponses", string.Join("\r\n", value)); }
        }
        
        [EditableSetting(Group = "Optimization")]
        [Display(Name = "List of segment status codes that define normal state")]
        public static string OkSegmentStatusesString
        {
            // "HK" is the fallback status list.
            get { return GetStringSetting("ApolloOkSegmentStatuses", "HK"); }
            set 
            {
                // Null, empty or whitespace-only input is replaced with an empty string before
                // saving, so this setter never passes null to SetSetting.
                if (string.IsNullOrWhiteSpace(value))
                    value = string.Empty;
                SetSetting("ApolloOkSegmentStatuses", value); 
            }
        }

        /// <summary>
        /// Has no EditableSetting attribute and no setter. It is derived from
        /// OkSegmentStatusesString on every read.
        /// </summary>
        public static string[] OkSegmentStatuses
        {
            get
            {
                // The string is read once, so the check and the split see the same text. An empty
                // or whitespace value gives an empty array instead of being split.
                string str = OkSegmentStatusesString;
                if (!string.IsNullOrWhiteSpace(str))
                    return str.SplitToArray(_instringSplitters);
                else 
                    return new string[0];
            }
        }

        [EditableSetting(Group = "Optimization")]
        [Display(Name = "How often to check that a schedule change has been processed, to run an optimization scheme (in minutes)")]
        public static int CheckScheduleChangeResolvedEveryMinutes
        {
            // Falls back to checking every 5 minutes.
            get { return GetIntSetting("ApolloCheckScheduleChangeResolvedEveryMinutes", 5); }
            set { SetSetting("ApolloCheckScheduleChangeResolvedEveryMinutes", value); }
        }

        [EditableSetting(Group = "Optimization")]
        [Display(Name = "How long can optimization scheme wait for the processing of the schedule change")]
        public static TimeSpan CheckScheduleChangeResolvedNoMore
        {
            // Stored as whole minutes. The fallback of 180 reads back as three hours.
            get { return TimeSpan.FromMinutes(GetIntSetting("ApolloCheckScheduleChangeResolvedNoMore", 180)); }
            // The setter truncates to whole minutes and clamps at 0. For example, a 90.9-minute
            // span is saved as 90, and any negative span is saved as 0.
            set { SetSetting("ApolloCheckScheduleChangeResolvedNoMore", Math.Max(0, (int)value.TotalMinutes)); }
        }

        [EditableSetting(Group = "Optimization")]
        [Display(Name = "How often to check that a mismatch between ticket coupons and segments has been processed, to run an optimization scheme (in minutes)")]
        public static int CheckCouponMismatchResolvedEveryMinutes
        {
            // The stored key lacks the word "Resolved" that appears in the property name. Keep the
            // string exactly as it is, or existing stored values stop being read.
            get { return GetIntSetting("ApolloCheckCouponMismatchEveryMinutes", 5); }
            set { SetSetting("ApolloCheckCouponMismatchEveryMinutes", value); }
        }

        [EditableSetting(Group = "Optimization")]
        [Display(Name = "How long can optimization scheme wait for the processing of mismatch between ticket coupons and segments")]
        public static TimeSpan CheckCouponMismatchResolvedNoMore
        {
            // The fallback of 60 reads back as one hour. The setter below applies the same
            // truncation and zero clamp as the schedule-change wait.
            get { return TimeSpan.FromMinutes(GetIntSetting("ApolloCheckCouponMismatchResolvedNoMore", 60)); }
            set { SetSetting("ApolloCheckCouponMismatchResolvedNoMore", Math.Max(0, (int)value.TotalMinutes)); }
        }


        public static CancelledPricingOptionEnum? CancelledPricingOptions
        {
            get
            {
                // None doubles as "not set": when the stored or fallback value is None, the
                // property returns null. Callers should therefore test for null rather than
                // compare with None.
                var value = GetEnumSetting<CancelledPricingOptionEnum>("GdsCancelledPricingOptionsApollo", CancelledPricingOptionEnum.None);
                if (value == CancelledPricingOptionEnum.None)
                    return null;

                return value;
            }
            set
            {
                // ToString on a null nullable yields an empty string. Setting None stores "None",
                // which the getter turns back into null.
                SetSetting("GdsCancelledPricingOptionsApollo", value.ToString());
            }
        }
    }
}
