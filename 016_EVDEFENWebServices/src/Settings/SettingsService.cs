/*
 * Exposes static settings classes to a web editor through reflection. It lists editor categories
 * filtered by user roles, builds grouped setting descriptions from public static properties marked
 * with EditableSettingAttribute, and reads or writes those properties by name. GetCategoryGroups
 * and SetSetting both go through GetSettingInfo, which reads the attributes, picks an edit type
 * and converts the current value into an editor shape with FormatToEdit. Saving runs the incoming
 * string through FormatToSave to get the property's type, then BeforeSaving merges tag lists into
 * the existing TagCollection before the static setter is called. All setting state lives in the
 * reflected static properties; the class itself holds only a compiled regex.
 */
using NodaTime;
using Serilog;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using BrivoLio;
using BrivoLio.Attributes;
using BrivoLio.Services.Tags;
using BrivoLio.Settings;
using BrivoLio.Settings.Data;
using BrivoLio.Tags;
using BelbeRix;
using BelbeRix.Web;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Web.Services.Administration.Data;
using EVDEFEN.Web.Services.Settings.Converters;
using EVDEFEN.Web.Services.Settings.Data;

namespace EVDEFEN.Web.Services.Settings;

/// <summary>
/// Every method that takes a class name resolves it through GetType below, which throws rather than
/// returning null, so an unknown name always surfaces as an exception.
/// </summary>
public static class SettingsService {
    /// <summary>
    /// Maps every visible editor whose Group matches settingsType to a category with its name, type
    /// name and display title. It then drops categories whose settings class carries an
    /// AuthorizeSettingAttribute sharing no role with the caller. A null or empty roles array skips
    /// the filter, so every matching category is returned.
    /// </summary>
    public static IEnumerable<SettingsCategory> GetCategoryList(string settingsType, ApplicationUserRoleEnum[] roles) {
        var result = GetEditors(settingsType).Select(n => new SettingsCategory {
            Key = n.Name,
            ClassName = n.TypeName,
            Title = n.GetDisplayName()
        }).ToList();

        if (roles.IsNotNullOrEmpty() && roles.Length > 0) {
            // Walks backwards so RemoveAt does not shift the indices still to be visited.
            for (var i = result.Count - 1; i >= 0; i--) {
                var type = GetType(result[i].ClassName);
                // Inherited attributes count, so an attribute on a base settings class restricts
                // every derived class, while classes without one stay visible to all roles.
                // Example: caller roles [Admin] against attribute roles [Manager] removes the
                // category.
                var authorizeAttribute = type.GetCustomAttributes(typeof(AuthorizeSettingAttribute), true).FirstOrDefault() as AuthorizeSettingAttribute;
                if (authorizeAttribute.IsNotNull())
                    if (!roles.Any(n => authorizeAttribute.Roles.Contains(n))) result.RemoveAt(i);
            }
        }

        return result;
    }

    /// <summary>
    /// Category keys shared with callers; GetCategoryGroups returns no groups at all for
    /// EmailBrandingCategoryKey.
    /// </summary>
    public const string EmailCategoryKey = "Email";
    public const string EmailBrandingCategoryKey = "EmailBranding";
    public const string EmailBrandingCategoryTitle = "E-mail Branding";

    /// <summary>
    /// Orders categories for display: Global first, then the ordinary categories sorted by title,
    /// then the GDS block with GDSCommon at its head followed by the per-GDS categories sorted by
    /// title. The first entry of each of the last two blocks gets NewGroup = true so the UI can
    /// start a new group there.
    /// </summary>
    public static IEnumerable<SettingsCategory> GetCategories(string settingsType, ApplicationUserRoleEnum[] roles) {
        var categories = GetCategoryList(settingsType, roles);

        SettingsCategory globalCategory = null;
        var otherList = new List<SettingsCategory>();

        SettingsCategory gdsCommonCategory = null;
        var gdsList = new List<SettingsCategory>();

        // The order of the checks matters: a key that parses as a GdsEnum is never treated as an
        // ordinary category, even when its GDS is unavailable and the category is dropped.
        foreach (var category in categories) {
            if (category.Key.EqualsIgnoreCase("Global")) {
                globalCategory = category;
            } else if (category.Key.EqualsIgnoreCase("GDSCommon")) {
                gdsCommonCategory = category;
            } else if (category.Key.TryParse(out GdsEnum gds)) {
                if (GdsBackendBase.PossibleGdsTypes.Contains(gds)) {
                    gdsList.Add(category);
                }
            } else if (category.Key.EqualsIgnoreCase("Travelport")) {
                // This shared category is shown when at least one of the three GdsEnum members it
                // covers is available.
                if (GdsBackendBase.PossibleGdsTypes.Contains(GdsEnum.Galileo) || GdsBackendBase.PossibleGdsTypes.Contains(GdsEnum.Worldspan) ||
                    GdsBackendBase.PossibleGdsTypes.Contains(GdsEnum.Apollo)) {
                    gdsList.Add(category);
                }
            } else {
                otherList.Add(category);
            }
        }

        // Example: ordinary titles "Tags" and "Alerts" become Alerts, Tags, and Alerts is flagged
        // NewGroup.
        otherList = otherList.OrderBy(n => n.Title).ToList();
        if (otherList.Any()) otherList.First().NewGroup = true;

        gdsList = gdsList.OrderBy(n => n.Title).ToList();
        // GDSCommon is inserted after sorting so it stays at the head of the GDS block whatever
        // its title, and so it becomes the entry flagged NewGroup.
        if (gdsCommonCategory.IsNotNull()) gdsList.Insert(0, gdsCommonCategory);
        if (gdsList.Any()) gdsList.First().NewGroup = true;

        List<SettingsCategory> result = new();
        // Global is never flagged NewGroup; without it the list starts with the ordinary block,
        // whose first entry is still flagged.
        if (globalCategory.IsNotNull()) result.Insert(0, globalCategory);
        
        result.AddRange(otherList);
        result.AddRange(gdsList);
        return result;
    }

