namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="StateProvQueryType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvQueryType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class StateProvQueryType27 {
        
        private StateProvQueryTypeStateCode17[] stateCodesField;
        
        private StateProvQueryTypeKeyWord17[] keywordsField;
        
        private StateProvProximityType17[] proximityField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;

        [System.Xml.Serialization.XmlArrayItemAttribute("StateCode", IsNullable=false)]
        public StateProvQueryTypeStateCode17[] StateCodes {
            get {
                return this.stateCodesField;
            }
            set {
                this.stateCodesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("KeyWord", IsNullable=false)]
        public StateProvQueryTypeKeyWord17[] Keywords {
            get {
                return this.keywordsField;
            }
            set {
                this.keywordsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public StateProvProximityType17[] Proximity {
            get {
                return this.proximityField;
            }
            set {
                this.proximityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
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
