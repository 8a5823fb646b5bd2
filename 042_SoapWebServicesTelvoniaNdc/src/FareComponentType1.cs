namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareComponentType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponentType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class FareComponentType1 {
        
        public FareComponentTypeFareBasis1 FareBasis;
        
        public TicketDesignatorType1 TicketDesig;
        
        public FareComponentTypeSegmentRefs1 SegmentRefs;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string PriceClassRef;
    }
}
