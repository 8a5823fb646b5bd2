/*
 * Derives a passenger title in a fixed order. An explicit prefix wins first, then a suffix, but
 * only when the suffix normalizes to Mr or Ms. Next comes the sex guessed from the first name, and
 * last the sex in the person info. If none of these gives an answer, the result is null.
 */
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.SkyDesk.Services.Helpers;

public static class PassengerHelper
{
    private const string Mister = "Mr";
    private const string Miss = "Ms";

    public static string? ResolveTitle(GdsPassenger? passenger)
    {
        if (passenger == null)
            return null;

        // The prefix is returned even when NormalizeTitle does not recognize it; for example,
        // "Prof." becomes "Prof".
        if (!string.IsNullOrWhiteSpace(passenger.NamePrefix))
            return NormalizeTitle(passenger.NamePrefix);

        if (TryGetTitle(passenger.NameSuffix, out var normalizedSuffixTitle))
            return normalizedSuffixTitle;

        var sex = GdsPassenger.GetSexFromName(passenger.FirstName ?? string.Empty);

        if (sex == SexEnum.NotSet)
            sex = passenger.PersonInfo?.Sex ?? SexEnum.NotSet;

        return sex switch
        {
            SexEnum.Male => Mister,
            SexEnum.Female => Miss,
            _ => null
        };
    }

    public static bool TryGetTitle(string? title, out string? normalizedTitle)
    {
        normalizedTitle = NormalizeTitle(title);

        if (normalizedTitle is Mister or Miss)
            return true;

        normalizedTitle = null;
        return false;
    }

    public static string? NormalizeTitle(string? title)
    {
        // Null or whitespace input is returned unchanged, so "  " stays "  ".
        if (string.IsNullOrWhiteSpace(title))
            return title;
        
        // Dots are removed before matching, so "Mrs." becomes "MRS" and then "Ms". A lone "."
        // becomes empty and yields null.
        var normalized = title.Replace(".", string.Empty).Trim();
        if (normalized.Length == 0)
            return null;
       
        return normalized.ToUpper() switch
        {
            "MR" => Mister,
            "MRS" => Miss,
            "MS" => Miss,
            "DR" => Mister,
            "MISS" => Miss,
            "MSTR" => Mister,
            _ => normalized,
        };
    }
}
