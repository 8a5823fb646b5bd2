namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareTextInd", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public enum FareTextInd5
    {
        
        FullText,
        
        MiniRule,
    }
}
