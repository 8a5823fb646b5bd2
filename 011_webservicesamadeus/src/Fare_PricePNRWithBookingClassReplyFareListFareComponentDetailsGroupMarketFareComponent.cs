namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public partial class Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupMarketFareComponent : IIxteLixoductInformation
    {

        /// <remarks/>
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupMarketFareComponentBoardPointDetails boardPointDetails;

        /// <remarks/>
        public Fare_PricePNRWithBookingClassReplyFareListFareComponentDetailsGroupMarketFareComponentBoardPointDetails offpointDetails;

        ILocation IIxteLixoductInformation.boardPointDetails => this.boardPointDetails;

        ILocation IIxteLixoductInformation.offpointDetails => this.offpointDetails;
    }
}
