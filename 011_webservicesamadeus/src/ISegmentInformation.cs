/*
 * One priced segment, bundling connection info, segment details, fare qualifier, validity entries,
 * baggage allowance, segment references and sequence information; fare lists hold arrays of these.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface ISegmentInformation
	{
		IConnexInformation connexInformation { get; }
		ISegDetails segDetails { get; }
		IFareQualifier fareQualifier { get; }
		IValidityInformation[] validityInformation { get; }
		IBagAllowanceInformation bagAllowanceInformation { get; }
		IRefDetails[] segmentReference { get; }
		ISequenceInformation sequenceInformation { get; }
	}
}
