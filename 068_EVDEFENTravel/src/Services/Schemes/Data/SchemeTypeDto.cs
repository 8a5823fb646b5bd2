using EVDEFEN.Processor.WF;

namespace EVDEFEN.Travel.Services.Schemes.Data
{
	/// <summary>
	/// One scheme type as offered to clients: the type with its system and display names.
	/// </summary>
	public class SchemeTypeDto
	{
		public SchemeType Type { get; set; }

		public string Name { get; set; }

		public string DisplayName { get; set; }
	}
}
