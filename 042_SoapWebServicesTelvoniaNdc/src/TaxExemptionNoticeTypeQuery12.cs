namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class TaxExemptionNoticeTypeQuery12
    {
        
        private TaxExemptionNoticeTypeQueryNamed60 namedField;
        
        private RuleSetType12 rulesField;
        
        private bool exemptAllIndField;
        
        private bool exemptAllIndFieldSpecified;

        /// <remarks/>
        public TaxExemptionNoticeTypeQueryNamed60 Named
        {
            get
            {
                return this.namedField;
            }
            set
            {
                this.namedField = value;
            }
        }

        /// <remarks/>
        public RuleSetType12 Rules
        {
            get
            {
                return this.rulesField;
            }
            set
            {
                this.rulesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExemptAllInd
        {
            get
            {
                return this.exemptAllIndField;
            }
            set
            {
                this.exemptAllIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExemptAllIndSpecified
        {
            get
            {
                return this.exemptAllIndFieldSpecified;
            }
            set
            {
                this.exemptAllIndFieldSpecified = value;
            }
        }
    }
}
