/*
 * Exposes one location identifier string, used for board and off points.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface ILocation
	{
		string trueLocationId { get; }
	}
}
