/*
 * Groups one fee type with an array of fee detail entries.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IFeeBreakdown
	{
		IFeeType feeType { get; }
		IFeeDetails[] feeDetails { get; }
	}
}
