/*
 * Segment description combining airline carrier information, a segment detail and a ticketing
 * status string; the segment detail gives identification, booking class and class of service
 * strings.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface ISegDetails
	{
		ICarrierInformation airlineDetail { get; }
		ISegmentDetail segmentDetail { get; }
		string ticketingStatus { get; }
	}

	public interface ISegmentDetail
	{
		string identification { get; }
		string bookingClass { get; }
		string classOfService { get; }
	}
}
