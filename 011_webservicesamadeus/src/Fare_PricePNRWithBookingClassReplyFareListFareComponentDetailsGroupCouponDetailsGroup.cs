using System.Linq;

namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public class Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroup : ICouponDetails
    {
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroupProductId productId;

        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroupFlightConnectionType flightConnectionType;

        [System.Xml.Serialization.XmlElementAttribute("couponTaxDetailsGroup")]
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroupCouponTaxDetailsGroup[] couponTaxDetailsGroup;

        IReferenceInfo ICouponDetails.productId { get { return this.productId; } }

        IIxteLixoductInformation ICouponDetails.flightConnectionType { get { return this.flightConnectionType; } }

        ICouponTaxDetails[] ICouponDetails.couponTaxDetailsGroup { get { return couponTaxDetailsGroup?.OfType<ICouponTaxDetails>().ToArray(); } }
    }
}
