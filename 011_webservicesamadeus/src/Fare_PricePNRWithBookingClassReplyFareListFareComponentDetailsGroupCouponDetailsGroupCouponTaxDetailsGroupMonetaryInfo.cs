namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public partial class Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroupCouponTaxDetailsGroupMonetaryInfo : IMonetaryInformation
    {

        /// <remarks/>
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroupCouponTaxDetailsGroupMonetaryInfoMonetaryDetails monetaryDetails;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("otherMonetaryDetails")]
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroupCouponTaxDetailsGroupMonetaryInfoMonetaryDetails[] otherMonetaryDetails;

        IMonetaryInformationDetails IMonetaryInformation.monetaryDetails => this.monetaryDetails;

        IMonetaryInformationDetails[] IMonetaryInformation.otherMonetaryDetails => this.otherMonetaryDetails;
    }
}
