namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RuleSetType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("RuleSetType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class RuleSetType12
    {
        
        private RuleSetTypeRuleSetID12 ruleSetIDField;
        
        private RuleSetTypeRuleValid12 ruleValidField;
        
        private string ownerField;
        
        private RuleType12[] ruleField;
        
        private string refsField;

        /// <remarks/>
        public RuleSetTypeRuleSetID12 RuleSetID
        {
            get
            {
                return this.ruleSetIDField;
            }
            set
            {
                this.ruleSetIDField = value;
            }
        }

        /// <remarks/>
        public RuleSetTypeRuleValid12 RuleValid
        {
            get
            {
                return this.ruleValidField;
            }
            set
            {
                this.ruleValidField = value;
            }
        }

        /// <remarks/>
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Rule")]
        public RuleType12[] Rule
        {
            get
            {
                return this.ruleField;
            }
            set
            {
                this.ruleField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
