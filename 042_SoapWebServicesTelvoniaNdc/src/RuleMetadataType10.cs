using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="RuleMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("RuleMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class RuleMetadataType10 : MetadataObjectBaseType9 {
        private RuleMetadataTypeRuleID9 ruleIDField;

        private string nameField;

        private RuleMetadataTypeStatus9 statusField;

        private RuleMetadataTypeValue9[] valuesField;

        private Remarks9 remarksField;


        /// <remarks/>
        public RuleMetadataTypeRuleID9 RuleID {
            get {
                return this.ruleIDField;
            }
            set {
                this.ruleIDField = value;
            }
        }

        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        /// <remarks/>
        public RuleMetadataTypeStatus9 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }

        /// <remarks/>
        [XmlArrayItemAttribute("Value", IsNullable=false)]
        public RuleMetadataTypeValue9[] Values {
            get {
                return this.valuesField;
            }
            set {
                this.valuesField = value;
            }
        }

        /// <remarks/>
        public Remarks9 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }
}
