using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public class DirectBillMethodTypeAddress12 {

        private object itemField;

        [XmlElement("PaymentAddress", typeof(PaymentAddress12))]
        [XmlElement("SimpleAddress", typeof(SimpleAddress12))]
        [XmlElement("StructuredAddress", typeof(StructuredAddress12))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
