namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Serializable()]
    public partial class CouponInfoTypeFiledFeeInfo12
    {
        
        private SoapWebServices.Telvonia.Ndc.CurrencyAmountOptType12 amountField;
        
        private decimal bSR_RateField;

        private bool bSR_RateFieldSpecified;

        public SoapWebServices.Telvonia.Ndc.CurrencyAmountOptType12 Amount
        {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [XmlAttribute()]
        public decimal BSR_Rate
        {
            get {
                return this.bSR_RateField;
            }
            set {
                this.bSR_RateField = value;
            }
        }
        
        [XmlIgnore()]
        public bool BSR_RateSpecified
        {
            get {
                return this.bSR_RateFieldSpecified;
            }
            set {
                this.bSR_RateFieldSpecified = value;
            }
        }
    }
}
