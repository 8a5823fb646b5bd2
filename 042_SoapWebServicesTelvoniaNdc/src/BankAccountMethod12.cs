using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRoot("BankAccountMethod", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = false)]
    public class BankAccountMethod12 : BankAccountMethodType12 {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "BankAccountMethodType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRoot("BankAccountMethodType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class BankAccountMethodType12 {
        private BankAccountMethodTypeName12 nameField;

        private object checkNumberField;

        private string refsField;

        public BankAccountMethodTypeName12 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }

        public object CheckNumber {
            get {
                return this.checkNumberField;
            }
            set {
                this.checkNumberField = value;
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
