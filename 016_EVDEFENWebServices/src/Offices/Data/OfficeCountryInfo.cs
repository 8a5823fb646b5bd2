/*
 * Pairs an office, given by GDS and id, with its country name.
 */
using BrivoLio;

namespace EVDEFEN.Web.Services.Offices.Data;

public class OfficeCountryInfo
{
    public GdsEnum Gds { get; set; }
    public string OfficeId { get; set; }
    public string CountryName { get; set; }
}
