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
    [XmlTypeAttribute(TypeName = "PriceGuaranteeTimeLimitType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("PriceGuaranteeTimeLimitType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
    public class PriceGuaranteeTimeLimitType9 : IPriceGuaranteeTimeLimitType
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
