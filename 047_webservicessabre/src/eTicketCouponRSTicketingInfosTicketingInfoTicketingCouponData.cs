namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class eTicketCouponRSTicketingInfosTicketingInfoTicketingCouponData
{
    public eTicketCouponRSTicketingInfosTicketingInfoTicketingCouponDataAirItineraryPricingInfo AirItineraryPricingInfo;

    [System.Xml.Serialization.XmlArrayItem("Coupon", IsNullable=false)]
    public eTicketCouponRSTicketingInfosTicketingInfoTicketingCouponDataCouponsCoupon[] Coupons;

    public eTicketCouponRSTicketingInfosTicketingInfoTicketingCouponDataCustomerInfo CustomerInfo;

    public eTicketCouponRSTicketingInfosTicketingInfoTicketingCouponDataItineraryRef ItineraryRef;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ConjunctiveTicketNumbers;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string IssueDate;
}
