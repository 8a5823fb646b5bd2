namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://wsdl.amadeus.com/2010/06/ws/Link_v1")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://wsdl.amadeus.com/2010/06/ws/Link_v1", IsNullable=false)]
    public partial class TransactionFlowLink : SimpleSOAPClient.Models.SoapHeader
    {

        /// <remarks/>
        public ConsumerType Consumer;

        /// <remarks/>
        public ReceiverType Receiver;
    }
}
