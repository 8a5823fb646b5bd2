/*
 * Restricts a fare rule by where a fare component starts and ends, using a direction kind and up
 * to two lists of geo objects. Which lists are read depends on the kind: From uses Part1 and
 * optionally Part2, To uses Part2, FromTo uses Part1, and Between uses both. IsMatch turns the
 * component's endpoints into places and tests whether they belong to the listed objects, and
 * ToString and BuildText describe the same selection in words. CanBeTogether limits which
 * direction conditions may be combined, and Compare ranks two geo conditions by how precise their
 * geo types are.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.FareRule.Parser;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.Travel.DataFabric;

#nullable enable

namespace EVDEFEN.FareRule.Conditions;

/// <summary>
/// Contains trip direction geo constrains.
/// </summary>
public class GeoDirectionCondition : FareRuleCondition
{
    /// <summary>
    /// Required trip direction.
    /// </summary>
    [Similar]
    public GeoDirectionEnum Direction { get; }    

    /// <summary>
    /// Geo areas list in part 1 of geo direction condition.
    /// </summary>
    [Similar]
    public GeoObject[]? Part1 { get; set; }
    
    /// <summary>
    /// Geo areas list in part 2 of geo direction condition.
    /// </summary>
    [Similar]
    public GeoObject[]? Part2 { get; set; }

    /// <summary>
    /// Newtonsoft calls this method by naming convention, so Part2 is left out of the JSON when it
    /// is null.
    /// </summary>
    public bool ShouldSerializePart2()
    {
        return Part2 != null;
    }

    /// <summary>
    /// Both constructors copy every element into a new GeoObject and keep null lists as null. This
    /// overload is the one Newtonsoft uses when reading JSON.
    /// </summary>
    [JsonConstructor]
    public GeoDirectionCondition(GeoDirectionEnum direction, GeoObject[]? part1, GeoObject[]? part2)
    {
        Direction = direction;
        Part1 = part1?.Select(x => new GeoObject(x)).ToArray();
        Part2 = part2?.Select(x => new GeoObject(x)).ToArray();
    }

    public GeoDirectionCondition(GeoDirectionEnum direction, IGeoObject[]? part1, IGeoObject[]? part2)
    {
        Direction = direction;
        Part1 = part1?.Select(x => new GeoObject(x)).ToArray();
        Part2 = part2?.Select(x => new GeoObject(x)).ToArray();
    }

    /// <inheritdoc />
    public override string ToString()
    {
        switch (Direction)
        {
            case GeoDirectionEnum.From:
                // Part2 is optional for From: a null or empty list drops the " to ..." suffix. The
                // other kinds assume their lists are non-null.
                return Part2 is { Length: > 0 }
                    ? "from " + string.Join(", ", Part1!.Select(x => x.ToString())) + " to " +
                      string.Join(", ", Part2.Select(x => x.ToString()))
                    : "from " + string.Join(", ", Part1!.Select(x => x.ToString()));
            case GeoDirectionEnum.To:
                return "to " + string.Join(", ", Part2!.Select(x => x.ToString()));
            case GeoDirectionEnum.FromTo:
                return "from/to " + string.Join(", ", Part1!.Select(x => x.ToString()));
            case GeoDirectionEnum.Between:
                return "between " + string.Join(", ", Part1!.Select(x => x.ToString())) + " and " +
                       string.Join(", ", Part2!.Select(x => x.ToString()));
            default:
                // Unknown enum values throw here, whereas InternalIsMatch returns false for them.
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <inheritdoc />
    public override void BuildText(StringBuilder sb, int indentLevel)
    {
        // Tabs are inserted once, and then the chosen case appends one sentence that ends with the
        // period added after the switch.
        sb.InsertTabs(indentLevel);
        switch (Direction)
        {
            case GeoDirectionEnum.From:
                sb.Append("- For trip from ");
                AppendGeoObjects(Part1!);
                if (Part2 is { Length: > 0 })
                {
                    sb.Append(" to ");
                    AppendGeoObjects(Part2);
                }

                break;
            case GeoDirectionEnum.To:
                sb.Append("- For trip to ");
                AppendGeoObjects(Part2!);
                break;
            case GeoDirectionEnum.FromTo:
                sb.Append("- For trip from/to ");
                AppendGeoObjects(Part1!);
                break;
            case GeoDirectionEnum.Between:
                sb.Append("- For trip between ");
                AppendGeoObjects(Part1!);
                sb.Append(" and ");
                AppendGeoObjects(Part2!);
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        sb.AppendLine(".");

        void AppendGeoObjects(IEnumerable<GeoObject> part)
        {
            // Separates objects with commas, and GeoObject.ToString writes each one as "Type: Id".
            bool isFirst = true;
            foreach (var geoObject in part)
            {
                if (isFirst)
                    isFirst = false;
                else
                    sb.Append(", ");
                sb.Append(geoObject);
            }
        }
    }

    /// <inheritdoc />
    public override bool CanBeTogether(FareRuleCondition other)
    {
        // Against a Domestic direction, any non-FromTo kind with more than one Part1 object is
        // rejected; a null Part1 makes the lifted comparison false. Between two geo conditions,
        // the only allowed pairs are Between with From or To, in either order. For example, From
        // with To, or Between with Between, returns false. Anything else goes to the base rule.
        if (other is DirectionCondition { Direction: TripDirectionEnum.Domestic } &&
            Direction != GeoDirectionEnum.FromTo && Part1?.Length > 1 ||
            other is GeoDirectionCondition { } cond &&
            (Direction == GeoDirectionEnum.FromTo || cond.Direction == GeoDirectionEnum.FromTo ||
             Direction == GeoDirectionEnum.Between && cond.Direction != GeoDirectionEnum.From &&
             cond.Direction != GeoDirectionEnum.To ||
             (Direction == GeoDirectionEnum.From || Direction == GeoDirectionEnum.To) &&
             cond.Direction != GeoDirectionEnum.Between))
        {
            return false;
        }

        return base.CanBeTogether(other);
    }

    /// <inheritdoc />
    public override bool IsMatch(DataContext context, GdsBooking book, GdsTicket tkt, GdsFareComponent fareComponent)
    {
        return InternalIsMatch(context, fareComponent);
    }

    /// <inheritdoc />
    public override bool IsMatch(DataContext context, GdsBooking book, GdsPQ pq, GdsFareComponent fareComponent)
    {
        return InternalIsMatch(context, fareComponent);
    }

    private bool InternalIsMatch(DataContext context, GdsFareComponent fareComponent)
    {
        // Both endpoints are looked up by IATA code with the same 'C' argument and may come back
        // null. For a TO-direction component the pair is swapped, so a component with FromLocation
        // X and ToLocation Y is tested as from Y to X.
        var fromPlace = Place.FindOrCreatePlaceByIataCode(fareComponent.FromLocation, 'C', context);
        var toPlace = Place.FindOrCreatePlaceByIataCode(fareComponent.ToLocation, 'C', context);
        if (fareComponent.Direction == GdsFareComponent.DirectionEnum.TO)
            (fromPlace, toPlace) = (toPlace, fromPlace);
        switch (Direction)
        {
            case GeoDirectionEnum.From:
                // From needs some Part1 object that contains the origin. When Part2 has entries,
                // some Part2 object must also contain the destination.
                if (Part1 is null || fromPlace is null ||
                    Part1.All(x => !fromPlace.BelongsTo(context, x.RestoreObject(context))))
                    return false;
                if (Part2 is { Length: >= 1 } && (toPlace is null || Part2.All(x => !toPlace.BelongsTo(context, x.RestoreObject(context)))))
                    return false;
                break;
            case GeoDirectionEnum.To:
                if (Part2 is null || toPlace is null ||
                    Part2.All(x => !toPlace.BelongsTo(context, x.RestoreObject(context))))
                    return false;
                break;
            case GeoDirectionEnum.FromTo:
                // FromTo and Between accept either endpoint for a listed object. Between asks this
                // of Part1 and Part2 separately, so the same endpoint may satisfy both parts.
                if (Part1 is null || fromPlace is null || toPlace is null ||
                    Part1.All(x =>
                        !fromPlace.BelongsTo(context, x.RestoreObject(context)) &&
                        !toPlace.BelongsTo(context, x.RestoreObject(context))))
                    return false;
                break;
            case GeoDirectionEnum.Between:
                if (Part1 is null || fromPlace is null || toPlace is null ||
                    Part1.All(x =>
                        !fromPlace.BelongsTo(context, x.RestoreObject(context)) &&
                        !toPlace.BelongsTo(context, x.RestoreObject(context))))
                    return false;
                if (Part2 is null || Part2.All(x =>
                        !fromPlace.BelongsTo(context, x.RestoreObject(context)) &&
                        !toPlace.BelongsTo(context, x.RestoreObject(context))))
                    return false;
                break;
            default:
                // Unknown direction kinds never match.
                return false;
        }

        return true;
    }

    /// <inheritdoc />
    public override bool? Compare(FareRuleCondition other)
    {
        if (other is not GeoDirectionCondition otherGeoCondition)
            return base.Compare(other);
        
        // Null lists count as empty. Each part adds at most one to each counter: one if any pair
        // shows ours more precise, and one if any pair shows it less precise, so mixed lists can
        // score on both sides. Example: our Part1 [Country] against the other's Part1 [Continent]
        // compares weights 5 and 10, giving more 1 and less 0, so the result is true. Equal
        // counts, including having no comparable pairs, give null.
        var part1 = Part1 ?? [];
        var otherP1 = otherGeoCondition.Part1 ?? [];
        var part2 = Part2 ?? [];
        var otherP2 = otherGeoCondition.Part2 ?? [];
        var moreAccurateCount = 0;
        var lessAccurateCount = 0;
        if (part1.Any(x => otherP1.Any(y => x.IsMoreAccurate(y) == true)))
            moreAccurateCount++;
        if (part1.Any(x => otherP1.Any(y => x.IsMoreAccurate(y) == false)))
            lessAccurateCount++;
        if (part2.Any(x => otherP2.Any(y => x.IsMoreAccurate(y) == true)))
            moreAccurateCount++;
        if (part2.Any(x => otherP2.Any(y => x.IsMoreAccurate(y) == false)))
            lessAccurateCount++;
        if (moreAccurateCount == lessAccurateCount)
            return null;
        return moreAccurateCount > lessAccurateCount;
    }
}
