using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    public class PaymentCardMethodTypeCardholderAddress1
    {
        private object itemField;

        private string refsField;

        [XmlElement("PaymentAddress", typeof(PaymentAddress1))]
        [XmlElement("SimpleAddress", typeof(SimpleAddress1))]
        [XmlElement("StructuredAddress", typeof(StructuredAddress1))]
        public object Item
        {
            get
            {
                return itemField;
            }
            set
            {
                itemField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
