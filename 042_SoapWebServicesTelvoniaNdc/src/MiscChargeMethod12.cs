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
    [XmlRoot("MiscChargeMethod", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = false)]
    public class MiscChargeMethod12 : MiscChargeMethodType12 {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "MiscChargeMethodType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRoot("MiscChargeMethodType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class MiscChargeMethodType12 {

        private string ticketNumberField;

        private string refsField;

        public string TicketNumber {
            get {
                return this.ticketNumberField;
            }
            set {
                this.ticketNumberField = value;
            }
        }

        [XmlAttribute(DataType = "IDREFS")]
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
