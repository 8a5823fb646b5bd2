namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PAY_VirtualCard_v2")]
    public enum ReplyTypeTarget1
    {

        /// <remarks/>
        Test,

        /// <remarks/>
        Production,
    }
}
