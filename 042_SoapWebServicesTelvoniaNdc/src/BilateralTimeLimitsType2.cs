namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BilateralTimeLimitsType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BilateralTimeLimitsType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class BilateralTimeLimitsType2
    {
        private BilateralTimeLimitsTypeBilateralTimeLimit2[] bilateralTimeLimitField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BilateralTimeLimit")]
        public BilateralTimeLimitsTypeBilateralTimeLimit2[] BilateralTimeLimit
        {
            get
            {
                return bilateralTimeLimitField;
            }
            set
            {
                bilateralTimeLimitField = value;
            }
        }
    }
}
