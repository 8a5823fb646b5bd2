#pragma warning disable 1591

namespace webservices.amadeus {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltPriceResMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("FltPriceResMetadataType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    public partial class FltPriceResMetadataType9 {
        
        /// <remarks/>
        public FltPriceResMetadataTypeShopping8 Shopping;
        
        /// <remarks/>
        public FltPriceResMetadataTypeTraveler8 Traveler;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherMetadata", IsNullable=false)]
        public FltPriceResMetadataTypeOtherMetadata8[] Other;
    }
}
