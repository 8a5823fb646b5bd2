/*
 * Number and type strings that identify an item, such as a fare component ID.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IItemNumberIdentification
	{
		string number { get; }
		string type { get; }
	}
}
