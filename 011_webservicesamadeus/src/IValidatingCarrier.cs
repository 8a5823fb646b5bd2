/*
 * Gives a fare list's validating carrier as carrier information.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IValidatingCarrier
	{
		ICarrierInformation carrierInformation { get; }
	}
}
