using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class AlliancePreferencesTypeAlliance1 : CodesetType1 {
        
        private string geoIndicatorTypeField;
        
        private string flightHaulLengthField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        /// <remarks/>
        public string GeoIndicatorType {
            get {
                return this.geoIndicatorTypeField;
            }
            set {
                this.geoIndicatorTypeField = value;
            }
        }
        
        /// <remarks/>
        public string FlightHaulLength {
            get {
                return this.flightHaulLengthField;
            }
            set {
                this.flightHaulLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
    }
}
