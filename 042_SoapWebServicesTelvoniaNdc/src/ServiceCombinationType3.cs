namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCombinationType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceCombinationType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public partial class ServiceCombinationType3 {
        
        private ServiceCombinationTypeCombination3[] combinationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Combination")]
        public ServiceCombinationTypeCombination3[] Combination {
            get {
                return this.combinationField;
            }
            set {
                this.combinationField = value;
            }
        }
    }
}
