/*
 * Exposes one option string, through which IFeeType selects a fee type.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface ISelectionDetails
	{
		string option { get; }
	}
}
