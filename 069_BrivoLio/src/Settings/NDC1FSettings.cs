#nullable enable
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using BrivoLio.Attributes;
using BelbeRix;
using GlobalStrings = EVDEFEN.I18n.GlobalStrings;

namespace BrivoLio.Settings
{
    [AuthorizeSetting(ApplicationUserRoleEnum.NDC1FManager)]
    public class NDC1FSettings : SettingsBaseT<SysSetting>
    {
        [EditableSetting(Group = "General")]
        [Display(Name = "Maximum number of NDC1F connections to be used ")]
        public static int TelvoniaMaxGdsSessionCount
        {
            // Defaults to 18 sessions; the setter stores any value without bounds.
            get => GetIntSetting("TelvoniaNdcMaxGdsSessionCount", 18);
            set => SetSetting("TelvoniaNdcMaxGdsSessionCount", value);
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Processor limits per host for NDC1F schemes.")]
        public static HostWorkersMaxLimit[] HostWorkersLimits
        {
            // Missing or unparsable JSON gives an empty array.
            get => JsonHelper.JsonToObject<HostWorkersMaxLimit[]>(GetStringSetting("TelvoniaNdcHostWorkersLimits")) ?? [];
            set => SetSetting("TelvoniaNdcHostWorkersLimits", JsonHelper.ObjectToJson(value));
        }

        [EditableSetting(Group = "General")]
        [Display(Name = "Ignore PriceGuaranteeLimit when parsing booking (order/PNR) from NDC XML")]
        public static bool NDC1FIgnorePriceGuaranteeLimit
        {
            get => bool.Parse(GetStringSetting("NDC1FIgnorePriceGuaranteeLimit", bool.FalseString));
            set => SetSetting("NDC1FIgnorePriceGuaranteeLimit", value.ToString());
        }

        [EditableSetting(Group = "Optimization")]
        [Display(Name = "List of country codes in which domestic flights of infants are carried out without tickets")]
        public static string[] DomesticFlightsOfInfantsWithoutTicketsCountryCodes
        {
            get
            {
                // Defaults to "US"; a stored empty string gives an empty array, not the default.
                var str = GetStringSetting("NDC1FInfNoTicketCountries", "US");
                return string.IsNullOrWhiteSpace(str)? [] : str.Split(_allSplitters, System.StringSplitOptions.RemoveEmptyEntries);
            }
            set
            {
                // Written joined with ", "; reading splits on _allSplitters with empty entries
                // dropped.
                if (value == null || value.Length == 0)
                    SetSetting("NDC1FInfNoTicketCountries", string.Empty);
                else
                    SetSetting("NDC1FInfNoTicketCountries", string.Join(", ", value));
            }
        }


        [EditableSetting(Group = "NDC1F error response handling")]
        [Display(Name = "List of system responses indicating the need of re-pricing")]
        public static List<string> ResponsesUpdatePricing
        {
            get
            {
                // Built-in defaults apply only while the setting is unset; once stored, they are
                // replaced, not merged.
                string builtInMatches = "Ticketing time limit exceeded\r\n" +
                         "Unable to reprice fare\r\n" +
                         "Applicable fares failed";                                  

                // Lines are split by _multilineSplitters with empty entries dropped.
                return GetStringSetting("NDC1FResponsesUpdatePricing", builtInMatches)
                        .Split(_multilineSplitters, System.StringSplitOptions.RemoveEmptyEntries).ToList();
            }
            set
            {
                // Null is stored as an empty string, which reads back as an empty list, not the
                // defaults.
                SetSetting("NDC1FResponsesUpdatePricing", string.Join("\r\n",value??new List<string>()));
            }
        }


        /// <summary>
        /// Predefined fixed strings to check against Telvonia Error response Description.
        /// contains is used for comparison.
        /// </summary>
        private static readonly string[] _toStopFurtherProcessingBuiltInResponses = new[]
        {
            "No matching NDC order ID found",
            "NDC Order discrepancy error",
            "Order has been modified externally",
            "Use JALLANEX to display PNR"
        };

        /// <summary>
        /// Places to define matches CURRENTLY in code.
        /// These matches are compared against Telvonia Error response Description with contains method and are used instead of settings.
        /// </summary>
        [EditableSetting(Group = "NDC1F error response handling")]
        [Display(Name = "List of predefined system responses when any further processing should be avoided", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
        public static string[] ToStopFurtherProcessingBuiltInResponses => _toStopFurtherProcessingBuiltInResponses;


        /// <summary>
        /// Predefined in source string built in responses.
        /// </summary>
        private static readonly string[] _toRepeatWithLargeDelayBuiltInResponses = new[]
        {
            "please Retry again"
        };

        /// <summary>
        /// Readonly array of predefined System Responses that can be used in MidOffice setup. Built in matches are used instead
        /// of defining matches in settings when you want to be sure that behavior will be respected by EVDEFEN side.
        /// these matches are compared against Telvonia Error response Description with contains method and are used instead of settings.
        /// </summary>
        [EditableSetting(Group = "NDC1F error response handling")]
        [Display(Name = "List of predefined system responses when last Telvonia entry should be repeated after large delay", Description = "These system responses are stored within the application.<br>Please contact your account manager in order to request any modifications.")]
        public static string[] ToRepeatWithLargeDelayBuiltInResponses => _toRepeatWithLargeDelayBuiltInResponses;
        
        /// <summary>
        /// Not marked EditableSetting, so it is set outside the editable settings list.
        /// </summary>
        public static bool NDC1FCooperateAndShareTicketsWithFlx
        {
            get => bool.Parse(GetStringSetting("NDC1FCooperateAndShareTicketsWithFlx", bool.FalseString));
            set => SetSetting("NDC1FCooperateAndShareTicketsWithFlx", value.ToString());
        }
        
    }
}
