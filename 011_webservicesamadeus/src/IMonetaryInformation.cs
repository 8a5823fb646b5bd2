/*
 * Money block with one main details entry and an array of others; each entry gives type qualifier,
 * amount and currency strings but, unlike IMonetaryDetails, no location.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IMonetaryInformation
	{
		IMonetaryInformationDetails monetaryDetails { get; }
		IMonetaryInformationDetails[] otherMonetaryDetails { get; }
	}

	public interface IMonetaryInformationDetails
	{
		string typeQualifier { get; }
		string amount { get; }
		string currency { get; }
	}
}
