namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityReferencePointArriveType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityReferencePointArriveType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class AffinityReferencePointArriveType3 {
        private ReferencePointQueryType4 arrivalField;
        public ReferencePointQueryType4 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReferencePointQueryType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointQueryType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class ReferencePointQueryType4 {
        private ReferencePointQueryTypeReferencePoint3[] referencePointsField;
        private ReferencePointQueryTypeProximity3[] proximityField;
        private string preferencesLevelField;
        private string preferencesContextField;
        [System.Xml.Serialization.XmlArrayItemAttribute("ReferencePoint", IsNullable=false)]
        public ReferencePointQueryTypeReferencePoint3[] ReferencePoints {
            get {
                return this.referencePointsField;
            }
            set {
                this.referencePointsField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute("Proximity")]
        public ReferencePointQueryTypeProximity3[] Proximity {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class ReferencePointQueryTypeProximity3 {
        private ReferencePointQueryTypeProximityReferencePoint3 referencePointField;
        private string applicationField;
        private ReferencePointQueryTypeProximityAreaValue3 areaValueField;
        public ReferencePointQueryTypeProximityReferencePoint3 ReferencePoint {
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
        public ReferencePointQueryTypeProximityAreaValue3 AreaValue {
            get {
                return this.areaValueField;
            }
            set {
                this.areaValueField = value;
            }
        }
    }
}
