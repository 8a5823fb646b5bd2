namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AccountingTransactionAmountWithRule2))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AccountingTransactionAmount", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class AccountingTransactionAmount2
    {
        public MoneyType2 Money;

        public AccountingTransactionAmountPoints2 Points;
    }
}
