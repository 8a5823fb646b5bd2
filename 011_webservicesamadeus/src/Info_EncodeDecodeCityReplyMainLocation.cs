namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/YDANRR_05_1_1A")]
    public partial class Info_EncodeDecodeCityReplyMainLocation
    {

        /// <remarks/>
        public Info_EncodeDecodeCityReplyMainLocationCountryStateInformation countryStateInformation;

        /// <remarks/>
        public Info_EncodeDecodeCityReplyMainLocationLocationInformation locationInformation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("relatedLocation")]
        public Info_EncodeDecodeCityReplyMainLocationRelatedLocation[] relatedLocation;
    }
}
