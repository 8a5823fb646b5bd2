namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/ARBKUQ_14_1_1A")]
    public partial class Air_RebookAirSegmentOriginDestinationDetailsOriginDestination
    {

        /// <remarks/>
        public string destination;

        /// <remarks/>
        public string origin;
    }
}
