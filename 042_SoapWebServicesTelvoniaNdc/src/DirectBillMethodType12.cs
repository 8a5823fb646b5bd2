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
    [XmlType(TypeName = "DirectBillMethodType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRoot("DirectBillMethodType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class DirectBillMethodType12 {

        private string directBillIDField;

        private string companyNameField;

        private string contactNameField;

        private DirectBillMethodTypeAddress12 addressField;

        private string refsField;

        public string DirectBillID {
            get {
                return this.directBillIDField;
            }
            set {
                this.directBillIDField = value;
            }
        }

        public string CompanyName {
            get {
                return this.companyNameField;
            }
            set {
                this.companyNameField = value;
            }
        }

        public string ContactName {
            get {
                return this.contactNameField;
            }
            set {
                this.contactNameField = value;
            }
        }

        public DirectBillMethodTypeAddress12 Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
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
