/*
 * Wraps one referencing details object, which in turn exposes a type string and a value string.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IReferenceInfo
	{
		IReferencingDetails referenceDetails { get; }
	}

	public interface IReferencingDetails
	{
		string type { get; }
		string value { get; }
	}
}
