/*
 * Getter-only interface for one fare component, joining identifiers, market endpoints, monetary
 * data, class info, fare family data and coupon groups through other interfaces in this namespace.
 */
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Helpers;

namespace webservices.amadeus
{
	public interface IFareComponentDetails
	{
		IItemNumberIdentification[] fareComponentID { get; }
		IIxteLixoductInformation marketFareComponent { get; }
		IMonetaryInformation monetaryInformation { get; }
		IPricingOrTicketingSubsequent componentClassInfo { get; }
		IFareFamily fareFamilyDetails { get; }
		IFareFamilyOwner fareFamilyOwner { get; }
		ICouponDetails[] couponDetailsGroup { get; }
	}
}
