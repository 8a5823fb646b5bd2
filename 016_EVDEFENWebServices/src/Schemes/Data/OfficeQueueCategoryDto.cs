/*
 * Flattens a GDS queue category into its number and name. A missing number becomes 0.
 */
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Web.Services.Schemes.Data
{
	public class OfficeQueueCategoryDto
	{
		public OfficeQueueCategoryDto(GdsQueueCategoryInfo item)
		{
			Number = item.Number.GetValueOrDefault();
			Nickname = item.Name;
		}

		public int Number { get; set; }
		public string Nickname { get; set; }
	}
}
