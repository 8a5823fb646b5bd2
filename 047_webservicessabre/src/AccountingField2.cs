namespace webservices.sabre {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AccountingField", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("AccountingField", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class AccountingField2 {
        
        [System.Xml.Serialization.XmlElementAttribute("Transaction")]
        public AccountingTransaction1 Item;
        
        public AccountingField2() {
        }
    }
}
