namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlRootAttribute("PriceVarianceRuleType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceVarianceRuleType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PriceVarianceRuleType19 {
        
        private string ruleIDField;
        
        private PriceVarianceRuleTypeAcceptableVariance19 acceptableVarianceField;
        
        private PriceVarianceRuleTypeName19 nameField;
        
        private string ownerField;
        
        private PriceVarianceRuleTypeEffectivePeriod19 effectivePeriodField;
        
        private Remarks19 remarksField;
        
        private string refsField;
        
        private string objectKeyField;

        public string RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }
        
        public PriceVarianceRuleTypeAcceptableVariance19 AcceptableVariance {
            get {
                return this.acceptableVarianceField;
            }
            set {
                this.acceptableVarianceField = value;
            }
        }
        
        public PriceVarianceRuleTypeName19 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }

        public PriceVarianceRuleTypeEffectivePeriod19 EffectivePeriod {
            get {
                return this.effectivePeriodField;
            }
            set {
                this.effectivePeriodField = value;
            }
        }
        
        public Remarks19 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }
}
