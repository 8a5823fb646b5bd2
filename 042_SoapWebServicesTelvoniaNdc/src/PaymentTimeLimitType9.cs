using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PaymentTimeLimitType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("PaymentTimeLimitType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class PaymentTimeLimitType9 : IPaymentTimeLimitType
    {

        private string refsField;

        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get => this.refsField;
            set => this.refsField = value;
        }

        [XmlAttributeAttribute()]
        public System.DateTime Timestamp
        {
            get => this.timestampField;
            set => this.timestampField = value;
        }

        [XmlIgnoreAttribute()]
        public bool TimestampSpecified
        {
            get => this.timestampFieldSpecified;
            set => this.timestampFieldSpecified = value;
        }
    }
}
