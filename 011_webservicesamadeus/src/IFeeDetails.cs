/*
 * One fee entry made of fee info, a description, an array of monetary amounts and an array of tax
 * groups.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IFeeDetails
	{
		IFeeInfo feeInfo { get; }
		IFeeDescription feeDescription { get; }
		IMonetaryDetails[] feeAmounts { get; }
		IFeeTaxes[] feeTaxes { get; }
	}
}
