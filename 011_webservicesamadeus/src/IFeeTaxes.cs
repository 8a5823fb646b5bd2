/*
 * A fee tax group holds an array of tax details, each giving rate, country, currency, type and
 * second type as strings.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IFeeTaxes
	{
		IFeeTaxesTaxDetails[] taxDetails { get; }
	}

	public interface IFeeTaxesTaxDetails
	{
		string rate { get; }
		string countryCode { get; }
		string currencyCode { get; }
		string type { get; }
		string secondType { get; }
	}
}
