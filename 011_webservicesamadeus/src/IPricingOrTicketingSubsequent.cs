/*
 * Wraps a rate tariff class information object, which a fare component uses as its class info.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IPricingOrTicketingSubsequent
	{
		IRateTariffClassInformation fareBasisDetails { get; }
	}
}
