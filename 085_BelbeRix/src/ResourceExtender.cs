using System.Globalization;
using EVDEFEN.I18n;

namespace BelbeRix;

/// <summary>
/// Provides various extensions
/// </summary>
public static class ResourceExtender
{
    /// <summary>
    /// Localizes the specified resource string using the current thread UI culture.
    /// </summary>
    /// <param name="resource">The resource key to localize.</param>
    /// <returns>The localized string, or the original resource string if localization fails.</returns>
    public static string Localize(this string resource)
    {
        // Looks up the key in the current thread UI culture.
        string localized = EVDEFEN.I18n.ResourceManager.Default.GetString(resource);

        // A null, empty or whitespace-only result counts as missing, so the key itself is shown in
        // its place.
        if (string.IsNullOrWhiteSpace(localized))
            return resource;

        return localized;
    }

    /// <summary>
    /// Localizes the resource string to the specified language.
    /// </summary>
    /// <param name="resource">The resource key to localize.</param>
    /// <param name="langCode">The target language code (e.g., "en", "fa").</param>
    /// <returns>The localized string, or the original resource string if localization fails.</returns>
    public static string LocalizeTo(this string resource, string langCode)
    {
        // The language code goes straight to the resource manager, e.g. "en" or "fa".
        string localized = EVDEFEN.I18n.ResourceManager.Default.GetString(resource, langCode);

        if (string.IsNullOrWhiteSpace(localized))
            return resource;

        return localized;
    }

    /// <summary>
    /// Localizes the resource string to the specified culture.
    /// </summary>
    /// <param name="resource">The resource key to localize.</param>
    /// <param name="ci">The target CultureInfo.</param>
    /// <returns>The localized string, or the original resource string if localization fails.</returns>
    public static string LocalizeTo(this string resource, CultureInfo ci)
    {
        // Only the two-letter language is used, so regional cultures share one language's strings.
        // A null culture throws here.
        string localized = EVDEFEN.I18n.ResourceManager.Default.GetString(resource, ci.TwoLetterISOLanguageName);

        if (string.IsNullOrWhiteSpace(localized))
            return resource;

        return localized;
    }
}
