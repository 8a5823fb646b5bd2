/*
 * Holds two ILocation values, boardPointDetails and offpointDetails, which give a fare component's
 * market.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IIxteLixoductInformation
	{
		ILocation boardPointDetails { get; }
		ILocation offpointDetails { get; }
	}
}
