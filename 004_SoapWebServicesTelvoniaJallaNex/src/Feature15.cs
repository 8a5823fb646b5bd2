namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Feature", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class Feature15 {
        
        public string Code;
        
        [System.Xml.Serialization.XmlElementAttribute("CustomPrice")]
        public CustomPrice15[] CustomPrice;
        
        [System.Xml.Serialization.XmlElementAttribute("SSR")]
        public string[] SSR;
        
        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIA")]
        public string[] ZENBEVIA;
    }
}
