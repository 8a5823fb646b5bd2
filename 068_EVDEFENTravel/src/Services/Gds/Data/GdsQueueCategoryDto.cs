/*
 * A queue category with its number and name, nested inside a queue.
 */
using Newtonsoft.Json;
using GdsEnum = BrivoLio.GdsEnum;

namespace EVDEFEN.Travel.Services.Gds.Data;

public class GdsQueueCategoryDto
{
    public int Number { get; set; }
    public string Name { get; set; }
}
