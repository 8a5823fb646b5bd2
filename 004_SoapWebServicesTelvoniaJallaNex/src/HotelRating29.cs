using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
[System.Xml.Serialization.XmlRootAttribute("HotelRating", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
public class HotelRating29 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public HotelRatingRatingSystem29 RatingSystem;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RatingSystemSpecified;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
