/*
 * Getter-only fare family with a name, a hierarchy string and an array of commercial family
 * entries.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IFareFamily
	{
		string fareFamilyname { get; }
		string hierarchy { get; }
		IFareFamilyDetails[] commercialFamilyDetails { get; }
	}
}
