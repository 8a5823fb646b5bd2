namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TARUPQ_12_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/TARUPQ_12_1_1A", IsNullable=false)]
    public partial class Ticket_AutomaticUpdate
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("exchangeInformationGroup")]
        public Ticket_AutomaticUpdateExchangeInformationGroup[] exchangeInformationGroup;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("reissueOptions")]
        public StatusDetailsType15[] reissueOptions;
    }
}
