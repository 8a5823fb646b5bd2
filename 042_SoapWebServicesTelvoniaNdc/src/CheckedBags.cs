namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("CheckedBags", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public class CheckedBags3 : CheckedBagAllowanceType3 {
        public CheckedBags3() {
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CheckedBagAllowanceType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("CheckedBagAllowanceType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class CheckedBagAllowanceType3 {

        private CheckedBagAllowanceTypeCheckedBag3[] checkedBagField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckedBag")]
        public CheckedBagAllowanceTypeCheckedBag3[] CheckedBag {
            get {
                return this.checkedBagField;
            }
            set {
                this.checkedBagField = value;
            }
        }
    }
}
