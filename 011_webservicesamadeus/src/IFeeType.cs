/*
 * Identifies a fee type through a single selection details object.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IFeeType
	{
		ISelectionDetails selectionDetails { get; }
	}
}
