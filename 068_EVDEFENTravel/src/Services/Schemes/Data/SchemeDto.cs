using BrivoLio;

namespace EVDEFEN.Travel.Services.Schemes.Data
{
	/// <summary>
	/// One scheme as offered in filters: its Guid, name, the type name of the items it processes and its GDS.
	/// </summary>
	public class SchemeDto
	{
		public string Id { get; set; }

		public string Name { get; set; }

		public string MainItemTypeName { get; set; }

		public bool GdsRelated { get; set; }

		public GdsEnum GdsType { get; set; }
	}
}
