namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundVoidRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketNumber", Namespace="http://eltatra.com/flx/TicketRefundVoidRS", IsNullable=false)]
    public class TicketNumber18
    {    
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConjTicketNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketNumberStatus18 Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime Date;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketingPCC;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketingIATA;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCTime;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
