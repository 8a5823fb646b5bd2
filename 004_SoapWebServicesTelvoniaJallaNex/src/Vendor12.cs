namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketExchangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Vendor", Namespace="http://eltatra.com/flx/TicketExchangeRQ", IsNullable=false)]
    public class Vendor12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentNumber")]
        public string[] SegmentNumber;
        
        /// <remarks/>
        public string VendorCode;
        
        /// <remarks/>
        public string VendorLocator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        /// <remarks/>
        public string Time;
    }
}
