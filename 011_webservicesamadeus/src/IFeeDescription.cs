/*
 * Pairs free text with the qualification that states its subject.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IFeeDescription
	{
		IFreeTextQualification freeTextQualification { get; }
		string freeText { get; }
	}
}
