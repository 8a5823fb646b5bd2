using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Services.Schemes.Data
{
	/// <summary>
	/// One scheme of the active scheme lists, with the state of its version.
	/// </summary>
	public class SchemeListItem : SchemeDto
	{
		public SchemeStateEnum State { get; set; }
	}
}
