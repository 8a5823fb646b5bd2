namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/PNRADD_21_1_1A")]
    public partial class TravellerInformationType25
    {

        /// <remarks/>
        public TravellerSurnameInformationType25 traveller;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("passenger")]
        public TravellerDetailsType25[] passenger;
    }
}
