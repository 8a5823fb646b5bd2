namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable=true)]
    public class _DRExchangeInfo {

        public string OriginalIssueDocNumber;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime OriginalIssueDate;

        public string OriginalIssueCity;

        public string FormOfPaymentCode;

        public string FormOfPaymentDesc;

        public string CreditCardVendor;

        public string MaskedCCNumber;

        [System.Xml.Serialization.XmlElementAttribute("ExchangeDocNumber")]
        public string[] ExchangeDocNumber;

        [System.Xml.Serialization.XmlElementAttribute("ExchangeDocCouponNumber")]
        public string[] ExchangeDocCouponNumber;

        public MiscMoney EvenExchangeShortAmount;

        public MiscMoney EvenExchangeOverAmount;
    }
}
