namespace SoapWebServices.Telvonia.Ndc
{
    using System;
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponEffectiveType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponEffectiveType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public class CouponEffectiveType15 {
        
        private object itemField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("EffectiveDatePeriod", typeof(CouponEffectiveTypeEffectiveDatePeriod15))]
        [System.Xml.Serialization.XmlElementAttribute("EffectiveDateTimePeriod", typeof(CouponEffectiveTypeEffectiveDateTimePeriod15))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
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

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public class CouponEffectiveTypeEffectiveDatePeriod15 : DatePeriodRepType15 {
        
        private string durationField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public class CouponEffectiveTypeEffectiveDateTimePeriod15 : DateTimePeriodRepType15 {
        
        private string durationField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string Duration {
            get {
                return this.durationField;
            }
            set {
                this.durationField = value;
            }
        }
    }
}
