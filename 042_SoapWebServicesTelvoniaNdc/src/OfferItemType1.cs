namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class OfferItemType1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OfferItemID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MandatoryInd;
        
        [System.Xml.Serialization.XmlElementAttribute("FareDetail")]
        public FareDetailType1[] FareDetail;
        
        public OfferItemTypeTotalPriceDetail1 TotalPriceDetail;
    }
}
