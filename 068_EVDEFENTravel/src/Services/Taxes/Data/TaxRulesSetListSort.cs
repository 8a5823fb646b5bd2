/*
 * Sort keys for a tax rules set list; the values differ from the member names.
 */
namespace EVDEFEN.Travel.Services.Taxes.Data
{
	public struct TaxRulesSetListSort
	{
		public const string TtbsRulesExists = "TtbsExists";
		public const string DefaultValueOverridden = "DefaultOverridden";
		public const string LastEdited = "LastEdited";
	}
}
