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
    [XmlType(TypeName = "OtherMethodType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRoot("OtherMethodType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class OtherMethodType12 {

        private Remarks12 remarksField;

        private string refsField;

        public Remarks12 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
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
