namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PrePaidCertificateType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PrePaidCertificateType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class PrePaidCertificateType1 {
        
        public string AppText;
        
        public System.DateTime EffectiveDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveDateTimeSpecified;
        
        public System.DateTime ExpiryDateTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateTimeSpecified;
        
        public decimal Number;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberSpecified;
    }
}