    /// <summary>
    /// Builds the editable settings of one category, grouped for display. It returns an empty list
    /// for the e-mail branding category and for callers whose roles the class's
    /// AuthorizeSettingAttribute does not allow; an unknown category key makes GetEditor throw.
    /// </summary>
    public static IList<SettingsCategoryGroup> GetCategoryGroups(string categoryKey, ApplicationUserRoleEnum[] roles, DataContext context) {
        if (categoryKey.EqualsIgnoreCase(EmailBrandingCategoryKey)) return new List<SettingsCategoryGroup> { };

        SystemSettingsEditor editor = GetEditor(categoryKey);
        Type type = GetType(editor.TypeName);

        if (roles.IsNotNullOrEmpty() && roles.Length > 0) {
            var authorizeAttribute = type.GetCustomAttributes(typeof(AuthorizeSettingAttribute), true).FirstOrDefault() as AuthorizeSettingAttribute;
            if (authorizeAttribute.IsNotNull()) {
                if (!roles.Any(n => authorizeAttribute.Roles.Contains(n))) return new List<SettingsCategoryGroup> { };
            }
        }

        List<SettingInfo> result = new();
        // Only public static properties are read, including those declared on base classes through
        // FlattenHierarchy, because values are read and written with a null target.
        var properties = type.GetProperties(BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.FlattenHierarchy);
        foreach (PropertyInfo property in properties) {
            // GetSettingInfo returns null for properties without EditableSettingAttribute and for
            // properties without a setter whose edit type is neither ReadOnly nor MultiString.
            var setting = GetSettingInfo(property, context);
            if (setting == null) {
                continue;
            } else {
                // A setting without its own Category belongs to the requested category; one naming
                // a different category, compared case-insensitively, is shown only under that
                // other category.
                if (setting.CategoryKey.IsEmpty()) {
                    setting.CategoryKey = categoryKey;
                } else {
                    if (!setting.CategoryKey.EqualsIgnoreCase(categoryKey)) {
                        continue;
                    }
                }

                // Per-setting roles narrow access further: a setting with roles is skipped when
                // none of them is among the caller's roles, while settings without roles, or
                // callers with no roles, pass.
                if (roles.IsNotNullOrEmpty() && roles.Length > 0 && setting.Roles.IsNotNullOrEmpty() && setting.Roles.Length > 0) {
                    if (!roles.Any(n => setting.Roles.Contains(n))) {
                        continue;
                    }
                }
            }

            // Settings that depend on the mid-office connector are hidden when no default
            // connector is configured.
            if (setting.NeedMidOffice && BackofficeAppConnector.Default == null)
                continue;

            result.Add(setting);
        }

        // Groups by GroupKey; a group's Order is the first non-empty GroupOrder among its
        // settings, and the settings inside a group are sorted by their own Order.
        List<SettingsCategoryGroup> groupList = result.GroupBy(n => n.GroupKey).Select(g => new SettingsCategoryGroup {
            Key = g.Key,
            Title = editor.GetGroupDisplayName(g.Key),
            Tooltip = editor.GetGroupTooltip(g.Key),
            Order = g.FirstOrDefault(n => n.GroupOrder.IsNotEmpty())?.GroupOrder,
            Settings = g.OrderBy(s => s.Order).ToList()
        }).ToList();

        // Groups are sorted only when at least one has an Order; otherwise they keep the order in
        // which their first setting was met. Groups without an Order sort before those with one,
        // because the default comparer puts null first.
        if (groupList.Any(n => n.Order.IsNotEmpty())) {
            groupList = groupList.OrderBy(n => n.Order).ToList();
        }

        return groupList;
    }

    /// <summary>
    /// Reads a static property by name from the named class and throws when no such public property
    /// exists; the null target only works for static properties.
    /// </summary>
    public static object GetSetting(string propertyName, string className) {
        var type = GetType(className);
        var property = type.GetProperty(propertyName);
        if (property == null)
            throw new Exception("Unable to get \"{0}\" property.".FormatWith(propertyName));
        return property.GetValue(null);
    }

    /// <summary>
    /// Saves one setting from its editor text: finds the static property, rebuilds its SettingInfo
    /// to learn the edit type, converts the text with FormatToSave, lets BeforeSaving merge tag
    /// lists and assigns through the static setter. It returns the value read back from the
    /// property, reshaped into a sorted tag list for the two tag edit types so the editor gets the
    /// shape it displays.
    /// </summary>
    public static object SetSetting(string propertyName, string propertyValue, string className, string userName, DataContext context) {
        var type = GetType(className);
        var propertyInfo = type.GetProperty(propertyName, BindingFlags.Static | BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.FlattenHierarchy);
        if (propertyInfo == null)
            throw new Exception("Unable to get \"{0}\" property.".FormatWith(propertyName));

        SettingInfo setting = GetSettingInfo(propertyInfo, context);
        // FormatToSave returns null for a null string, so for non-tag edit types a null
        // propertyValue reaches the setter as null.
        object value = FormatToSave(propertyValue, propertyInfo.PropertyType, setting, userName, className);
        // Conversion must run first, because BeforeSaving expects an already deserialized
        // List<Tag> for the tag edit types.
        value = BeforeSaving(value, setting.EditType, propertyName, className, userName, context);
        propertyInfo.SetValue(null, value, null);
        return (setting.EditType == EditableSettingTypeEnum.Tags || setting.EditType == EditableSettingTypeEnum.AssignedTags) ? FormatToEdit(propertyInfo.GetValue(null), type, setting.EditType, setting) : propertyInfo.GetValue(null);
    }

    /// <summary>
    /// For Tags and AssignedTags, passes the new list to Update on the TagCollection read from the
    /// property and returns that same collection object, so the property keeps its collection. Tags
    /// that Update reports as deleted are cleaned from entities when the collection's Type is
    /// specified. Every other edit type passes through unchanged.
    /// </summary>
    static object BeforeSaving(object value, EditableSettingTypeEnum editType, string propertyName, string className, string userName, DataContext context) {
        if (editType == EditableSettingTypeEnum.Tags || editType == EditableSettingTypeEnum.AssignedTags) {
            var tags = value as List<Tag>;
            // Any value other than a List<Tag> stops the save here.
            if (tags == null)
                throw new Exception("Unexpected value type \"{0}\" (list of \"{1}\" is expected).".FormatWith(value.GetType().Name, typeof(Tag).Name));

            var tagCollection = GetSetting(propertyName, className) as TagCollection;
            var deletedTags = tagCollection.Update(tags, userName);
            if (tagCollection.Type != EntityType.Unspecified && deletedTags.Any()) {
                EntityTagService.CleanDeletedTags(deletedTags, tagCollection.Type, userName, context);
            }

            return tagCollection;
        } else return value;
    }

