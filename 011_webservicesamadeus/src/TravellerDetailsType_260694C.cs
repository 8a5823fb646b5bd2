namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/PNRACC_22_1_1A")]
    public partial class TravellerDetailsType_260694C
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string firstName;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string identificationCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute()]
        public string type;
    }
}
