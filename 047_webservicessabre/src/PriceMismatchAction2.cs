namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceMismatchAction", Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public enum PriceMismatchAction2
    {
        /// <remarks/>
        REJECT,

        ACCEPT_ANY_PRICE,

        ACCEPT_LOWER_PRICE,
    }
}