    /// <summary>
    /// Matches editors by Group, case-insensitively, and only among VisibleEditors, so hidden
    /// editors never produce categories.
    /// </summary>
    static IList<SystemSettingsEditor> GetEditors(string settingsType) {
        return SystemSettingsEditors.VisibleEditors.Where(n => String.Equals(n.Group, settingsType, StringComparison.OrdinalIgnoreCase)).ToList();
    }

    /// <summary>
    /// Looks an editor up by Name, case-insensitively, and throws when no visible editor has it, so
    /// GetCategoryGroups cannot go on with an unknown key.
    /// </summary>
    static SystemSettingsEditor GetEditor(string editorName) {
        var result = SystemSettingsEditors.VisibleEditors.FirstOrDefault(n => String.Equals(n.Name, editorName, StringComparison.OrdinalIgnoreCase));
        if (result == null)
            throw new Exception("Unable to get settings editor with name \"{0}\".".FormatWith(editorName));

        return result;
    }

    /// <summary>
    /// Turns a property into a SettingInfo for the editor. The edit type starts from the property's
    /// CLR type and is replaced by the attribute's EditType unless that is Unknown; only properties
    /// with EditableSettingAttribute give a result. It also reads the current value through
    /// FormatToEdit and fills SelectItems for enum, tag-or-group and combobox edit types.
    /// </summary>
    static SettingInfo GetSettingInfo(PropertyInfo propertyInfo, DataContext context) {
        SettingInfo setting = new SettingInfo(propertyInfo.Name) {
            EditType = GetEditTypeByPropertyType(propertyInfo.PropertyType)
        };
        bool needAdd = false;
        string underlyingTypeName = null;

        // Each recognised attribute fills different fields, so their order on the property does
        // not matter.
        foreach (object att in propertyInfo.GetCustomAttributes(true)) {
            if (att is EditableSettingAttribute editableAttribute) {
                setting.CategoryKey = editableAttribute.Category;
                setting.GroupKey = editableAttribute.Group;
                setting.GroupOrder = editableAttribute.GroupOrder;
                setting.Order = editableAttribute.Order;
                setting.IsChild = editableAttribute.IsChild;
                setting.UpperCase = editableAttribute.UpperCase;
                setting.FormatString = editableAttribute.FormatString;
                setting.Constraints = editableAttribute.Constraints;
                setting.NeedMidOffice = editableAttribute.NeedMidOffice;
                setting.Hint = editableAttribute.Hint;
                if (editableAttribute.EditType != EditableSettingTypeEnum.Unknown)
                    setting.EditType = editableAttribute.EditType;

                underlyingTypeName = editableAttribute.UnderlyingType;
                needAdd = true;
            } else if (att is DisplayAttribute displayAttribute) {
                // DisplayAttribute.GetName and GetDescription throw InvalidOperationException when
                // a resource type is set but the named resource cannot be read; the error is
                // logged and the title falls back to the property name further down.
                try {
                    setting.Title = displayAttribute.GetName();
                    setting.Tooltip = displayAttribute.GetDescription();
                }
                catch (InvalidOperationException e) {
                    Log.ForContext(typeof(SettingsService)).Error(e, "Unable to get name or description of property {SettingName}", setting.Name);
                }
            } else if (att is AuthorizeSettingAttribute authorizeAttribute) {
                setting.Roles = authorizeAttribute.Roles;
            }
        }

        if (needAdd) {
            if (setting.Title.IsEmpty()) setting.Title = setting.Name;
            // ReadOnly edit types are always marked read-only, MultiString ones only when the
            // property has no setter, and any other property without a setter is dropped.
            if (setting.EditType == EditableSettingTypeEnum.ReadOnly) {
                setting.ReadOnly = true;
            } else if (setting.EditType == EditableSettingTypeEnum.MultiString) {
                setting.ReadOnly = setting.ReadOnly || !propertyInfo.CanWrite;
                //MultiSting is not read-only only if it can be written.
            } else if (!propertyInfo.CanWrite) {
                return null;
            }

            // Reads the current static value; FormatToEdit turns it into the editor's shape, for
            // example a List<string> joined into newline-separated text.
            object value = propertyInfo.GetValue(null, null);
            setting.Value = FormatToEdit(value, propertyInfo.PropertyType, setting.EditType, setting);


            // Builds dropdown items for enum edit types. An enum array with FlaggedEnum uses its
            // element type and keys items by integer value; a plain Enum edit type, or a
            // FlaggedEnum property whose type has [Flags], uses the property type and keys items
            // by name; otherwise the enum type comes from the attribute's UnderlyingType and items
            // are keyed by integer.
            if (setting.EditType == EditableSettingTypeEnum.Enum || setting.EditType == EditableSettingTypeEnum.FlaggedEnum) {
                Type enumType;
                bool enumIsFlagged;
                if (setting.EditType == EditableSettingTypeEnum.FlaggedEnum && propertyInfo.PropertyType.IsArray && propertyInfo.PropertyType.GetElementType().BaseType == typeof(Enum)) {
                    enumIsFlagged = false;
                    enumType = propertyInfo.PropertyType.GetElementType();
                } else if (setting.EditType == EditableSettingTypeEnum.Enum || propertyInfo.PropertyType.GetCustomAttributes<FlagsAttribute>().Any()) {
                    enumIsFlagged = true;
                    enumType = propertyInfo.PropertyType;
                } else {
                    enumIsFlagged = false;
                    enumType = GetType(underlyingTypeName);
                }

                // Scans the enum's whole assembly for a public static extension method named
                // ToHumanString whose first parameter is this enum type and uses it for readable
                // titles; without one the member name is the title. The scan runs for every enum
                // setting each time settings are read.
                var convertToStringMethod = enumType.Assembly.GetTypes().SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Static)).Where(m => m.Name == "ToHumanString" && m.GetParameters().Any() && m.GetParameters().First().ParameterType == enumType).FirstOrDefault(m => m.IsDefined(typeof(System.Runtime.CompilerServices.ExtensionAttribute), true));

                foreach (object en in Enum.GetValues(enumType)) {
                    // For a static method Invoke ignores its first argument; the enum value goes
                    // in as the single parameter.
                    string title = convertToStringMethod != null ? convertToStringMethod.Invoke(en, new[] { en }) as string : en.ToString();
                    // Example: for a member Two = 2, a name-keyed item is ("Two", title) and an
                    // integer-keyed one is ("2", title), matching what FormatToEdit produces for
                    // [Flags] enums (names) and for enum arrays (integers).
                    string itemVal = enumIsFlagged ? en.ToString() : ((int) en).ToString();
                    setting.SelectItems.Add(new KeyValuePair<string, string>(itemVal, title));
                }

            }

