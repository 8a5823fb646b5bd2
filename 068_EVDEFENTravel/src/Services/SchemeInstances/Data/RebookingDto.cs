/*
 * Pairs a rebooking fact with a reason and a country name for display; only the fact is set by the
 * constructor, and the other two are filled in later.
 */
using System;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.SchemeInstances.Data
{
    public class RebookingDto
    {
        public RebookingDto(GdsRebookingFact rebookingFact)
        {
            Rebooking = rebookingFact;
        }

        public GdsRebookingFact Rebooking { get; set; }

        public String Reason { get; set; }

        public String AlienCountryName { get; set; }
    }
}
