namespace SoapWebServices.Telvonia.Ndc
{
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponEffectiveType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CouponEffectiveType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.Serializable()]
    public partial class CouponEffectiveType12
    {
        
        private object itemField;
        
        private string refsField;

        [XmlElement("EffectiveDatePeriod", typeof(SoapWebServices.Telvonia.Ndc.CouponEffectiveTypeEffectiveDatePeriod12))]
        [XmlElement("EffectiveDateTimePeriod", typeof(SoapWebServices.Telvonia.Ndc.CouponEffectiveTypeEffectiveDateTimePeriod12))]
        public object Item
        {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [XmlAttribute(DataType="IDREFS")]
        public string refs
        {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
