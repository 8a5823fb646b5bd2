/*
 * Exposes a single code string, which serves as a location description.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface ILocationIdentificationBatch
	{
		string code { get; }
	}
}
