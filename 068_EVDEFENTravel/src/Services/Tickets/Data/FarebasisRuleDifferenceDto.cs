using EVDEFEN.Travel.DataFabric;

namespace EVDEFEN.Travel.Services.Tickets.Data
{
	/// <summary>
	/// How a later fare version (by its 1-based index) differs in one rule category.
	/// </summary>
	public class FarebasisRuleDifferenceDto
	{
		public int FarebasisVersionIndex { get; set; }

		public string FarebasisVersionCode { get; set; }

		public DifferenceTypeEnum DifferenceType { get; set; }

		public string Text { get; set; }
	}
}
