namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("Services", Namespace="http://eltatra.com/flx/TicketVoidRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class Services16 {
        [System.Xml.Serialization.XmlElementAttribute("EMDCoupon")]
        public EMDCoupon32[] EMDCoupon;
    }
}
