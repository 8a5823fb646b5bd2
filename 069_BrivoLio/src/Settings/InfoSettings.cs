/*
 * Exposes brand, GeoNames and Riksbank group settings as static properties over the inherited
 * string-keyed setting store. String setters turn blank or whitespace input into null before
 * storing. List and dictionary values are stored as JSON text, and an empty collection is returned
 * when parsing yields null. DefaultBrandInfo builds a Brand from the four DefaultBrand settings
 * each time it is read.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using BrivoLio.Attributes;
using BrivoLio.Settings.Data;
using BelbeRix;
using Brand = BrivoLio.Settings.Data.Brand;
using GlobalStrings = EVDEFEN.I18n.GlobalStrings;

namespace BrivoLio.Settings
{
    public class InfoSettings : SettingsBaseT<SysSetting>
    {
        [EditableSetting(Group = "Geonames", GroupOrder = "3", EditType = EditableSettingTypeEnum.String)]
        [Display(ResourceType = typeof(GlobalStrings), Name = "SettingsName_GeoNamesUserName")]
        public static string GeoNamesUserName
        {
            get => GetStringSetting("GeoNamesUserName", "GEONAMES_USERNAME_PLACEHOLDER");
            // Whitespace-only names are stored as null rather than as spaces.
            set => SetSetting("GeoNamesUserName", string.IsNullOrWhiteSpace(value) ? null : value);
        }

        [Display(ResourceType = typeof(GlobalStrings), Name = "SettingNames_RiksbankGroupId")]
        public static int RiksbankGroupId
        {
            // Falls back to group 130 when nothing is stored; the setter stores the number as
            // text, so 130 becomes "130".
            get => GetIntSetting("RiksbankGroupId", 130);
            set => SetSetting("RiksbankGroupId", value.ToString());
        }

        [Display(ResourceType = typeof(GlobalStrings), Name = "SettingNames_RiksbankGroupEnName")]
        public static string? RiksbankGroupEnName
        {
            get => GetStringSetting("RiksbankGroupEnName", "Currencies against Swedish kronor");
            set => SetSetting("RiksbankGroupEnName", string.IsNullOrWhiteSpace(value) ? null : value);
        }

        [EditableSetting(Group = "DefaultBrand", GroupOrder = "1", EditType = EditableSettingTypeEnum.String)]
        [Display(ResourceType = typeof(GlobalStrings), Name = "SettingNames_DefaultBrandName")]
        public static string? DefaultBrandName
        {
            get => GetStringSetting("DefaultBrandName");
            set => SetSetting("DefaultBrandName", string.IsNullOrWhiteSpace(value) ? null : value);
        }

        [EditableSetting(Group = "DefaultBrand", GroupOrder = "1", EditType = EditableSettingTypeEnum.ImageUrl)]
        [Display(ResourceType = typeof(GlobalStrings), Name = "SettingNames_DefaultBrandImageUrl")]
        public static string? DefaultBrandImageUrl
        {
            get => GetStringSetting("DefaultBrandImageUrl");
            set => SetSetting("DefaultBrandImageUrl", string.IsNullOrWhiteSpace(value) ? null : value);
        }

        [EditableSetting(Group = "DefaultBrand", GroupOrder = "1", EditType = EditableSettingTypeEnum.String)]
        [Display(ResourceType = typeof(GlobalStrings), Name = "SettingNames_DefaultBrandEmail")]
        public static string? DefaultBrandEmail
        {
            get => GetStringSetting("DefaultBrandEmail");
            set => SetSetting("DefaultBrandEmail", string.IsNullOrWhiteSpace(value) ? null : value);
        }

        [EditableSetting(Group = "DefaultBrand", GroupOrder = "1", EditType = EditableSettingTypeEnum.String)]
        [Display(ResourceType = typeof(GlobalStrings), Name = "SettingNames_DefaultBrandSiteUrl")]
        public static string? DefaultBrandSiteUrl
        {
            get => GetStringSetting("DefaultBrandSiteUrl");
            set => SetSetting("DefaultBrandSiteUrl", string.IsNullOrWhiteSpace(value) ? null : value);
        }

        /// <summary>
        /// Obsolete with the error flag set, so any compiled reference to this property fails the
        /// build.
        /// </summary>
        [Obsolete("Use Brand as Persist object", true)]
        [EditableSetting(Group = "Brand Data and Detection Rules", GroupOrder = "2",
            EditType = EditableSettingTypeEnum.BrandRules)]
        [Display(Name = "Rules for brand data detection")]
        public static Dictionary<string, Brand> Brands
        {
            get
            {
                // An empty default means an unset entry gives empty JSON text; if the parser
                // returns null, a new empty dictionary is returned instead.
                var jsonData = GetStringSetting("BrandDetectionRules", string.Empty);
                return JsonHelper.JsonToObject<Dictionary<string, Brand>>(jsonData) ??
                       new Dictionary<string, Brand>();
            }
            set
            {
                // Serialized with the DbSaveSettings options before it is stored under the
                // BrandDetectionRules key.
                var jsonData = JsonHelper.ObjectToJson(value, JsonHelperSettings.DbSaveSettings);
                SetSetting("BrandDetectionRules", jsonData);
            }
        }

        /// <summary>
        /// Also obsolete with the error flag, so code cannot read or write this source setting.
        /// </summary>
        [Obsolete("Use Brand as Persist object", true)]
        [EditableSetting(Group = "Brand Data and Detection Rules", GroupOrder = "2")]
        [Display(Name = "Source for brand detection")]
        public static string BrandInfoSource
        {
            get => GetStringSetting("BrandInfoSource", string.Empty);
            set => SetSetting("BrandInfoSource", value);
        }

        /// <summary>
        /// Builds a new Brand with id 0 and the Office source on each read, so edits to the four
        /// brand settings show up at once; fields with no backing setting are passed as null.
        /// </summary>
        public static Brand DefaultBrandInfo => new Brand(0, Brand.BrandSourceTypeEnum.Office, null,
            DefaultBrandName, DefaultBrandImageUrl, null, null, null, null, null, DefaultBrandSiteUrl, DefaultBrandEmail, null,
            null, null, null, null, null, null);

        public static List<LogoRule> LogoDetectRules
        {
            // Each read parses a new list, empty when parsing returns null; changes to the
            // returned list are kept only when it is assigned back.
            get => JsonHelper.JsonToObject<List<LogoRule>>(GetStringSetting("LogoDetectRules")) ?? new List<LogoRule>();
            set => SetSetting("LogoDetectRules", JsonHelper.ObjectToJson(value, JsonHelperSettings.DbSaveSettings));
        }

        /// <summary>
        /// One logo rule, pairing a regular expression string with a logo name.
        /// </summary>
        public class LogoRule
        {
            public string? RegExStr { get; set; }

            public string? LogoName { get; set; }
        }
    }
}
