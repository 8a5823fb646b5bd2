namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    public enum RefundTransactionInfoRequestType
    {
        /// <remarks/>
        Price,

        /// <remarks/>
        Fulfill,
        // the names below are used by callers in this tree
        Item1 = 2,
    }
}
