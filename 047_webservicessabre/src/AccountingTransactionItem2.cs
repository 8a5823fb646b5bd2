namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AccountingTransactionItem", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class AccountingTransactionItem2
    {
        public AccountingTransactionSource2 Source;

        [System.Xml.Serialization.XmlElementAttribute("Price")]
        public AccountingTransactionAmountWithRule2[] Price;

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public AccountingTransactionItemTax2[] Tax;

        [System.Xml.Serialization.XmlElementAttribute("Promotion")]
        public AccountingTransactionItemPromotion2[] Promotion;

        [System.Xml.Serialization.XmlElementAttribute("AppliedAmount")]
        public AccountingTransactionAmount2[] AppliedAmount;

        [System.Xml.Serialization.XmlElementAttribute("Passenger")]
        public NameAssociationTag2[] Passenger;
    }
}