            // TagOrGroup settings take their entity type from Constraints, which must parse as
            // EntityType or the read throws. The items are the existing tags of that type, and
            // stored ids not among them are removed from the displayed Value only; the saved
            // setting is unchanged.
            if (setting.EditType == EditableSettingTypeEnum.TagOrGroup) {
                EntityType entityType;
                if (!setting.Constraints.TryParse(out entityType)) throw new Exception("Unknown entity type: " + setting.Constraints + ".");
                setting.SelectItems = EntityTagService.GetTags(entityType).Select(n => new KeyValuePair<string, string>(n.Id.ToString(), n.Name)).ToList();
                var allItems = setting.SelectItems.Select(n => n.Key).ToArray();
                // Example: stored ids [3, 7, 7] become ["3", "7"] in FormatToEdit; if only tag 3
                // still exists, Value ends as ["3"].
                setting.Value = ((string[])setting.Value).Where(n => allItems.FirstOrDefault(k => k == n) != null).ToArray();
            }

            // Combobox choices come from the comma-separated Constraints, trimmed and used as both
            // key and text; "A, B" gives the items (A, A) and (B, B).
            if (setting.EditType == EditableSettingTypeEnum.StringListCombobox && setting.Constraints.IsNotEmpty()) {
                setting.SelectItems = setting.Constraints.Split(',').Select(n => new KeyValuePair<string, string>(n.Trim(), n.Trim())).ToList();
            }

