namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public enum OfferTypeOfferRuleDateRestrictionRestrictionType
    {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
    }
}
