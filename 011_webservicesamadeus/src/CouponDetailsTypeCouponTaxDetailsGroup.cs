namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TIPNRR_18_1_1A")]
    public class CouponDetailsTypeCouponTaxDetailsGroup : ICouponTaxDetails
    {
        public DutyTaxFeeDetailsType2 taxTriggerInfo;

        public TaxType2 taxDetails;

        public MonetaryInformationType4 monetaryInfo;

        public PlaceLocationIdentificationType2 locationInfo;

        IDutyTaxFeeDetails ICouponTaxDetails.taxTriggerInfo { get { return this.taxTriggerInfo; } }

        ITax ICouponTaxDetails.taxDetails { get { return this.taxDetails; } }

        IMonetaryInformation ICouponTaxDetails.monetaryInfo { get { return this.monetaryInfo; } }

        IPlaceLocationIdentification ICouponTaxDetails.locationInfo { get { return this.locationInfo; } }
    }
}
