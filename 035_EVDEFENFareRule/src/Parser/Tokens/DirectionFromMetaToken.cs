/*
 * Meta token for a from-direction whose Parts are its aggregated GeoTokens. OnAggregate looks
 * captured text up as a place in the database with the 'U' argument and returns the first hit as a
 * PlaceToken, or null.
 */
using Newtonsoft.Json;
using System.Linq;
using BrivoLio;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.FareRule.Parser.Tokens;

public class DirectionFromMetaToken : MetaTokenBase
{
    public GeoToken[] Parts { get; private set; }

    protected override void OnInit()
    {
        Parts = Aggregated.OfType<GeoToken>().ToArray();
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
