namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public partial class ServiceDefinitionTypeSettlement2
    {

        private string methodField;

        private CurrencyAmountOptType2 interlineSettlementValueField;

        /// <remarks/>
        public string Method
        {
            get
            {
                return methodField;
            }
            set
            {
                methodField = value;
            }
        }

        /// <remarks/>
        public CurrencyAmountOptType2 InterlineSettlementValue
        {
            get
            {
                return interlineSettlementValueField;
            }
            set
            {
                interlineSettlementValueField = value;
            }
        }
    }
}
