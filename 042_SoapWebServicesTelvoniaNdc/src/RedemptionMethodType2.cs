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
    [XmlType(TypeName = "RedemptionMethodType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [XmlRoot("RedemptionMethodType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class RedemptionMethodType2
    {
        private RedemptionMethodTypeCertificateNumber1[] certificatesField;

        private RedemptionMethodTypeMemberNumber1 memberNumberField;

        private string redemptionQuantityField;

        private string promotionCodeField;

        private string[] promoVendorCodeField;

        private string refsField;

        [XmlArrayItem("CertificateNumber", IsNullable = false)]
        public RedemptionMethodTypeCertificateNumber1[] Certificates
        {
            get
            {
                return this.certificatesField;
            }
            set
            {
                this.certificatesField = value;
            }
        }

        public RedemptionMethodTypeMemberNumber1 MemberNumber
        {
            get
            {
                return this.memberNumberField;
            }
            set
            {
                this.memberNumberField = value;
            }
        }

        [XmlElement(DataType = "positiveInteger")]
        public string RedemptionQuantity
        {
            get
            {
                return this.redemptionQuantityField;
            }
            set
            {
                this.redemptionQuantityField = value;
            }
        }

        public string PromotionCode
        {
            get
            {
                return this.promotionCodeField;
            }
            set
            {
                this.promotionCodeField = value;
            }
        }

        [XmlElement("PromoVendorCode")]
        public string[] PromoVendorCode
        {
            get
            {
                return this.promoVendorCodeField;
            }
            set
            {
                this.promoVendorCodeField = value;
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
