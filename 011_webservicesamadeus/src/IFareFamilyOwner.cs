/*
 * Names the owner of a fare family through a company identification.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IFareFamilyOwner
	{
		ICompanyIdentification companyIdentification { get; }
	}
}
