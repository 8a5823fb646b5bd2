namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingAndTaxesPartialUpdateType.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("PricingAndTaxesPartialUpdateType.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class PricingAndTaxesPartialUpdateTypePNRB {
            
            /// <remarks/>
            public AncillaryPricePNRB OriginalBasePrice;
            
            /// <remarks/>
            public AncillaryPricePNRB EquivalentPrice;
            
            /// <remarks/>
            public AncillaryPricePNRB TTLPrice;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
            public AncillaryTaxPNRB[] Taxes;
            
            /// <remarks/>
            public int FareCalculationModeIndicator;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool FareCalculationModeIndicatorSpecified;
            
            /// <remarks/>
            public string FareCalculationPriceIndicator;
        }
}
