namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareDetailType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetailType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class FareDetailType1 {
        
        public FareDetailTypePassengerRefs1 PassengerRefs;
        
        public FarePriceDetailType1 Price;
        
        [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
        public FareComponentType1[] FareComponent;
    }
}
