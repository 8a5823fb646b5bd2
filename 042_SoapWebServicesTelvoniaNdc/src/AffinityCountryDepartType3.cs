namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AffinityCountryDepartType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("AffinityCountryDepartType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class AffinityCountryDepartType3 {
        private CountryQueryType4 departureField;
        public CountryQueryType4 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
    }
}
