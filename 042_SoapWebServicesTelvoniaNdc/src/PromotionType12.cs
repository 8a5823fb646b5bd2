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
    [XmlInclude(typeof(PromoQualifierType12))]
    [XmlType(TypeName = "PromotionType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRoot("PromotionType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class PromotionType12 {

        private PromotionTypeCode12 codeField;

        private string linkField;

        private PromotionTypeIssuer12 issuerField;

        private Remarks12 remarksField;

        private string voucherOwnerField;

        private string refsField;

        public PromotionTypeCode12 Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        [XmlElement(DataType = "anyURI")]
        public string Link {
            get {
                return this.linkField;
            }
            set {
                this.linkField = value;
            }
        }

        public PromotionTypeIssuer12 Issuer {
            get {
                return this.issuerField;
            }
            set {
                this.issuerField = value;
            }
        }

        public Remarks12 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }

        public string VoucherOwner {
            get {
                return this.voucherOwnerField;
            }
            set {
                this.voucherOwnerField = value;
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
