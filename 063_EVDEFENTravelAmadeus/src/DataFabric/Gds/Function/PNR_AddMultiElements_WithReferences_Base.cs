/*
 * Shared base for elements that point at segments and a passenger, with the booking part fixed to
 * Entire. Subclasses set _segments and _pax before the call. They then call BuildReferences from
 * their request hook. BuildReferences appends one "ST" reference per segment and then one "PT"
 * reference for the passenger to the given element.
 */
using System.Collections.Generic;
using System.Linq;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using static EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum;
using static EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function
{
    public abstract class PNR_AddMultiElements_WithReferences_Base : PNR_AddMultiElementsFunction
    {

        protected string[] _segments;
        protected string _pax;

        protected PNR_AddMultiElements_WithReferences_Base(string functionModeName, GdsFunctionTypeEnum functionType, AmadeusSession session, int[] pnrActions)
            : base(functionModeName, functionType, session, pnrActions, Entire)
        {

        }

        protected void BuildReferences(PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10 data)
        {
            var passRefs = new List<ReferencingDetailsType23>();
            if (_segments != null && _segments.Length > 0)
            {
                foreach (var seg in _segments)
                {
                    passRefs.Add(new ReferencingDetailsType23
                    {
                        qualifier = "ST",
                        number = seg
                    });
                }
            }
            // A passenger containing "INF" loses its last three characters, so "2INF" becomes "2".
            // A null or blank passenger adds no reference.
            if (!string.IsNullOrWhiteSpace(_pax))
            {
                passRefs.Add(new ReferencingDetailsType23
                {
                    qualifier = "PT",
                    number = _pax.IndexOf("INF", System.StringComparison.OrdinalIgnoreCase) >= 0 ? _pax.Substring(0, _pax.Length - 3) : _pax
                });
            }
            // When no reference was collected, referenceForDataElement is left untouched rather
            // than set to an empty array.
            if (passRefs.Any())
                data.referenceForDataElement = passRefs.ToArray();
        }
    }
}
