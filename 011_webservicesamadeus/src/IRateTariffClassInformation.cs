/*
 * Two strings: a rate tariff class and an other rate tariff class.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IRateTariffClassInformation
	{
		string rateTariffClass { get; }
		string otherRateTariffClass { get; }
	}
}
