namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("EMDInfo", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class EMDInfo19 {
        
        public EMDNumber15 EMDNumber;
        
        public CurrencyCode97 CurrencyCode;
        
        public EMDInfoFormOfPayment15 FormOfPayment;
        
        [System.Xml.Serialization.XmlElementAttribute("Service")]
        public EMDInfoService15[] Service;
        
        public EMDInfoEMDTotal17 EMDTotal;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
    }
}
