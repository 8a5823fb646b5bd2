using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferencePointQueryType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointQueryType", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=true)]
    public partial class ReferencePointQueryType2 {
        
        private ReferencePointQueryTypeReferencePoint1[] referencePointsField;
        
        private ReferencePointQueryTypeProximity1[] proximityField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ReferencePoint", IsNullable=false)]
        public ReferencePointQueryTypeReferencePoint1[] ReferencePoints {
            get {
                return this.referencePointsField;
            }
            set {
                this.referencePointsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public ReferencePointQueryTypeProximity1[] Proximity {
            get {
                return this.proximityField;
            }
            set {
                this.proximityField = value;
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
