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
    public class CashMethodTypeAddress1
    {
        private object itemField;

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
    }
}
