/*
 * Exposes one commercial family string for each fare family entry.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IFareFamilyDetails
	{
		string commercialFamily { get; }
	}
}
