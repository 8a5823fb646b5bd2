/*
 * Turns a GDS fare rule into a fare-basis DTO for display. Each result fetched for the rule
 * becomes a numbered version. The category texts of the first result become the rules. Each later
 * result's difference for the same category is attached to that rule and points back to its
 * version by number. Rule and difference texts go through the same HTML colouring, using the
 * configured colour list.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Services.Tickets.Data;
using BelbeRix.Web;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Extensions;

public static class GdsFareRuleExtensions
{
    public static async Task<FarebasisDto> ToFarebasisDtoAsync(this GdsFareRule value, DataContext context, CancellationToken ct = default)
    {
        if (value == null) return null;
        var dto = new FarebasisDto
        {
            Code = value.FareBasisCode,
            CarrierCode = value.CarrierCode,
            OriginCode = value.OriginCode,
            DestinationCode = value.DestinationCode,
            DepartureDate = value.FlightDate,
            TicketDate = value.TicketDate,
        };

        // Read once and reused for every rule and difference text, so all of them are coloured the
        // same way.
        var colorizeRules = BrivoLio.Settings.GDSCommonSettings.RulesColoredStringList;
        // Version numbers start at 1, so the result at array position i gets Index i + 1.
        var index = 1;
        var valueResults = await value.GetResultsAsync(context, ct);
        foreach (var version in valueResults)
        {
            var versionDto = new FarebasisVersionDto
            {
                Index = index++,
                Code = value.FareBasisCode,
                BookClass = value.BookingClass,
                BaseFare = version.BaseFare,
                EffectiveDate = version.EffectiveDate,
                ExpirationDate = version.ExpirationDate,
                LastTicketDate = version.LastTicketDate,
                MinStay = version.MinStay,
                MaxStay = version.MaxStay,
            };
            dto.Versions.Add(versionDto);
        }

        // With no results there is no base text to compare against, so Rules is left as the DTO
        // created it.
        if (valueResults.Any())
        {
            var categories = await valueResults[0].GetCategoriesAsync(context, ct);
            foreach (var ruleCategory in categories ?? [])
            {
                var rule = new FarebasisRuleDto()
                {
                    CategoryCode = ruleCategory.CategoryCode,
                    Category = ruleCategory.CategoryName,
                    Text = Utils.GetPreformattedHtml(ruleCategory.Text, ColoredTextType.Cost, colorizeRules),
                };

                var resultIndex = 1;
                // Starts at 1 because result 0 supplied the base text. For example, a difference
                // found in result 2 gets FarebasisVersionIndex 3, which matches the Index given to
                // that result's version above.
                while (resultIndex < valueResults.Length)
                {
                    // Only the first difference for the category is taken. A result with no
                    // Differences list, or with no matching entry, adds nothing for that version.
                    var diffs = valueResults[resultIndex].Differences?.FirstOrDefault(x =>
                        x.CategoryCode == ruleCategory.CategoryCode);
                    if (diffs != null)
                    {
                        var diffsDto = new FarebasisRuleDifferenceDto
                        {
                            FarebasisVersionIndex = resultIndex + 1,
                            FarebasisVersionCode = value.FareBasisCode,
                            DifferenceType = diffs.DifferenceType,
                            Text = Utils.GetPreformattedHtml(diffs.Text, ColoredTextType.Cost, colorizeRules)
                        };
                        rule.Differences.Add(diffsDto);
                    }
                    resultIndex++;
                }

                dto.Rules.Add(rule);
            }

            // OrderBy is stable, so rules with equal CategoryIndex keep the order in which the
            // categories arrived.
            dto.Rules = dto.Rules.OrderBy(n => n.CategoryIndex).ToList();
        }
        return dto;
    }

}
