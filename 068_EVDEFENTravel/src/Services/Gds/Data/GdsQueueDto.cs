/*
 * A GDS queue with its number, name, owning GDS and its categories.
 */
using Newtonsoft.Json;
using GdsEnum = BrivoLio.GdsEnum;

namespace EVDEFEN.Travel.Services.Gds.Data;

public class GdsQueueDto
{
    public int Number { get; set; }
    public string Name { get; set; }
    public GdsEnum Gds { get; set; }
    public GdsQueueCategoryDto[] Categories { get; set; }
}
