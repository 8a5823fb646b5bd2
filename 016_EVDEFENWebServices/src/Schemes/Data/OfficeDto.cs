/*
 * Copies an office list item's id, home city name and code, and ticketing flag into a flat object
 * for the web layer.
 */
using EVDEFEN.Travel.Services.Offices.Data;

namespace EVDEFEN.Web.Services.Schemes.Data
{
	public class OfficeDto
	{
		public OfficeDto(OfficeListItem item)
		{
			OfficeId = item.OfficeId;
			HomeCity = item.HomeCityName;
			HomeCityCode = item.HomeCityCode;
			CanTicketing = item.CanTicketing;
		}

		public string OfficeId { get; set; }
		public string HomeCity { get; set; }
		public string HomeCityCode { get; set; }
		public bool CanTicketing { get; set; }
	}
}
