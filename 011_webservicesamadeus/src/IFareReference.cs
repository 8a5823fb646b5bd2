/*
 * Two strings: a reference type and its unique reference value.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IFareReference
	{
		string referenceType { get; }
		string uniqueReference { get; }
	}
}
