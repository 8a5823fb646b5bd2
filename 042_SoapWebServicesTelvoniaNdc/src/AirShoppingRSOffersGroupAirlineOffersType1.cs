namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirShoppingRSOffersGroupAirlineOffersType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class AirShoppingRSOffersGroupAirlineOffersType1 {
        
        [System.Xml.Serialization.XmlElementAttribute("Offer")]
        public AirShoppingRSOffersGroupAirlineOffersOffer[] Offer;
    }
}
