/*
 * Nests a sequence section inside sequence information; the section exposes one sequence number
 * string.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface ISequenceInformation
	{
		ISequenceSection sequenceSection { get; }
	}

	public interface ISequenceSection
	{
		string sequenceNumber { get; }
	}
}
