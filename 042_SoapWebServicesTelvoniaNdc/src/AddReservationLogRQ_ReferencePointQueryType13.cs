namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferencePointQueryType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointQueryType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class ReferencePointQueryType23 {
        
        private ReferencePointQueryTypeReferencePoint13[] referencePointsField;
        
        private ReferencePointQueryTypeProximity13[] proximityField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ReferencePoint", IsNullable=false)]
        public ReferencePointQueryTypeReferencePoint13[] ReferencePoints {
            get {
                return this.referencePointsField;
            }
            set {
                this.referencePointsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public ReferencePointQueryTypeProximity13[] Proximity {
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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public class ReferencePointQueryTypeProximity13 {
        
        private ReferencePointQueryTypeProximityReferencePoint13 referencePointField;
        
        private string applicationField;
        
        private ReferencePointQueryTypeProximityAreaValue13 areaValueField;
        
        public ReferencePointQueryTypeProximityReferencePoint13 ReferencePoint {
            get {
                return this.referencePointField;
            }
            set {
                this.referencePointField = value;
            }
        }
        
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        public ReferencePointQueryTypeProximityAreaValue13 AreaValue {
            get {
                return this.areaValueField;
            }
            set {
                this.areaValueField = value;
            }
        }
    }
}
