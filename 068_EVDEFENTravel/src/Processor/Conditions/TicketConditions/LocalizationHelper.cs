using BelbeRix;
using EVDEFEN.I18n;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions;

/// <summary>
/// Localizes the display texts of the ticket conditions.
/// </summary>
public static class LocalizationHelper
{
    /// <summary>
    /// The text in the current UI language; the text itself when no translation exists.
    /// </summary>
    public static string Localize(string resource) => resource.Localize();

    /// <summary>
    /// The quantity with the plural form of the word that fits it, e.g. "3 days".
    /// </summary>
    public static string Localize(string key, decimal quantity) => Strings.GetPluralString(key, quantity);
}
