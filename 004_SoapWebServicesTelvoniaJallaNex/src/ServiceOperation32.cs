namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public class ServiceOperation32 {
        
        public ServiceOperationAdjustment16 Adjustment;
        
        public ServiceOperationConverted16 Converted;
        
        public string Description;
        
        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public object[] DescriptionDetails;
        
        public string Reason;
        
        public string Diag;
        
        public string Designator;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Seq;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Env;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Doc;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
}
