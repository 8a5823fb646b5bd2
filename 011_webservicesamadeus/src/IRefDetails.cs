/*
 * Qualifier and number strings, used in arrays for fare list and segment references.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IRefDetails
	{
		string refQualifier { get; }
		string refNumber { get; }
	}
}
