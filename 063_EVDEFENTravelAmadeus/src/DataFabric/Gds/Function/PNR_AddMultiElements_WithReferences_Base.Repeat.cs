/*
 * Holds the segment and passenger references shared by the element writers and turns them into a
 * data element's reference list. Subclasses fill the fields before calling and invoke
 * BuildReferences from OnBeforeRequest.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BrivoLio;
using webservices.amadeus;

// ReSharper disable UseStringInterpolation

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;

public abstract class PNR_AddMultiElements_WithReferences_Base:PNR_AddMultiElementsFunction
{
    protected string[] _segments;
    protected string _pax;

    protected PNR_AddMultiElements_WithReferences_Base(string functionModeName, EVDEFEN.Travel.DataFabric.Gds.GdsFunctionTypeEnum functionType, AmadeusSession session, int[] pnrActions):base(functionModeName, functionType, session, pnrActions, EVDEFEN.Travel.DataFabric.Gds.GdsBookingPartEnum.Itinerary)
    {
    }

    protected void BuildReferences(PNR_AddMultiElementsDataElementsMasterDataElementsIndiv10 data)
    {
        List<ReferencingDetailsType23> refs = [];

        // Each segment becomes an "ST" reference, in array order. A null or empty array adds none.
        if(_segments is {Length: > 0})
            foreach (string seg in _segments) {
                refs.Add(new ReferencingDetailsType23{qualifier = "ST", number = seg});
            }
        
        if(!string.IsNullOrWhiteSpace(_pax)) {
            // If "INF" appears in any casing, the last three characters are removed: "2INF"
            // becomes "2".
            refs.Add(new ReferencingDetailsType23{qualifier = "PT", number = _pax.IndexOf("INF", StringComparison.OrdinalIgnoreCase) >= 0?_pax[..^3]:_pax});
        }

        // With no references, the field stays unset instead of holding an empty array.
        if(refs.Any())
            data.referenceForDataElement = refs.ToArray();
    }
}
