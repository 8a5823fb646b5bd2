namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareDetailType", Namespace="http://eltatra.com/flx/OrderReshopRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetailType", Namespace="http://eltatra.com/flx/OrderReshopRS", IsNullable=true)]
    public partial class FareDetailType14 {
        
        public FareDetailTypePassengerRefs14 PassengerRefs;
        
        public FarePriceDetailType14 Price;
        
        [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
        public FareComponentType14[] FareComponent;
    }
}
