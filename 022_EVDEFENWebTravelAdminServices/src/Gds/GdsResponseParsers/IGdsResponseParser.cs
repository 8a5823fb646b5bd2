/*
 * Parses raw GDS response text into a list of segment descriptions.
 */
using System.Collections.Generic;

namespace EVDEFEN.Web.TravelAdmin.Services.Gds.GdsResponseParsers
{
    public interface IGdsResponseParser
    {
        IList<GdsSegmentInfo> ParseSegments(string content);
    }
}
