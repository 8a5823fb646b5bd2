#pragma warning disable 1591

namespace webservices.sabre
{
    using System.Xml.Serialization;
    using System.ComponentModel;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("ODEvaluationTypeIndicatorsType", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public class ODEvaluationTypeIndicatorsType {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool @default;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool sumOfLocals;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool trueOD;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool longestSegmentFare;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool dominantSegmentFare;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool local;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool financial;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [DefaultValueAttribute(false)]
        public bool physical;

        public ODEvaluationTypeIndicatorsType() {
            this.@default = false;
            this.sumOfLocals = false;
            this.trueOD = false;
            this.longestSegmentFare = false;
            this.dominantSegmentFare = false;
            this.local = false;
            this.financial = false;
            this.physical = false;
        }
    }
}
#pragma warning restore 1591
