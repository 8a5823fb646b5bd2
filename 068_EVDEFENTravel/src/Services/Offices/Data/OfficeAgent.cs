/*
 * An office agent record holding identity, contact details, queue, category and internal ID, all
 * as strings.
 */
using Newtonsoft.Json;

namespace EVDEFEN.Travel.Services.Offices.Data;

public class OfficeAgent
{
    public string AgentId { get; set; }
    public string Name { get; set; }
    public string PhoneNumber { get; set; }
    public string Email { get; set; }
    public string Queue { get; set; }
    public string Category { get; set; }
    public string InternalId { get; set; }
}
