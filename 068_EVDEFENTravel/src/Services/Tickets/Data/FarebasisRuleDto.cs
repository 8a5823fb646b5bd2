using System.Collections.Generic;

namespace EVDEFEN.Travel.Services.Tickets.Data
{
	/// <summary>
	/// One rule category of a fare with its text and the differences later versions have in it.
	/// </summary>
	public class FarebasisRuleDto
	{
		public string CategoryCode { get; set; }

		public string Category { get; set; }

		public string Text { get; set; }

		/// <summary>
		/// The category number, for ordering ("2" before "16"); a code that is not a number sorts
		/// last.
		/// </summary>
		public int CategoryIndex => int.TryParse(CategoryCode, out var index) ? index : int.MaxValue;

		public List<FarebasisRuleDifferenceDto> Differences { get; set; } = new();
	}
}
