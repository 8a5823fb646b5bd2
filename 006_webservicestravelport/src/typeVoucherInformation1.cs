namespace webservices.travelport {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="typeVoucherInformation", Namespace="http://www.travelport.com/schema/common_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute("typeVoucherInformation", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
    public class typeVoucherInformation1 {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public typeVoucherType1 VoucherType;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ConfirmationNumber;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountName;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
        public typeVoucherInformation1() {
        }
    }
}
