/*
 * Static support-module settings that the editing UI can change, each mapped to one SysSetting row
 * by a fixed key through the cached helpers of SettingsBaseT. Integer setters store the number's
 * text. The boolean and enum setters pass typed values, which the base converts to strings. Color
 * setters store null for blank input, which deletes the row so the getter falls back to its
 * default color.
 */
using Newtonsoft.Json;

using BrivoLio.Attributes;
using BrivoLio.Settings.Data;
using BrivoLio.Tags;
using BelbeRix;

namespace BrivoLio.Settings
{
    public class SupportSettings : SettingsBaseT<SysSetting>
    {
        private const string CategoriesKey = "TopicTemplateCategories";

        [EditableSetting(Category = "Support")]

        public static int ImportantPeriodInHours
        {
            get => GetIntSetting("Support_ImportantPeriodInHours", 72);
            set => SetSetting("Support_ImportantPeriodInHours", value.ToString(), null);
        }

        [EditableSetting(Category = "Support", EditType = EditableSettingTypeEnum.Color)]

        public static string ImportantPeriodFontColor
        {
            get => GetStringSetting("Support_ImportantPeriodFontColor", "#393939")!;
            // Blank input becomes null, which deletes the row; the next read then returns
            // "#393939".
            set => SetSetting("Support_ImportantPeriodFontColor", string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Support")]

        public static int UrgentPeriodInHours
        {
            get => GetIntSetting("Support_UrgentPeriodInHours", 24);
            set => SetSetting("Support_UrgentPeriodInHours", value.ToString(), null);
        }


        [EditableSetting(Category = "Support", EditType = EditableSettingTypeEnum.Color)]
        public static string UrgentPeriodFontColor
        {
            get => GetStringSetting("Support_UrgentPeriodFontColor", "#393939")!;
            set => SetSetting("Support_UrgentPeriodFontColor", string.IsNullOrWhiteSpace(value) ? null : value, null);
        }

        [EditableSetting(Category = "Support", EditType = EditableSettingTypeEnum.Color)]
        public static string FlyAwayFontColor
        {
            get => GetStringSetting("Support_FlyAwayFontColor", "#393939")!;
            set => SetSetting("Support_FlyAwayFontColor", string.IsNullOrWhiteSpace(value) ? null : value, null);
        }


        [EditableSetting(Category = "Support", EditType = EditableSettingTypeEnum.Category)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Topic template categories")]
        public static TagCollection Categories
        {
            get
            {
                // A missing row gives an empty string. When deserialization yields null, a new
                // empty collection is returned instead.
                string? s = GetStringSetting(CategoriesKey, string.Empty);
                return JsonHelper.JsonToObject<TagCollection>(s) ?? new TagCollection();
            }
            set
            {
                // This value is serialized with null settings, not the DbSaveSettings the base
                // uses, and the resulting JSON string is stored unchanged.
                string s = JsonHelper.ObjectToJson(value, null, Formatting.None);
                SetSetting(CategoriesKey, s, null);
            }
        }


        [EditableSetting(Category = "Support", EditType = EditableSettingTypeEnum.Enum)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Color scheme")]
        public static ColorSchemeEnum ColorScheme
        {
            // Stored by the enum's ToString text; Violet is returned when the row is missing or
            // parsing leaves null.
            get => GetEnumSetting<ColorSchemeEnum>("Support_ColorScheme", ColorSchemeEnum.Violet);
            set => SetSetting("Support_ColorScheme", value, null);
        }

        [EditableSetting(Category = "Support", EditType = EditableSettingTypeEnum.Boolean)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Need confirm Email for issue without booking")]

        public static bool NeedConfirmEmailForCreateIssueWithoutBooking
        {
            // The setter stores a bool as JSON "true" or "false", and bool.Parse accepts that as
            // well as "True". Any other stored text makes bool.Parse throw a FormatException.
            get => bool.Parse(GetStringSetting("Support_CS_NeedConfEmailForIssCrtWoBook", bool.TrueString)!);
            set => SetSetting("Support_CS_NeedConfEmailForIssCrtWoBook", value, null);
        }

        [EditableSetting(Category = "Support", EditType = EditableSettingTypeEnum.Boolean)]
        [System.ComponentModel.DataAnnotations.Display(Name = "Need to confirm e-mail for support questions with booking")]
        public static bool NeedConfirmEmail
        {
            get => bool.Parse(GetStringSetting("Support_CS_NeedConfEmail", bool.TrueString)!);
            set => SetSetting("Support_CS_NeedConfEmail", value, null);
        }


        [EditableSetting(Category = "Support")]
        [System.ComponentModel.DataAnnotations.Display(Name = "Magic URL lifetime (in hours)")]
        public static int MagicUrlLifeHours
        {
            get
            {
                int result = GetIntSetting("Support_MagicUrlLifeHours", 72);
                // A stored 0 counts as unset and becomes 72. Text that cannot be parsed also ends
                // here, because GetIntSetting yields 0 for it.
                if (result == 0) result = 72;
                return result;
            }
            set => SetSetting("Support_MagicUrlLifeHours", value.ToString(), null);
        }

        public static bool IsDebugMode
        {
            get => bool.Parse(GetStringSetting("Support_SmptDebugMode", bool.FalseString)!);
            // Unlike the flags above, this setter stores bool.ToString text ("True" or "False"),
            // which bool.Parse reads back the same way.
            set => SetSetting("Support_SmptDebugMode", value.ToString(), null);
        }

        
        [EditableSetting(Category = "Support", EditType = EditableSettingTypeEnum.StringList)]
        [System.ComponentModel.DataAnnotations.Display(Name = "E-mail addresses for Test mode")]
        public static string[] DebugModeAddresses 
        {
            // The value is stored as a JSON array. Blank text gives the empty default, and a null
            // deserialization result is also mapped to an empty array.
            get => GetSetting<string[]>("Support_SmtpDebugModeAddresses", [])?? []; 
            // SetSetting serializes the array to JSON, so this is not the newline-separated form
            // that GetStringsSetting reads.
            set => SetSetting("Support_SmtpDebugModeAddresses", value); 
        }
    }
}
