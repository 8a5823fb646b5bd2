namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Corporate", Namespace = "http://eltatra.com/flx/TicketEMDVoidRS", IsNullable = false)]
    public class Corporate23
    {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber9[] TravelerElementNumber;

        /// <remarks/>
        public string AirlineCode;

        /// <remarks/>
        public Account20 Account;

        /// <remarks/>
        public string Contract;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorporateIndex;
    }
}
