namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPLPRR_18_1_1A")]
    public class CouponDetailsTypeCouponTaxDetailsGroup2 : ICouponTaxDetails
    {
        public DutyTaxFeeDetailsType5 taxTriggerInfo;

        public TaxType8 taxDetails;

        public MonetaryInformationType11 monetaryInfo;

        public PlaceLocationIdentificationType5 locationInfo;

        IDutyTaxFeeDetails ICouponTaxDetails.taxTriggerInfo { get { return this.taxTriggerInfo; } }

        ITax ICouponTaxDetails.taxDetails { get { return this.taxDetails; } }

        IMonetaryInformation ICouponTaxDetails.monetaryInfo { get { return this.monetaryInfo; } }

        IPlaceLocationIdentification ICouponTaxDetails.locationInfo { get { return this.locationInfo; } }
    }
}
