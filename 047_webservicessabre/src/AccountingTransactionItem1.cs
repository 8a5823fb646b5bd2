namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AccountingTransactionItem", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("AccountingTransactionItem", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public class AccountingTransactionItem1 {
        
        public AccountingTransactionSource1 Source;
        
        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public AccountingTransactionAmountWithRule1[] Price;
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public AccountingTransactionItemTax1[] Tax;
        
        [System.Xml.Serialization.XmlElementAttribute("Promotion")]
        public AccountingTransactionItemPromotion1[] Promotion;
        
        [System.Xml.Serialization.XmlElementAttribute("AppliedAmount")]
        public AccountingTransactionAmount1[] AppliedAmount;
        
        [System.Xml.Serialization.XmlElementAttribute("Passenger")]
        public NameAssociationTag1[] Passenger;
        
        public AccountingTransactionItem1() {
        }
    }
}
