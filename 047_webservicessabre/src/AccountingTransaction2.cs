namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AccountingTransaction", Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class AccountingTransaction2
    {
        public string Type;

        public string Status;

        public System.DateTime Date;

        public string OriginatingLocator;

        public POSType2 POS;

        [System.Xml.Serialization.XmlElementAttribute("Item")]
        public AccountingTransactionItem2[] Item;

        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public AccountingTransactionPayment2[] Payment;
    }
}
