/*
 * Upsell pricing response carrying an ID and an array of namespace-level IOffer.
 */
namespace EVDEFEN.Travel.DataFabric.Ndc
{
	public interface INdcOfferPriceUpsellResult
	{
		string ResponseID { get; set; }

		IOffer[] Offers { get; set; }
	}
}
