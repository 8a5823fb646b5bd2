namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceMismatchAction", Namespace="http://services.sabre.com/res/or/v1_14")]
    public enum PriceMismatchAction1
    {
        /// <remarks/>
        REJECT,

        /// <remarks/>
        ACCEPT_ANY_PRICE,

        /// <remarks/>
        ACCEPT_LOWER_PRICE,
    }
}
