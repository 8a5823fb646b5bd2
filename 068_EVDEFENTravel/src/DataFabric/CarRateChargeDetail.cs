/*
 * One charge of a car rate: its type, amount, optional description and number.
 */
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric
{
	public class CarRateChargeDetail
	{
		public required CarRateTypeEnum DetailType { get; set; }
		public required MoneyValue Value { get; set; }
		public string Description { get; set; }
		public decimal? Number { get; set; }
	}
}
