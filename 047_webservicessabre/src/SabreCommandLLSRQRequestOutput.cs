namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
    public enum SabreCommandLLSRQRequestOutput
    {
        /// <remarks/>
        SCREEN,

        /// <remarks/>
        SDS,

        /// <remarks/>
        SDSXML,
        // the names below are used by callers in this tree
        SimpleTextResponse = 3,
        Standard = 4,
        PlainText = 5,
        NEW = 6,
        SimpleText = 7,
        @false = 8,
        HTML = 9,
        TextResponseUnformatted = 10,
    }
}
