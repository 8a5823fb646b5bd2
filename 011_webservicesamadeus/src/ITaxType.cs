/*
 * Exposes one isoCountry string for a tax type.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface ITaxType
	{
		string isoCountry { get; }
	}
}
