/*
 * Passenger type with the number of passengers priced for it.
 */
namespace EVDEFEN.Travel.DataFabric.Ndc
{
	public interface IPricedPaxType
	{
		string PaxType { get; set; }

		int Quantity { get; set; }
	}
}
