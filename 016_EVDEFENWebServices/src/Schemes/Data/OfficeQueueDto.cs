/*
 * Copies a GDS queue's number and nickname into a flat object for the web layer.
 */
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Web.Services.Schemes.Data
{
	public class OfficeQueueDto
	{
		public OfficeQueueDto(GdsQueueInfo item)
		{
			Number = item.Number;
			Nickname = item.Nickname;
		}

		public int Number { get; set; }
		public string Nickname { get; set; }
	}
}
