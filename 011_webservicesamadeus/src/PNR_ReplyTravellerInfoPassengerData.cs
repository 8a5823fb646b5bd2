namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class PNR_ReplyTravellerInfoPassengerData
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public DateAndTimeInformationType_32722S dateOfBirth;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public TravellerInformationType_185946S travellerInformation;
    }
}
