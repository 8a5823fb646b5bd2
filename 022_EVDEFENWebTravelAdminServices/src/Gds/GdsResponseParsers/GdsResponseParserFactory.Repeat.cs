/*
 * Supplies the parser callers should use: a UniversalGdsResponseParser that tries each supported
 * GDS format.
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
