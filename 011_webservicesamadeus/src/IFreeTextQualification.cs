/*
 * Exposes the text subject qualifier string that IFeeDescription uses.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IFreeTextQualification
	{
		string textSubjectQualifier { get; }
	}
}
