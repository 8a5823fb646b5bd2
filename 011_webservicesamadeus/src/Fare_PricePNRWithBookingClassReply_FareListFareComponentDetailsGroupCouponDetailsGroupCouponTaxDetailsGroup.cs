namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public class Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroupCouponTaxDetailsGroup : ICouponTaxDetails
    {
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroupCouponTaxDetailsGroupTaxTriggerInfo taxTriggerInfo;

        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroupCouponTaxDetailsGroupTaxDetails taxDetails;

        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroupCouponTaxDetailsGroupMonetaryInfo monetaryInfo;

        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroupCouponTaxDetailsGroupLocationInfo locationInfo;

        IDutyTaxFeeDetails ICouponTaxDetails.taxTriggerInfo { get { return this.taxTriggerInfo; } }

        ITax ICouponTaxDetails.taxDetails { get { return this.taxDetails; } }

        IMonetaryInformation ICouponTaxDetails.monetaryInfo { get { return this.monetaryInfo; } }

        IPlaceLocationIdentification ICouponTaxDetails.locationInfo { get { return this.locationInfo; } }
    }
}
