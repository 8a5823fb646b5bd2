/*
 * Holds one row of the carrier list: the codes, the name, the tags (starting empty), and when the
 * carrier was last changed and by whom.
 */
using System.Collections.Generic;
using BrivoLio.Tags.Data;

namespace EVDEFEN.Web.Services.Carriers.Data
{
  public class CarrierListItem
  {
    public CarrierListItem()
    {
      Tags = new List<EntityTagDto>();
    }
 
    public string Id { get; set; }

    public string Code { get; set; }
    public int? DigitCode { get; set; }

    public string Name { get; set; }
    public IList<EntityTagDto> Tags { get; set; }
    public System.DateTime? LastChanged { get; set; }
    public string LastChangedBy { get; set; }
  }
}
