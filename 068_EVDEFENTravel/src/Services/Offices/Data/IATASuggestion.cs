/*
 * An IATA code suggestion with GDS type, country and currency, plus the GDS and PCC pairs linked
 * to it.
 */
using System.Collections.Generic;
using BrivoLio;
using GdsEnum = BrivoLio.GdsEnum;

namespace EVDEFEN.Travel.Services.Offices.Data;

public class IATASuggestion
{
    public GdsEnum GdsType { get; set; }
    public string IATACode { get; set; }
    public string Country { get; set; }
    public string CurrencyCode { get; set; }

    public IList<(GdsEnum Gds, string Pcc)> PCCList { get; set; }
}
