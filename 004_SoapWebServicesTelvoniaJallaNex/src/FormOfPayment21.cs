namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("FormOfPayment", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class FormOfPayment21 {
        
        public string ElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber23[] TravelerElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber")]
        public SegmentElementNumber11[] SegmentElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("ServiceElementNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public object[] ServiceElementNumber;
        
        [System.Xml.Serialization.XmlElementAttribute("BankAccount", typeof(BankAccount57))]
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CreditCard13))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(Other7))]
        public object[] Items;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServicesOnly;
    }
}
