namespace webservices.sabre
{
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RefundRQ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExchangeEmdRQ))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ExchangeRQ))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/ExchangeRefund/1.0", IsNullable=true)]
    public class BaseRequestPOS : BaseRequest
    {
        
        /// <remarks/>
        public IdentifierPOS POS;
    }
}
