/*
 * Hands out a new universal parser, which tries each supported GDS format in turn.
 */
namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
    public static class GdsResponseParserFactory
    {
        public static IGdsResponseParser GetParser()
        {
            return new UniversalGdsResponseParser();
        }
    }
}
