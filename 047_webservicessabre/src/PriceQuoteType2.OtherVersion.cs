namespace webservices.sabre
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceQuoteType", Namespace="http://services.sabre.com/res/tir/v3_10")]
    public enum PriceQuoteType2
    {
        /// <remarks/>
        PQ,

        /// <remarks/>
        PQR,
    }
}
