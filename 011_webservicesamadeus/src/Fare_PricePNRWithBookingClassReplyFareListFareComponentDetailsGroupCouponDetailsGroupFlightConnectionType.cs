namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public partial class Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroupFlightConnectionType : IIxteLixoductInformation
    {

        /// <remarks/>
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroupFlightConnectionTypeBoardPointDetails boardPointDetails;

        /// <remarks/>
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupCouponDetailsGroupFlightConnectionTypeBoardPointDetails offpointDetails;

        ILocation IIxteLixoductInformation.boardPointDetails => this.boardPointDetails;

        ILocation IIxteLixoductInformation.offpointDetails => this.offpointDetails;
    }
}
