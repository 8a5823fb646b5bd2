/*
 * Tax entry pairing tax details with amount details; the details carry qualifier, nature and
 * exempt strings plus ITaxIdentification and ITaxType objects.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface ITaxInformation
	{
		ITaxInformationTaxDetails taxDetails { get; }
		IAmountDetails amountDetails { get; }
	}

	public interface ITaxInformationTaxDetails
	{
		string taxQualifier { get; }
		ITaxIdentification taxIdentification { get; }
		ITaxType taxType { get; }
		string taxNature { get; }
		string taxExempt { get; }
	}
}
