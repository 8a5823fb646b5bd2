namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CombinationPriceSimpleType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("CombinationPriceSimpleType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public class CombinationPriceSimpleType3 {

        private CombinationPriceSimpleTypePartial3 partialField;

        /// <remarks/>
        public CombinationPriceSimpleTypePartial3 Partial {
            get {
                return this.partialField;
            }
            set {
                this.partialField = value;
            }
        }
    }
}
