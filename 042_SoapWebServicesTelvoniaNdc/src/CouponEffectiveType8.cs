namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponEffectiveType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponEffectiveType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class CouponEffectiveType8 {
        
        private object itemField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EffectiveDatePeriod", typeof(CouponEffectiveTypeEffectiveDatePeriod8))]
        [System.Xml.Serialization.XmlElementAttribute("EffectiveDateTimePeriod", typeof(CouponEffectiveTypeEffectiveDateTimePeriod8))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
