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
    public partial class CouponEffectiveTypeEffectiveDateTimePeriod12 : SoapWebServices.Telvonia.Ndc.DateTimePeriodRepType12
    {
        
        private string durationField;

        [XmlElement(DataType="duration")]
        public string Duration
        {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }
}
