namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "NonGeographicSpecificationType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("NonGeographicSpecificationType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class NonGeographicSpecificationType1 {
        
        private bool travelAgencyIndField;
        
        private bool travelAgencyIndFieldSpecified;
        
        private AggregatorID1 aggregatorIDField;
        
        private NonGeographicSpecificationTypePointOfSaleCode1[] pointOfSaleCodeField;
        
        /// <remarks/>
        public bool TravelAgencyInd {
            get {
                return this.travelAgencyIndField;
            }
            set {
                this.travelAgencyIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TravelAgencyIndSpecified {
            get {
                return this.travelAgencyIndFieldSpecified;
            }
            set {
                this.travelAgencyIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public AggregatorID1 AggregatorID {
            get {
                return this.aggregatorIDField;
            }
            set {
                this.aggregatorIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PointOfSaleCode")]
        public NonGeographicSpecificationTypePointOfSaleCode1[] PointOfSaleCode {
            get {
                return this.pointOfSaleCodeField;
            }
            set {
                this.pointOfSaleCodeField = value;
            }
        }
    }
}
