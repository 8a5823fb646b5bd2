namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AccountingTransactionSource", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("AccountingTransactionSource", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class AccountingTransactionSource1 {
        
        [System.Xml.Serialization.XmlElementAttribute("AncillaryServiceData", typeof(AccountingTransactionSourceAncillaryServiceData1))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentData", typeof(AccountingTransactionSourceSegmentData1))]
        public object Item;
        
        public AccountingTransactionSource1() {
        }
    }
}
