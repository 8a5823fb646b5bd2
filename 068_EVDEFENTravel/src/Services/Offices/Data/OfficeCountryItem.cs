/*
 * A country name for an office identified by its GDS and office ID.
 */
using Newtonsoft.Json;
using GdsEnum = BrivoLio.GdsEnum;

namespace EVDEFEN.Travel.Services.Offices.Data;

public class OfficeCountryItem
{
    public GdsEnum Gds { get; set; }
    public string OfficeId { get; set; }
    public string CountryName { get; set; }
}
