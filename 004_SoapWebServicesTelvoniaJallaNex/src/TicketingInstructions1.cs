namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingInstructions", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class TicketingInstructions1
    {
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PricingInstruction", typeof(PricingInstruction1))]
        [System.Xml.Serialization.XmlElementAttribute("SecondaryAction", typeof(SecondaryAction1))]
        [System.Xml.Serialization.XmlElementAttribute("TicketExchange", typeof(TicketingInstructionsTicketExchange))]
        public object[] Items;
    }
}
