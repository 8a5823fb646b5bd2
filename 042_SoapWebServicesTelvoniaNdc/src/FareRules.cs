using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RemarkType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("RemarkType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    [XmlIncludeAttribute(typeof(InstrRemarkType3))]
    [XmlIncludeAttribute(typeof(FreeFormInstructionsType3))]
    public partial class RemarkType3 {
        
        private RemarkTypeRemark3[] remarkField;
        
        private string refsField;
        
        /// <remarks/>
        [XmlElementAttribute("Remark")]
        public RemarkTypeRemark3[] Remark {
            get {
                return this.remarkField;
            }
            set {
                this.remarkField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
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
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class RemarkTypeRemark3 {
        
        private bool displayIndField;
        
        private bool displayIndFieldSpecified;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;
        
        private string valueField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool DisplayInd {
            get {
                return this.displayIndField;
            }
            set {
                this.displayIndField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DisplayIndSpecified {
            get {
                return this.displayIndFieldSpecified;
            }
            set {
                this.displayIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="InstrRemarkType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("InstrRemarkType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    [XmlIncludeAttribute(typeof(FreeFormInstructionsType3))]
    public partial class InstrRemarkType3 : RemarkType3 {
    }
    
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="FreeFormInstructionsType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [XmlRootAttribute("FreeFormInstructionsType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class FreeFormInstructionsType3 : InstrRemarkType3 {
    }
}
