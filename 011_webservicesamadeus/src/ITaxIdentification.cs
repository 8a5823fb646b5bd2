/*
 * Exposes one tax identifier string for tax information details.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface ITaxIdentification
	{
		string taxIdentifier { get; }
	}
}
