namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceCombinationType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceCombinationType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ServiceCombinationType2
    {

        private ServiceCombinationTypeCombination2[] combinationField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Combination")]
        public ServiceCombinationTypeCombination2[] Combination
        {
            get
            {
                return combinationField;
            }
            set
            {
                combinationField = value;
            }
        }
    }
}
