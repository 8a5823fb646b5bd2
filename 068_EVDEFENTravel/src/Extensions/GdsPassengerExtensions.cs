/*
 * Builds display names for a GDS passenger in two orders: a natural order that includes prefix and
 * suffix, and a surname-first GDS order without them. Both drop blank parts, strip what
 * ClearNameRegex matches, normalize spaces and capitalize.
 */
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using EVDEFEN.Travel.DataFabric;
using BelbeRix;

namespace EVDEFEN.Travel.Extensions;

public static class GdsPassengerExtensions
{
    [return: NotNullIfNotNull(nameof(passenger))]
    public static string GetFullName(this GdsPassenger passenger)
    {
        if (passenger == null) return null;
        var names = new[]
        {
            passenger.NamePrefix,
            passenger.FirstName,
            passenger.MiddleName,
            passenger.LastName,
            passenger.NameSuffix,
        };
        // DefaultIfEmpty turns an all-blank name into a single null. Aggregate returns that null
        // unchanged, and the ?? turns it into an empty string.
        var fullName = names.Where(n => !string.IsNullOrWhiteSpace(n)).DefaultIfEmpty().Aggregate((i, j) => i + " " + j) ?? "";
        return RegexHelper.ClearNameRegex.Replace(fullName, string.Empty).NormalizeSpaces().Trim().CapitalizeString();
    }

    [return: NotNullIfNotNull(nameof(passenger))]
    public static string GetGdsStyleFullName(this GdsPassenger passenger)
    {
        if (passenger == null) return null;
        var names = new[]
        {
            passenger.LastName,
            passenger.MiddleName,
            passenger.FirstName,
        };
        var fullName = names.Where(n => !n.IsNullOrWhiteSpace()).DefaultIfEmpty().Aggregate((i, j) => i + " " + j) ?? string.Empty;
        // Lowercasing first means CapitalizeString starts from the same text whatever casing the
        // GDS used.
        return RegexHelper.ClearNameRegex.Replace(fullName, string.Empty).NormalizeSpaces().Trim().ToLowerInvariant().CapitalizeString();
    }
}
