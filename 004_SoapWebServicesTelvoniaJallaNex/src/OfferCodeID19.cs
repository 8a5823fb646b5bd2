namespace SoapWebServices.Telvonia.JallaNex {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("OfferCodeID", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class OfferCodeID19 {
    }
}
