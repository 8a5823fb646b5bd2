/*
 * Gives a readable name for a GdsOfficeInfo id by splitting the id into gds and pcc with ParseId.
 */
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    public class GdsOfficeInfoNameDecoder : IObjectNameDecoder
    {
        public string GetObjectHumanName(DataContext context, string objectId)
        {
            GdsOfficeInfo.ParseId(objectId, out var gds, out var pcc);

            // The result is the GdsSession.PccName text for gds, one space, then pcc.
            return $"{GdsSession.PccName(gds)} {pcc}";
        }

        public string ShortTypeName => DiagnosticHelper.ShortName(typeof(GdsOfficeInfo));
    }
}
