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
    [XmlType(TypeName = "RedemptionMethodType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRoot("RedemptionMethodType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class RedemptionMethodType22 {

        private RedemptionMethodTypeCertificateNumber12[] certificatesField;

        private RedemptionMethodTypeMemberNumber12 memberNumberField;

        private string redemptionQuantityField;

        private string promotionCodeField;

        private string[] promoVendorCodeField;

        private string refsField;

        [XmlArrayItem("CertificateNumber", IsNullable = false)]
        public RedemptionMethodTypeCertificateNumber12[] Certificates {
            get {
                return this.certificatesField;
            }
            set {
                this.certificatesField = value;
            }
        }

        public RedemptionMethodTypeMemberNumber12 MemberNumber {
            get {
                return this.memberNumberField;
            }
            set {
                this.memberNumberField = value;
            }
        }

        [XmlElement(DataType = "positiveInteger")]
        public string RedemptionQuantity {
            get {
                return this.redemptionQuantityField;
            }
            set {
                this.redemptionQuantityField = value;
            }
        }

        public string PromotionCode {
            get {
                return this.promotionCodeField;
            }
            set {
                this.promotionCodeField = value;
            }
        }

        [XmlElement("PromoVendorCode")]
        public string[] PromoVendorCode {
            get {
                return this.promoVendorCodeField;
            }
            set {
                this.promoVendorCodeField = value;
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
