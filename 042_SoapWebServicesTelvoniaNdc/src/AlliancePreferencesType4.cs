namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AlliancePreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AlliancePreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public partial class AlliancePreferencesType4 {
        
        private AlliancePreferencesTypeAlliance4[] allianceField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Alliance")]
        public AlliancePreferencesTypeAlliance4[] Alliance {
            get {
                return this.allianceField;
            }
            set {
                this.allianceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public partial class AlliancePreferencesTypeAlliance4 : CodesetType4 {
        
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
