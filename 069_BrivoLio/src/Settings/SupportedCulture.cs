/*
 * Builds the list of cultures offered to users from the SupportedCultures global setting, keeping
 * only five-character codes. Each culture is named by the English name of its root culture plus
 * the code, and the list is sorted by that name.
 */
using System.Collections.ObjectModel;
using System.Globalization;

using Newtonsoft.Json;

using BelbeRix;

namespace BrivoLio.Settings;

public class SupportedCulture(string cultureCode)
{
    public string CultureCode { get; set; } = cultureCode;
    public string Name { get; private set; } = $"{GetBaseName(CultureInfo.GetCultureInfo(cultureCode))} ({cultureCode})";

    [JsonIgnore]
    public CultureInfo CultureInfo => CultureInfo.GetCultureInfo(CultureCode);

    private const int SupportedCultureCodeLength = 5;

    public static bool IsSupportedCulture(string cultureCode)
    {
        return cultureCode.IsNotEmpty() && cultureCode.Length == SupportedCultureCodeLength;
    }

    public static ReadOnlyCollection<SupportedCulture> GetSupportedCultures()
    {
        List<SupportedCulture> result = GlobalSettings.SupportedCultures
            .SplitToArray()
            .Where(IsSupportedCulture).Select(n => new SupportedCulture(n)).OrderBy(n => n.Name).ToList();
        // If nothing valid is configured, en-GB alone is used, so the list is never empty.
        if (result.Count == 0) result = [new SupportedCulture("en-GB")];
        return result.AsReadOnly();
    }

    private static string GetBaseName(CultureInfo culture)
    {
        // Walks up until the parent is the invariant culture, whose name is empty: en-GB becomes
        // en, which gives "English (en-GB)".
        while (!string.IsNullOrEmpty(culture.Parent?.Name))
        {
            culture = culture.Parent;
        }
        return culture.EnglishName;
    }
}
