namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ET_FareInfoType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("ET_FareInfoType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class ET_FareInfoType7 {
        
        private ET_FareInfoTypeWaiver7[] waiverField;
        
        private ET_FareInfoTypeRuleInd7[] ruleIndField;
        
        private ET_FareInfoTypeDetail7 detailField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Waiver")]
        public ET_FareInfoTypeWaiver7[] Waiver {
            get {
                return this.waiverField;
            }
            set {
                this.waiverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RuleInd")]
        public ET_FareInfoTypeRuleInd7[] RuleInd {
            get {
                return this.ruleIndField;
            }
            set {
                this.ruleIndField = value;
            }
        }
        
        public ET_FareInfoTypeDetail7 Detail {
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
