namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ET_FareInfoType", AnonymousType=false, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ET_FareInfoType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public partial class ET_FareInfoType13 {
        
        private ET_FareInfoTypeWaiver13[] waiverField;
        
        private ET_FareInfoTypeRuleInd13[] ruleIndField;

        private ET_FareInfoTypeDetail13 detailField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Waiver")]
        public ET_FareInfoTypeWaiver13[] Waiver {
            get {
                return this.waiverField;
            }
            set {
                this.waiverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RuleInd")]
        public ET_FareInfoTypeRuleInd13[] RuleInd {
            get {
                return this.ruleIndField;
            }
            set {
                this.ruleIndField = value;
            }
        }
        
        public ET_FareInfoTypeDetail13 Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
