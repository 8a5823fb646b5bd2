/*
 * Wraps the array of attribute details that a fare list carries as other pricing info.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IOtherPricingInfo
	{
		IAttributeDetails[] attributeDetails { get; }
	}
}