            return setting;
        }
        // Properties without EditableSettingAttribute are not editable settings and give null.
        return null;
    }

    /// <summary>
    /// Default edit type from the CLR type, used unless the attribute names one. Checks run in
    /// order, so an enum array is caught before the single-enum check, and any unmatched type falls
    /// back to String. Example: a [Flags] enum property gets FlaggedEnum, a plain enum gets Enum.
    /// </summary>
    static EditableSettingTypeEnum GetEditTypeByPropertyType(Type propertyType) {
        if (propertyType == typeof(int)) return EditableSettingTypeEnum.Int;
        if (propertyType == typeof(long)) return EditableSettingTypeEnum.Long;
        if (propertyType == typeof(List<string>) || propertyType == typeof(string[]) || propertyType == typeof(ReadOnlyDictionary<string, string>)) return EditableSettingTypeEnum.MultiString;
        if (propertyType == typeof(DateTime)) return EditableSettingTypeEnum.Date;
        if (propertyType == typeof(LocalTime)) return EditableSettingTypeEnum.LocalTime;
        if (propertyType == typeof(TimeSpan)) return EditableSettingTypeEnum.Time;
        if (propertyType == typeof(bool)) return EditableSettingTypeEnum.Bool;
        if (propertyType == typeof(CultureInfo)) return EditableSettingTypeEnum.Culture;
        if (propertyType.IsArray && propertyType.GetElementType()?.BaseType == typeof(Enum)) return EditableSettingTypeEnum.FlaggedEnum;
        if (propertyType.BaseType == typeof(Enum)) return propertyType.GetCustomAttributes<FlagsAttribute>().Any() ? EditableSettingTypeEnum.FlaggedEnum : EditableSettingTypeEnum.Enum;
        if (propertyType.IsArray && propertyType.GetElementType() == typeof(HostWorkersLimit)) return EditableSettingTypeEnum.HostWorkersLimit;
        if (propertyType.IsArray && propertyType.GetElementType() == typeof(HostWorkersMaxLimit)) return EditableSettingTypeEnum.HostWorkersMaxLimit;
        if (propertyType == typeof(Dictionary<string, List<string>>)) return EditableSettingTypeEnum.NamedStringLists;
        return EditableSettingTypeEnum.String;

    }

    /// <summary>
    /// Converts a stored value into what the editor displays, chosen first by edit type and then by
    /// property type. Branch order matters: a string[] property with FlaggedEnum is handled in the
    /// FlaggedEnum branch, not by the newline join further down. Values matching no branch are
    /// returned unchanged.
    /// </summary>
    static object FormatToEdit(object value, Type propertyType, EditableSettingTypeEnum editType, SettingInfo setting) {
        if (editType == EditableSettingTypeEnum.NamedStringLists) {
            // Null becomes an empty dictionary; each entry is sent as a name/values pair sorted by
            // name, with null lists replaced by empty ones.
            var namedStringLists = value as Dictionary<string, List<string>> ?? new Dictionary<string, List<string>>();
            value = namedStringLists.Keys.Select(n => new { name = n, values = (namedStringLists[n] ?? new List<string>()) }).OrderBy(n => n.name).ToArray();
        } else if (editType == EditableSettingTypeEnum.BrandingRules) {
            // A null value gives an empty array; otherwise one BrandRuleDto per key is sent,
            // sorted by Name.
            var brandRules = value as Dictionary<string, Brand> ?? new Dictionary<string, Brand>();
            value = brandRules.Keys.Select(n => new BrandRuleDto(n, brandRules[n])).OrderBy(n => n.Name).ToArray();
        } else if (editType == EditableSettingTypeEnum.FlaggedEnum) {
            if (propertyType.IsArray) {
                var type = propertyType.GetElementType();
                if (type.BaseType == typeof(Enum)) {
                    // Enum arrays are sent as integer text: each member is parsed back by name and
                    // cast, so a member with value 4 becomes "4".
                    value = ((Array)value).Cast<Enum>().Select(n => ((int)Enum.Parse(propertyType.GetElementType(), n.ToString()))
                        .ToString())
                        .ToArray();
                }
                else if (type == typeof(string)) {
                    // String arrays only lose their empty entries.
                    value = ((string [])value).Where(n => n.IsNotEmpty()).ToArray();
                } else
                    throw new Exception("Array with edit type \"{0}\" must have \"string[]\" or Enum[] type.".FormatWith(EditableSettingTypeEnum.FlaggedEnum));
            }
            else if (propertyType.BaseType == typeof(Enum) && propertyType.GetCustomAttributes<FlagsAttribute>().Any()) {
                // A [Flags] value of zero becomes an empty array; otherwise the comma-separated
                // member names produced by ToString are split into an array by SplitToArray.
                value = (int) value == 0 ? Array.Empty<string>() : value.ToString().SplitToArray();
            }
            else
                throw new Exception("Property with edit type \"{0}\" must have \"string[]\" or [Flag]enum type.".FormatWith(EditableSettingTypeEnum.FlaggedEnum));
        } else if (editType == EditableSettingTypeEnum.TagOrGroup) {
            // Tag ids become distinct strings; GetSettingInfo later filters them against the
            // existing tags.
            value = ((int[])value).Select(n => n.ToString()).Distinct().ToArray();
        } else if (editType == EditableSettingTypeEnum.EmailServer) {
            // A null or non-array value gives an empty list. Each server is wrapped in the DTO for
            // its concrete type; any other ServerInfoBase subtype throws.
            var serverList = value as ServerInfoBase[] ?? Array.Empty<SmtpServerInfo>();
            var json = new List<ServerInfoBaseDto>();
            foreach (var settings in serverList) {
                if ((settings as SmtpServerInfo) is { } smtpSettings) {
                    json.Add(new SmtpServerInfoDto(smtpSettings));
                } else if (settings is HttpServerInfo { } httpSettings) {
                    json.Add(new HttpServerInfoDto(httpSettings));
                } else throw new InvalidOperationException("Unknown Email server settings type: " + settings.GetType().Name + ".");
            }
            value = json;
        } else if (propertyType == typeof(List<string>)) {
            // String lists are edited as one text block with one entry per line; FormatToSave's
            // MultiString case splits on newlines to reverse this.
            value = string.Join("\n", value as List<string>);
        } else if (propertyType == typeof(string[])) {
            value = string.Join("\n", (string[])value);
        } else if (propertyType == typeof(ReadOnlyDictionary<string, string>)) {
            // Shows one line per entry, joined with Environment.NewLine: the key alone when its
            // value is empty, otherwise the key, a space and the value passed through
            // FormatString, which defaults to "{0}". An empty or null dictionary gives an empty
            // string.
            var formatString = setting.FormatString.IsEmpty() ? "{0}" : setting.FormatString;
            var dict = value as ReadOnlyDictionary<string, string>;
            value = dict is { Count: > 0 }
                ? dict.Select(n => n.Value.IsEmpty() ? n.Key : n.Key + " " + formatString.FormatWith(n.Value)).Aggregate((current, next) => current + Environment.NewLine + next)
                : string.Empty;
        } else if (propertyType == typeof(LocalTime)) {
            // LocalTime is shown as 24-hour hours and minutes in the invariant culture, for
            // example 07:05.
            value = ((LocalTime)value).ToString("HH\\:mm", DateTimeFormatInfo.InvariantInfo);
        } else if (propertyType == typeof(TimeSpan)) {
            var timeSpan = (TimeSpan)value;
            // TimeSpan display depends on the edit type: Time gives hh:mm, so 90 minutes shows as
            // 01:30 and any days part is not shown; Minutes gives the total as a number, 90;
            // DayTime uses ToDayTimeString. Any other edit type throws.
            value = editType switch {
                EditableSettingTypeEnum.Time => timeSpan.ToString(@"hh\:mm"),
                EditableSettingTypeEnum.Minutes => timeSpan.TotalMinutes,
                EditableSettingTypeEnum.DayTime => timeSpan.ToDayTimeString(),
                _ => throw new Exception("Unexpected TimeSpan edit type: \"{0}\".".FormatWith(editType)),
            };
        } else if (propertyType == typeof(List<ColoredStringList>)) {
            // Each colour entry's Tokens list is flattened into newline-separated text;
            // FormatToSave's Color case splits it back into trimmed tokens.
            value = (value as List<ColoredStringList> ?? new List<ColoredStringList>()).Select(n => new { n.Color, Tokens = string.Join("\n", n.Tokens), n.ApplyToFareRules, n.ApplyToSchemeRunHistory }).ToList();
        } else if (propertyType == typeof(List<RemarkCultureDetectionRule>)) {
            // Each rule's list is flattened into newline-separated text, mirrored by
            // FormatToSave's RemarkCultureCollection case.
            value = (value as List<RemarkCultureDetectionRule> ?? new List<RemarkCultureDetectionRule>()).Select(n => new { Rules = string.Join("\n", n.Rules), n.UseAndOperator, n.CultureId }).ToList();
        } else if (editType == EditableSettingTypeEnum.GdsPausePolicies) {
            // Pause policies are stored as a JSON string, parsed by GdsPausePolicy.JsonToPolicies
            // and sent as DTOs; FormatToSave serializes them back into a string.
            value = GdsPausePolicy.JsonToPolicies(value.ToString()).Select(n => new GdsPausePolicyDto(n)).ToList();
        } else if (editType == EditableSettingTypeEnum.Password) {
            // The stored password is never sent: a non-empty value becomes a single space that
            // only signals a value exists, and an empty or null value becomes null.
            value = (value != null && !value.ToString().IsEmpty()) ? " " : null;
        } else if (editType == EditableSettingTypeEnum.GdsWorkQueueCodes) {
            // Adds a Guid.Empty entry for every available GDS missing from the stored dictionary,
            // so the editor shows one row per GDS; the keys are added to the dictionary object the
            // property holds.
            var queueCodes = value as Dictionary<string, Guid> ?? new Dictionary<string, Guid>();
            var availableGdsTypes = GdsBackendBase.PossibleGdsTypes.OrderBy(n => n.ToString()).ToArray();
            foreach (GdsEnum gds in availableGdsTypes) {
                if (!queueCodes.ContainsKey(gds.ToString())) queueCodes[gds.ToString()] = Guid.Empty;
            }
        } else if (editType == EditableSettingTypeEnum.GdsAdvancedQueueCodes) {
            // Same padding for the advanced queue codes, with empty strings as the missing values.
            var queueCodes = value as Dictionary<string, string> ?? new Dictionary<string, string>();
            var availableGdsTypes = GdsBackendBase.PossibleGdsTypes.OrderBy(n => n.ToString()).ToArray();
            foreach (GdsEnum gds in availableGdsTypes) {
                if (!queueCodes.ContainsKey(gds.ToString())) queueCodes[gds.ToString()] = String.Empty;
            }
        } else if (editType == EditableSettingTypeEnum.AssignedTags || editType == EditableSettingTypeEnum.Tags) {
            // Tag edit types show the collection's tags sorted by name; a missing collection shows
            // none.
            var tagCollection = value as TagCollection ?? new TagCollection();
            value = tagCollection.Tags.OrderBy(n => n.Name).ToList();
        }

        return value;
    }

    /// <summary>
    /// Parses editor text back into the property's type, chosen by the setting's edit type. A null
    /// input returns null for every edit type; empty input usually gives an empty collection, but
    /// gives null for the queue-code dictionaries and the empty string itself for pause policies.
    /// Bad input throws with a message meant for the user.
    /// </summary>
    static object FormatToSave(string value, Type propertyType, SettingInfo settingInfo, string userName, string className) {
        if (value == null)
            return null;

        switch (settingInfo.EditType) {
            case EditableSettingTypeEnum.NamedStringLists: {
                if (value.IsEmpty()) {
                    return new Dictionary<string, List<string>>();
                } else {
                    // The array literal only gives DeserializeAnonymousType a shape; the input is
                    // a JSON array of {name, values} objects, and a repeated name keeps the last
                    // values.
                    var nameAndValuesArray = new[] { new { name = "", values = new List<string>() } };
                    var nameAndValues = Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(value, nameAndValuesArray, JsonHelper.Settings).ToArray();
                    var namedStringsWrapped = new Dictionary<string, List<string>>();
                    foreach (var nameAndValue in nameAndValues) {
                        namedStringsWrapped[nameAndValue.name] = nameAndValue.values;
                    }
                    return namedStringsWrapped;
                }
            }
            case EditableSettingTypeEnum.FlaggedEnum: {
                // Input is a JSON array of strings. For enum arrays each token, a member name or
                // numeric text, is parsed to an int. For a [Flags] enum the members are ORed, so
                // tokens for values 1 and 2 give 3 and an empty array gives 0. Any other property
                // type, such as string[], gets the tokens unchanged.
                var valueTokens = value.Deserialize<string[]>();
                if (propertyType.IsArray && propertyType.GetElementType().BaseType == typeof(Enum)) return valueTokens.Select(n => (int) Enum.Parse(propertyType.GetElementType(), n)).ToArray();
                if (propertyType.GetCustomAttributes<FlagsAttribute>().Any()) return valueTokens.Length != 0 ? valueTokens.Select(n => (int)Enum.Parse(propertyType, n)).Aggregate((x, y) => x = x | y) : 0;
                return valueTokens;
            }
            // Tag ids arrive as a JSON array of integers and are stored without checking that the
            // tags exist.
            case EditableSettingTypeEnum.TagOrGroup: return value.Deserialize<int[]>();
            case EditableSettingTypeEnum.MultiString: {
                if (propertyType == typeof(List<string>)) {
                    // One entry per line; only empty lines are removed, and entries are
                    // upper-cased when UpperCase is set.
                    return value.Split('\n').Select(n => settingInfo.UpperCase ? n.ToSafeUpper() : n).Where(n => n.IsNotEmpty()).ToList();
                }

                if (propertyType == typeof(string[])) {
                    return value.Split('\n').Select(n => settingInfo.UpperCase ? n.ToSafeUpper() : n).Where(n => n.IsNotEmpty()).ToArray();
                }

                throw new Exception("Unknown inner type \"{0}\" for StringList setting.".FormatWith(propertyType));
            }
            case EditableSettingTypeEnum.GuidList:
            case EditableSettingTypeEnum.StringWithTags: {
                // Lines are trimmed and empty ones dropped; every remaining line must parse as a
                // GUID or the whole save throws, naming the bad token. The text is stored, not
                // parsed Guid values.
                var tokens = value.Split('\n').Select(n => n.SafeTrim()).Where(n => n.IsNotEmpty()).ToList();
                foreach (string token in tokens) {
                    if (!Guid.TryParse(token, out Guid guid)) throw new Exception("\"" + token + "\" is incorrect GUID value.");
                }

                if (propertyType == typeof(List<string>)) {
                    return tokens;
                }

                if (propertyType == typeof(string[])) {
                    return tokens.ToArray();
                }

                throw new Exception("Unknown inner type \"{0}\" for GuidList setting.".FormatWith(propertyType));
            }
            case EditableSettingTypeEnum.LocalTime: {
                // The parsed ticks become a time of day through LocalTime.FromTicksSinceMidnight,
                // which throws for values outside a single day.
                if (!TimeSpan.TryParse(value, out TimeSpan time))
                    throw new Exception(@"Incorrect format of local time value, use ""hh:mm"".");
                return LocalTime.FromTicksSinceMidnight(time.Ticks);
            }
            case EditableSettingTypeEnum.Time: {
                if (!TimeSpan.TryParse(value, out TimeSpan time))
                    throw new Exception(@"Incorrect format of time value, use ""hh:mm"".");
                return time;
            }
            case EditableSettingTypeEnum.Minutes: {
                if (propertyType != typeof(TimeSpan)) throw new Exception(@"Underlying type for edit type Minutes must be TimeSpan, not ""{0}"".".FormatWith(propertyType));
                // Minutes are whole numbers: "90" becomes a TimeSpan of one hour thirty minutes.
                int minutes = value.Parse<int>();
                return TimeSpan.FromMinutes(minutes);
            }
            case EditableSettingTypeEnum.DayTime: {
                // The regex accepts an optional day count of up to three digits plus whitespace,
                // then hours and minutes; a match is rewritten into TimeSpan's d.hh:mm form.
                // Example: "2 08:30" becomes "2.08:30", two days eight and a half hours, while
                // "08:30" stays as it is. Text the regex does not match is still tried as typed.
                Match match = _dayTimeRegex.Match(value.SafeTrim());
                if (match.Success) {
                    value = match.Groups[1].Value.IsEmpty() ? match.Groups[2].Value : match.Groups[1].Value.Trim() + "." + match.Groups[2].Value;
                }
                if (!TimeSpan.TryParse(value, out TimeSpan time))
                    throw new Exception(@"Incorrect format of time value, use ""ddd hh:mm"".");
                return time;
            }
            case EditableSettingTypeEnum.Culture: {
                try {
                    // The value is a culture name such as "en-US"; a string property stores the
                    // name from CultureInfo.ToString, any other property the CultureInfo itself.
                    var cultureInfo = CultureInfo.GetCultureInfo(value);
                    if (propertyType == typeof(string)) return cultureInfo.ToString();
                    return cultureInfo;
                } catch (CultureNotFoundException) {
                    throw new Exception("\"{0}\" is incorrect culture code.".FormatWith(value));
                }
            }
            case EditableSettingTypeEnum.Enum: {
                if (propertyType.BaseType != typeof(Enum)) throw new Exception(@"Underlying type for edit type Enum must be enum, not ""{0}"".".FormatWith(propertyType));
                // Enum.Parse is case-sensitive here and also accepts numeric text; an unknown name
                // throws.
                return Enum.Parse(propertyType, value);
            }
            // Colours arrive as a JSON array of objects whose Tokens text holds one token per
            // line; tokens are trimmed and empty lines dropped, reversing FormatToEdit.
            case EditableSettingTypeEnum.Color: {
                if (value.IsEmpty()) {
                    return new List<ColoredStringList>();
                }
                var colorDetectionRuleListArray = new[] { new { Color = "", Tokens = "", ApplyToFareRules = false, ApplyToSchemeRunHistory = false } };
                var rulesAndColors = Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(value, colorDetectionRuleListArray, JsonHelper.Settings);
                return rulesAndColors.Select(n => new ColoredStringList {
                    Color = n.Color,
                    Tokens = n.Tokens.Split('\n').Select(m => m.SafeTrim()).Where(m => m.IsNotEmpty()).ToList(),
                    ApplyToFareRules = n.ApplyToFareRules,
                    ApplyToSchemeRunHistory = n.ApplyToSchemeRunHistory
                }).ToList();
            }
            case EditableSettingTypeEnum.Tags:
            case EditableSettingTypeEnum.AssignedTags: {
                // Tags deserialize straight into List<Tag>, the type BeforeSaving requires; empty
                // text gives an empty list, which then goes to TagCollection.Update.
                if (value.IsEmpty()) {
                    return new List<Tag>();
                }
                return Newtonsoft.Json.JsonConvert.DeserializeObject<List<Tag>>(value, JsonHelper.Settings);
            }
            case EditableSettingTypeEnum.RemarkCultureCollection: {
                if (value.IsEmpty()) {
                    return new List<RemarkCultureDetectionRule>();
                }
                // Each rule's Rules text is split per line, trimmed and stripped of empty lines,
                // like the colour tokens.
                var cultureDetectionRuleRrayAnonymousType = new[] { new { Rules = "", UseAndOperator = false, CultureId = "" } };
                var rulesAndCulturesAnonymousType = Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(value, cultureDetectionRuleRrayAnonymousType, JsonHelper.Settings);
                return rulesAndCulturesAnonymousType.Select(n => new RemarkCultureDetectionRule {
                    Rules = n.Rules.Split('\n').Select(m => m.SafeTrim()).Where(m => m.IsNotEmpty()).ToList(),
                    UseAndOperator = n.UseAndOperator,
                    CultureId = n.CultureId
                }).ToList();
            }

            // Each JSON object maps one-to-one onto a detection rule; the connector name and rule
            // text are not validated here.
            case EditableSettingTypeEnum.BackofficeIdDetectionRules: {
                if (value.IsEmpty()) {
                    return new List<RemarkBackofficeIdDetectionRule>();
                }
                var detectionRuleListArray = new[] { new { ConnectorName = "", Rule = "" } };
                var anonymous = Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(value, detectionRuleListArray, JsonHelper.Settings);
                return anonymous.Select(n => new RemarkBackofficeIdDetectionRule {
                    ConnectorName = n.ConnectorName,
                    Rule = n.Rule
                }).ToList();
            }

            case EditableSettingTypeEnum.TelvoniaCarrierConnections: {
                if (value.IsEmpty()) {
                    return new List<TelvoniaCarrierConnection>();
                }
                // Same one-to-one copy of each JSON object into a connection, without validation.
                var telvoniaCarrierConnectionListArray = new[] { new { CarrierCode = "", BaseUrl = "", SubKey = "", Engine = "", Script = "", AllowJallaNex = false } };
                var carrierConnections = Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(value, telvoniaCarrierConnectionListArray, JsonHelper.Settings);
                return carrierConnections.Select(n => new TelvoniaCarrierConnection {
                    CarrierCode = n.CarrierCode,
                    BaseUrl = n.BaseUrl,
                    SubKey = n.SubKey,
                    Engine = n.Engine,
                    Script = n.Script,
                    AllowJallaNex = n.AllowJallaNex
                }).ToList();
            }
            // Empty text gives an empty array. JsonEmailServerConverter picks the DTO subtype for
            // each entry, and any other subtype throws.
            case EditableSettingTypeEnum.EmailServer: {
                if (value.IsEmpty()) {
                    return Array.Empty<SmtpServerInfo>();
                }

                var serializerSettings = new Newtonsoft.Json.JsonSerializerSettings();
                serializerSettings.Converters.Add(new JsonEmailServerConverter());
                var map = Newtonsoft.Json.JsonConvert.DeserializeObject<List<ServerInfoBaseDto>>(value, serializerSettings);
                var mapList = new List<ServerInfoBase>();

                foreach (var dto in map) {
                    if (dto is SmtpServerInfoDto sd) mapList.Add(sd.ToSmtpServerInfo());
                    else if (dto is HttpServerInfoDto hd) mapList.Add(hd.ToHttpServerInfo());
                    else throw new InvalidOperationException("Unknown Email server settings type: " + dto.GetType().Name + ".");
                }
                
                // Any default flag sent by the editor is discarded and recomputed: the enabled
                // server with the lowest Index becomes the default. Example: Index 1 disabled and
                // Index 2 enabled makes Index 2 the default; if all are disabled, none is.
                foreach (var ds in mapList) {
                    ds.IsDefault = false;
                }

                var defaultSettings = mapList.OrderBy(n => n.Index).FirstOrDefault(n => !n.IsDisabled);
                if (defaultSettings != null) defaultSettings.IsDefault = true;

                return mapList.ToArray();
            }
            case EditableSettingTypeEnum.HostWorkersLimit: {
                if (value.IsEmpty()) {
                    return Array.Empty<HostWorkersLimit>();
                }
                // The array literal only gives DeserializeAnonymousType the shape to fill; the
                // JSON supplies each host's name and worker limits.
                var hostLimitsArray = new[] { new { HostName = "", WorkersMax = -1, WorkersMin = 1 } };
                var hostLimits = Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(value, hostLimitsArray, JsonHelper.Settings).ToArray();
                var resultLimits =
                    hostLimits.Select(n => new HostWorkersLimit { HostName = n.HostName, WorkersMax = n.WorkersMax, WorkersMin = n.WorkersMin })
                        .ToArray();
                return resultLimits;
            }
            case EditableSettingTypeEnum.HostWorkersMaxLimit: {
                if (value.IsEmpty()) {
                    return Array.Empty<HostWorkersMaxLimit>();
                }
                var hostLimitsArray = new[] { new { HostName = "", WorkersMax = -1 } };
                var hostLimits = Newtonsoft.Json.JsonConvert.DeserializeAnonymousType(value, hostLimitsArray, JsonHelper.Settings).ToArray();
                var resultLimits =
                    hostLimits.Select(n => new HostWorkersMaxLimit() { HostName = n.HostName, WorkersMax = n.WorkersMax })
                        .ToArray();
                return resultLimits;
            }
            case EditableSettingTypeEnum.GdsPausePolicies: {
                // Pause policies are kept as JSON text, so empty input is stored as the empty
                // string itself.
                if (value.IsEmpty()) {
                    return value;
                }

                var policies = Newtonsoft.Json.JsonConvert.DeserializeObject<List<GdsPausePolicyDto>>(value, JsonHelper.Settings);
                // Normalizes carrier choices before re-serializing: "Any" clears the carrier list
                // and "OneFrom" is renamed to the AnyOneFrom enum name; other CarrierType values
                // pass through unchanged.
                foreach (GdsPausePolicyDto policy in policies) {
                    if (policy.CarrierType == "Any") {
                        policy.CarriersString = string.Empty;
                    }
                    else if (policy.CarrierType == "OneFrom") {
                        policy.CarrierType = CarrierCodeTypeEnum.AnyOneFrom.ToString();
                    }
                }

                return Newtonsoft.Json.JsonConvert.SerializeObject(policies);
            }
            case EditableSettingTypeEnum.Date: {
                // Surrounding double quotes, as left by JSON string serialization, are stripped
                // before parsing with the invariant culture; unparsable text throws.
                return DateTime.Parse(value.Trim('"'), CultureInfo.InvariantCulture);
            }
            case EditableSettingTypeEnum.String:
            case EditableSettingTypeEnum.Text: {
                // Text is trimmed, upper-cased when UpperCase is set, then converted to the
                // property's type, so a String edit type on an int property still accepts numeric
                // text.
                value = settingInfo.UpperCase ? value.SafeTrim().ToSafeUpper() : value.SafeTrim();
                return Convert.ChangeType(value, propertyType);
            }
            case EditableSettingTypeEnum.GdsWorkQueueCodes: {
                // Empty text stores null rather than an empty dictionary; FormatToEdit pads the
                // missing GDS keys again on the next read.
                if (value.IsEmpty()) {
                    return null;
                }
                var dict = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, Guid>>(value, JsonHelper.Settings);
                return dict;
            }
            case EditableSettingTypeEnum.GdsAdvancedQueueCodes: {
                if (value.IsEmpty()) {
                    return null;
                }
                var dict = Newtonsoft.Json.JsonConvert.DeserializeObject<Dictionary<string, string>>(value, JsonHelper.Settings);
                return dict;
            }
            // Convert.ChangeType parses with the current culture after trimming, so "42" converts
            // for an int and "true" for a bool, while "1" fails for a bool.
            default: {
                //Int, Long, Bool, etc.
                return Convert.ChangeType(value.SafeTrim(), propertyType);
            }
        }
    }

    /// <summary>
    /// Type.GetType needs an assembly-qualified name for types outside the calling assembly and the
    /// core library; a name it cannot resolve throws here instead of returning null.
    /// </summary>
    static Type GetType(string className) {
        var type = Type.GetType(className);
        if (type == null)
            throw new Exception("Unable to get Type object by \"{0}\" name.".FormatWith(className));
        return type;
    }

    /// <summary>
    /// Anchored pattern: group 1 is the optional day count with its trailing whitespace and group 2
    /// the hours and minutes; IgnoreCase has no effect on these digit-only classes.
    /// </summary>
    static readonly Regex _dayTimeRegex = new Regex(@"^(\d{1,3}\s+)?(\d{1,2}:\d{1,2})$", RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.IgnoreCase);

}
