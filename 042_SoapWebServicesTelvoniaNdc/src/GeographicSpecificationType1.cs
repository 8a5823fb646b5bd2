namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "GeographicSpecificationType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("GeographicSpecificationType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class GeographicSpecificationType1 {
        
        private GeoSpecCode1[] geoSpecCodeField;
        
        private GeographicSpecificationTypeCoordinates1 coordinatesField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GeoSpecCode")]
        public GeoSpecCode1[] GeoSpecCode {
            get {
                return this.geoSpecCodeField;
            }
            set {
                this.geoSpecCodeField = value;
            }
        }
        
        /// <remarks/>
        public GeographicSpecificationTypeCoordinates1 Coordinates {
            get {
                return this.coordinatesField;
            }
            set {
                this.coordinatesField = value;
            }
        }
    }
}
