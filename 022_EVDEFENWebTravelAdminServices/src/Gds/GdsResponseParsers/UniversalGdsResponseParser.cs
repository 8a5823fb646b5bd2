/*
 * Tries the Sabre, Amadeus, Worldspan, Galileo and Apollo parsers in that order and returns the
 * first non-null segment list; if none produces one, it throws with the whole text in the message.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Exceptions;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
    public class UniversalGdsResponseParser : IGdsResponseParser
    {
        private static readonly IGdsResponseParser[] _parsers;

        static UniversalGdsResponseParser()
        {
            // The parsers are created once and shared by every instance; order matters because the
            // first parser to return a list wins.
            _parsers = new IGdsResponseParser[]
            {
                new SabreGdsResponseParser(),
                new AmadeusGdsResponseParser(),
                new WorldspanGdsResponseParser(),
                new GalileoGdsResponseParser(),
                new ApolloGdsResponseParser(),
            };
        }

        public IList<GdsSegmentInfo> ParseSegments(string content)
        {
            for (var i = 0; i < _parsers.Length; i++)
            {
                var result = TryParse(content, _parsers[i]);
                if (result != null)
                    return result;
            }
            // Reached when every parser returned null or threw GdsParseException.
            throw new GdsParseException("Unable to parse GDS response:" + Environment.NewLine + content);
        }

        private IList<GdsSegmentInfo> TryParse(string content, IGdsResponseParser parser)
        {
            try
            {
                // Only GdsParseException means "not this format"; any other exception leaves the
                // loop and reaches the caller.
                return parser.ParseSegments(content);
            }
            catch (GdsParseException)
            {
                return null;
            }
        }
    }
}
