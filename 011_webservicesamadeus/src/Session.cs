namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Session_v3")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/Session_v3", IsNullable=false)]
    public partial class Session : SimpleSOAPClient.Models.SoapHeader
    {

        /// <remarks/>
        public string SecurityToken;

        /// <remarks/>
        public string SequenceNumber;

        /// <remarks/>
        public string SessionId;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionStatusCode;
    }
}
