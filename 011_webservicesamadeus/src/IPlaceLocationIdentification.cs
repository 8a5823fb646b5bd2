/*
 * Pairs a location type string with a location description that exposes a code.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IPlaceLocationIdentification
	{
		string locationType { get; }
		ILocationIdentificationBatch locationDescription { get; }
	}
}
