namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRQ")]
    public class FltSegmentMaxTimePreferencesTypeMaxFlightTime2
    {
        private decimal timeAmountField;

        private FltSegmentMaxTimePreferencesTypeMaxFlightTimeUOM2 uOMField;

        /// <remarks/>
        public decimal TimeAmount
        {
            get
            {
                return this.timeAmountField;
            }
            set
            {
                this.timeAmountField = value;
            }
        }

        /// <remarks/>
        public FltSegmentMaxTimePreferencesTypeMaxFlightTimeUOM2 UOM
        {
            get
            {
                return this.uOMField;
            }
            set
            {
                this.uOMField = value;
            }
        }
    }
}
