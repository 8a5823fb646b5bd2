namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Cancel", Namespace = "http://eltatra.com/flx/TicketEMDVoidRS", IsNullable = false)]
    public class Cancel19
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Amount")]
        public Amount9[] Amount;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;

        /// <remarks/>
        public Taxes21 Taxes;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CancelApplication16 Application;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicationSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string Total;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("Amount", DataType = "integer")]
        public string Amount1;
    }
}
