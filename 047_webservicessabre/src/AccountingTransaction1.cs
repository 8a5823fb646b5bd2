namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AccountingTransaction", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("AccountingTransaction", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class AccountingTransaction1 {
        
        public string Type;
        
        public string Status;
        
        public System.DateTime Date;
        
        public string OriginatingLocator;
        
        public POSType1 POS;
        
        [System.Xml.Serialization.XmlElementAttribute("Item")]
        public AccountingTransactionItem1[] Item;
        
        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public AccountingTransactionPayment1[] Payment;
        
        public AccountingTransaction1() {
        }
    }
}
