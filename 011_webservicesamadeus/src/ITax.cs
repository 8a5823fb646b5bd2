/*
 * A tax with a category string and details that hold a country code and an array of type strings.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface ITax
	{
		string taxCategory { get; }
		ITaxDetails taxDetails { get; }
	}

	public interface ITaxDetails
	{
		string countryCode { get; }
		string[] type { get; }
	}
}
