namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLFRR_18_1_1A")]
    public class CouponDetailsTypeCouponTaxDetailsGroup1 : ICouponTaxDetails
    {
        public DutyTaxFeeDetailsType4 taxTriggerInfo;

        public TaxType7 taxDetails;

        public MonetaryInformationType10 monetaryInfo;

        public PlaceLocationIdentificationType4 locationInfo;

        IDutyTaxFeeDetails ICouponTaxDetails.taxTriggerInfo { get { return this.taxTriggerInfo; } }

        ITax ICouponTaxDetails.taxDetails { get { return this.taxDetails; } }

        IMonetaryInformation ICouponTaxDetails.monetaryInfo { get { return this.monetaryInfo; } }

        IPlaceLocationIdentification ICouponTaxDetails.locationInfo { get { return this.locationInfo; } }
    }
}
