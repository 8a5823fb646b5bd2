namespace webservices.sabre {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingAndTaxesPartialUpdateType.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PricingAndTaxesPartialUpdateType.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class PricingAndTaxesPartialUpdateTypePNRB {
        
        public AncillaryPricePNRB OriginalBasePrice;
        
        public AncillaryPricePNRB EquivalentPrice;
        
        public AncillaryPricePNRB TTLPrice;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public AncillaryTaxPNRB[] Taxes;

        public int FareCalculationModeIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FareCalculationModeIndicatorSpecified;
        
        public string FareCalculationPriceIndicator;
    }
}
