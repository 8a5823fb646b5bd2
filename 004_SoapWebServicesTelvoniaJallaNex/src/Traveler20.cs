namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [System.Xml.Serialization.XmlRootAttribute("Traveler", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = false)]
    public class Traveler20
    {
        /// <remarks/>
        public ElementNumber15 ElementNumber;

        /// <remarks/>
        public TravelerName24 TravelerName;

        /// <remarks/>
        public Infant20 Infant;

        /// <remarks/>
        public TravelerAccountInfo13 AccountInfo;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SignificantElement;
    }
}
