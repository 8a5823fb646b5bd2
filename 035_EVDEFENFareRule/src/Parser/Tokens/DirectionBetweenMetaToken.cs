/*
 * Meta token for a direction between two groups of geographic tokens; OnInit keeps the GeoTokens
 * of each side. OnAggregate searches places in the database for a captured piece of text with the
 * 'U' argument and wraps the first hit in a PlaceToken, or returns null when nothing is found.
 */
using System.Linq;
using Newtonsoft.Json;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Parser.Tokens;

public class DirectionBetweenMetaToken : MetaDoubleTokenBase
{
    public GeoToken[] Parts1 { get; private set; }

    public GeoToken[] Parts2 { get; private set; }

    protected override void OnInit()
    {
        Parts1 = Aggregated.OfType<GeoToken>().ToArray();
        Parts2 = Aggregated2.OfType<GeoToken>().ToArray();
    }

    protected override TokenBase[] OnAggregate(int sentenceId, TextPart aggregateFrom)
    {
        using DataContext dc = new DataContext();

        Place place = Place
            .SearchInDb(aggregateFrom.Text, dc, 'U')
            ?.FirstOrDefault();
        if (place is not null)
            return new TokenBase[] { new PlaceToken(sentenceId, aggregateFrom, place) };

        return null;
    }
}
