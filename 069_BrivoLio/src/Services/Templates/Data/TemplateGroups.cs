/*
 * Classifies template group names as HTTP notification, email or other groups and gives each a
 * display name. It also maps lists of allowed variable groups to the public string-array fields of
 * TemplateVariableGroups, which it finds by reflection, by comparing normalized comma-joined keys.
 * Normalizing drops blank, Custom, Support and Brand entries and sorts the rest, so two lists
 * match whatever their order and whether or not they hold those entries.
 */
using System.Reflection;
using BrivoLio.TextTemplates;
using BelbeRix;
using EVDEFEN.I18n;

namespace BrivoLio.Services.Templates.Data;

public struct TemplateGroups
{
  public const string BackofficeSchemeEmailGroup = "BackofficeSchemeEmail";

  /// <summary>
  /// The names of the HTTP notification template groups.
  /// </summary>
  public static class TemplateGroupsTypeNames
  {
    public const string HttpNotificationScheme = "HttpNotificationScheme";
    public const string HttpNotificationOptimizationScheme = "HttpNotificationOptimizationScheme";
    public const string HttpNotificationTktScheme = "HttpNotificationTktScheme";
  }

  /// <summary>
  /// Group names classified as HTTP notifications; the values match the TemplateGroupsTypeNames
  /// constants and the literals that GetTemplateGroupName switches on.
  /// </summary>
  private static readonly string[] HttpNotificationTemplateGroups = {
    "HttpNotificationScheme", "HttpNotificationOptimizationScheme", "HttpNotificationTktScheme"
  };

  /// <summary>
  /// Group names classified as email; one of them is the BackofficeSchemeEmailGroup value, and
  /// GetSchemeGroups keeps only names from this list.
  /// </summary>
  private static readonly string[] SchemeEmailTemplateGroups = {
    "GdsSchemeEmail", "GdsOptimizationSchemeEmail", "BackofficeSchemeEmail",
    "GdsTktSchemeEmail", "GdsTktSchemeWithReservationEmail", "GdsEmdSchemeEmail",
    "GdsEmdSchemeWithReservationEmail"
  };

  /// <summary>
  /// Checks run in order: an empty name gives All, then the HTTP list, then the email list, else
  /// Others; for example "GdsTktSchemeEmail" gives Email and "Foo" gives Others.
  /// </summary>
  public static TemplateType GetTemplateGroupType(string templateGroup)
  {
    if (templateGroup.IsEmpty())
      return TemplateType.All;
    if (HttpNotificationTemplateGroups.Contains(templateGroup))
      return TemplateType.HttpNotification;
    return SchemeEmailTemplateGroups.Contains(templateGroup) ? TemplateType.Email : TemplateType.Others;
  }

  /// <summary>
  /// HTTP groups get fixed English labels, email groups get a localized title that falls back to
  /// the raw name, and All or Others get a friendly form of the camel-case name.
  /// </summary>
  public static string GetTemplateGroupName(string templateGroup)
  {
    switch (GetTemplateGroupType(templateGroup))
    {
      case TemplateType.All:
      case TemplateType.Others:
        return templateGroup.CamelCaseToFriendlyName();
      case TemplateType.HttpNotification:
        switch (templateGroup)
        {
          case "HttpNotificationScheme":
            return "Scheme HTTP notifications";
          case "HttpNotificationOptimizationScheme":
            return "Optimization scheme HTTP notifications";
          case "HttpNotificationTktScheme":
            return "Ticket processing scheme HTTP notifications";
          default:
            return templateGroup.CamelCaseToFriendlyName();
        }
      case TemplateType.Email:
        return GetGroupTitle(templateGroup);
      default:
        return templateGroup.CamelCaseToFriendlyName();
    }
  }

  /// <summary>
  /// Filters the field-based items down to the scheme email names and sorts them by display title.
  /// </summary>
  public static IList<ListItem> GetSchemeGroups()
  {
    return GetAllGroups().Where(n => SchemeEmailTemplateGroups.Contains(n.Value)).OrderBy(n => n.Text).ToList();
  }


