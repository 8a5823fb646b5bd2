namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TPCBRR_18_1_1A")]
    public partial class Fare_PricePNRWithBookingClassReplyFareListLastTktDate : ILastTktDate
    {

        /// <remarks/>
        public string businessSemantic;

        /// <remarks/>
        public Fare_PricePNRWithBookingClassReplyFareListLastTktDateDateTime dateTime;

        string ILastTktDate.businessSemantic => this.businessSemantic;

        IDateTime ILastTktDate.dateTime => this.dateTime;
    }
}
