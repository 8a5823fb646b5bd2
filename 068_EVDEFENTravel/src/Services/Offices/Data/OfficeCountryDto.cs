/*
 * A country given by code and name, with an agent IATA code.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Services.Offices.Data;

public class OfficeCountryDto
{
    public string CountryCode { get; set; }
    public string CountryName { get; set; }
    public string AgentIataCode { get; set; }
}
