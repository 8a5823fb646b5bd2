/*
 * Getter-only root of one priced fare: reference, last ticketing date, validating carrier,
 * paxSegReference entries, fare data, taxes, segments, other pricing info, fee breakdowns and fare
 * components.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IFareList
	{
		IFareReference fareReference { get; }
		ILastTktDate lastTktDate { get; }
		IValidatingCarrier validatingCarrier { get; }
		IRefDetails[] paxSegReference { get; }
		IFareDataInformation fareDataInformation { get; }
		ITaxInformation[] taxInformation { get; }
		ISegmentInformation[] segmentInformation { get; }
		IOtherPricingInfo[] otherPricingInfo { get; }
		IFeeBreakdown[] feeBreakdown { get; }
		IFareComponentDetails[] fareComponentDetailsGroup { get; }
	}
}
