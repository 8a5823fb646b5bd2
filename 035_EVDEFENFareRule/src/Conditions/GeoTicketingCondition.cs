/*
 * Restricts a fare rule by where the ticket or price quote was issued, given either a single place
 * or a list of alternatives. Both IsMatch overloads look up the issuing office by GDS type and PCC
 * and take its home city. CheckHomeCity then tests that city against the configured geo objects.
 */
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

#nullable enable

namespace EVDEFEN.FareRule.Conditions;

/// <summary>
/// Contains ticketing place geo constrains.
/// </summary>
public class GeoTicketingCondition : FareRuleCondition
{
    /// <summary>
    /// Place where ticket should be issued.
    /// </summary>
    [JsonProperty("ticketedAt")]
    [Similar]
    public GeoObject? Place { get; set; }

    /// <summary>
    /// Places where ticket should be issued.
    /// </summary>
    [JsonProperty("pointOfSale")]
    [Similar]
    public GeoObject[]? Places { get; set; }

    /// <summary>
    /// Copies the inputs into new GeoObject instances; null arguments stay null.
    /// </summary>
    [JsonConstructor]
    public GeoTicketingCondition(IGeoObject? place, IGeoObject[]? places)
    {
        Place = place == null ? null : new GeoObject(place);
        Places = places?.Select(x => new GeoObject(x)).ToArray();
    }

    /// <inheritdoc />
    public override string ToString()
    {
        // When Places is set, it takes precedence over Place and its entries are joined with " or
        // ". BuildText makes the same choice.
        if (Places == null)
            return $"ticketed in the {Place}";
        return "ticketed in the " + string.Join(" or ", Places.Select(x => x.ToString()));
    }

    /// <inheritdoc />
    public override void BuildText(StringBuilder sb, int indentLevel)
    {
        sb.InsertTabs(indentLevel).Append("- The ticket was issued in ");
        if (Places == null)
            sb.Append(Place);
        else
            sb.Append(string.Join(" or ", Places.Select(x => x.ToString())));
        sb.AppendLine(".");
    }

    /// <inheritdoc />
    public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
    {
        // A missing booking falls back to the Apollo GDS type. A missing office or home city leads
        // to a false result.
        var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, book?.GdsType ?? GdsEnum.Apollo, tkt.PCC);
        var homeCity = officeInfo?.HomeCity(context);
        return CheckHomeCity(context, homeCity);
    }

    /// <inheritdoc />
    public override bool IsMatch(DataContext context, GdsBooking book, GdsPQ pq, GdsFareComponent fareComponent)
    {
        var officeInfo = GdsOfficeInfo.GetOfficeInfo(context, book?.GdsType ?? GdsEnum.Apollo, pq.PCC);
        var homeCity = officeInfo?.HomeCity(context);
        return CheckHomeCity(context, homeCity);
    }

    private bool CheckHomeCity(DataContext context, Travel.DataFabric.Place? homeCity)
    {
        if (homeCity == null) return false;
        // Place is checked first and, when set, decides alone. Otherwise the city matches if any
        // entry of Places contains it. With neither set, nothing matches.
        if (Place != null)
            return homeCity.BelongsTo(context, Place.RestoreObject(context)!);
        if (Places != null)
            return Places.Any(p => homeCity.BelongsTo(context, p.RestoreObject(context)!));
        return false;
    }
}