  /// <summary>
  /// Builds one item per public field of TemplateVariableGroups, in reflection order, with
  /// Description set to Email for every item whatever type the field name classifies as.
  /// </summary>
  public static IList<ListItem> GetAllGroups()
  {
    FieldInfo[] fields = typeof (TemplateVariableGroups).GetFields();
    List<ListItem> allGroups = new List<ListItem>();
    foreach (FieldInfo fieldInfo in fields)
    {
      allGroups.Add(new ListItem() {
        Text = GetGroupTitle(fieldInfo.Name),
        Value = fieldInfo.Name,
        Description = TemplateType.Email.ToString()
      });
    }
    return allGroups;
  }

  /// <summary>
  /// Returns null when the template has no allowed groups or when no field's value normalizes to
  /// the same key.
  /// </summary>
  public static string GetGroup(EmailTemplate emailTemplate)
  {
    if (emailTemplate.AllowedVariableGroups == null)
      return (string) null;
    string templateVariableGroups = GetNormalizedGroupsAsString(emailTemplate.AllowedVariableGroups);
    FieldInfo[] fieldInfoArray = typeof (TemplateVariableGroups).GetFields();
    string groupName = FindGroupName(fieldInfoArray, templateVariableGroups);
    return groupName.IsNotEmpty() ? groupName : (string) null;
  }

  /// <summary>
  /// Returns the first field whose string-array value gives the same normalized key; fields of
  /// other types are skipped.
  /// </summary>
  private static string FindGroupName(IEnumerable<FieldInfo> fields, string variableGroups)
  {
    foreach (FieldInfo field in fields)
    {
      if (field.GetValue(null) is string[] source && GetNormalizedGroupsAsString(source) == variableGroups)
        return field.Name;
    }
    return (string) null;
  }

  /// <summary>
  /// Works like FindGroupName, but the field's name must also classify as templateType, so
  /// identical variable lists under names of different types are told apart.
  /// </summary>
  public static string FindGroup(TemplateType templateType, string[] variableGroups)
  {
    string variableGroupsAsString = GetNormalizedGroupsAsString(variableGroups);
    FieldInfo[] fields = typeof (TemplateVariableGroups).GetFields();
    foreach (FieldInfo fieldInfo in fields)
    {
      if (fieldInfo.GetValue(null) is string[] source && GetNormalizedGroupsAsString(source) == variableGroupsAsString && GetTemplateGroupType(fieldInfo.Name) == templateType) {
        return fieldInfo.Name;
      }
    }
    return (string) null;
  }

  /// <summary>
  /// Falls back to the raw name when the lookup of the "EmailTemplateGroups_"-prefixed resource
  /// returns null.
  /// </summary>
  public static string GetGroupTitle(string groupName)
  {
    return GlobalStringsExt.GetString("EmailTemplateGroups_" + groupName) ?? groupName;
  }

  /// <summary>
  /// Throws when no field has that name; returns null when the field exists but does not hold a
  /// string array.
  /// </summary>
  public static string[] GetGroup(string name)
  {
    FieldInfo fieldInfo = typeof (TemplateVariableGroups).GetFields().FirstOrDefault(n => n.Name == name);
    if (fieldInfo == (FieldInfo) null)
      throw new Exception("Unable to get EmailTemplateGroup value \"{0}\".".FormatWith(name));
    return fieldInfo.GetValue(null) as string[];
  }

  /// <summary>
  /// Kept entries retain their original text, because trimming and uppercasing only feed the
  /// filter. Example: ["Flight", " custom ", "", "Air"] becomes ["Air", "Flight"].
  /// </summary>
  public static string[] GetNormalizedGroups(string[] allowedVariableGroups)
  {
    if (allowedVariableGroups == null)
      return Array.Empty<string>();

    static bool Filter(string n)
    {
      string normalized = n.SafeTrim().ToSafeUpper();
      return normalized.IsNotEmpty() && !(normalized == "Custom".ToUpper()) && !(normalized == "Support".ToUpper()) && !(normalized == "Brand".ToUpper());
    }

    return allowedVariableGroups.Where(Filter).OrderBy(n => n).ToArray();
  }

  /// <summary>
  /// The comma-joined result is the key that GetGroup, FindGroupName and FindGroup compare; a null
  /// input gives an empty string.
  /// </summary>
  public static string GetNormalizedGroupsAsString(string[] allowedVariableGroups)
  {
    string[] normalizedGroups = GetNormalizedGroups(allowedVariableGroups);
    return string.Join(",", normalizedGroups);
  }
}
