namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DocumentNumber", Namespace="http://eltatra.com/flx/EMDRefundRQ", IsNullable=false)]
    public partial class DocumentNumber2 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConjDocumentNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Status;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Date;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Time;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EMDPCC;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string EMDIATA;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UTCTime;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
