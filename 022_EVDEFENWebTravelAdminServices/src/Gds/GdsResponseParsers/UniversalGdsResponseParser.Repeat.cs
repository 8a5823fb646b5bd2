/*
 * Parses a GDS response without knowing which system produced it, trying a fixed list of
 * system-specific parsers in order and returning the first non-null result. A parser that returns
 * null or throws GdsParseException is skipped, while other exceptions propagate. If none succeeds,
 * a GdsParseException carrying the whole response is thrown.
 */
using EVDEFEN.Travel.HtmlGenerators.Timetable;

using EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers.Exceptions;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
    public class UniversalGdsResponseParser : IGdsResponseParser
    {
        private static readonly IGdsResponseParser[] _parsers;

        static UniversalGdsResponseParser()
        {
            // Order matters: when text fits several formats, the earlier parser in this array
            // wins.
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
            for (int i = 0; i < _parsers.Length; i++)
            {
                IList<GdsSegmentInfo> result = TryParse(content, _parsers[i]);
                if (result != null)
                    return result;
            }

            throw new GdsParseException("Unable to parse GDS response:" + Environment.NewLine + content);
        }

        private IList<GdsSegmentInfo> TryParse(string content, IGdsResponseParser parser)
        {
            try
            {
                return parser.ParseSegments(content);
            }
            catch (GdsParseException)
            {
                return null;
            }
        }
    }
}
