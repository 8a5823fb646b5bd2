using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyRedemption", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = false)]
    public class LoyaltyRedemption12
    {

        private string redemptionQuantityField;

        private LoyaltyRedemptionCertificateNumber6[] certificatesField;

        private LoyaltyRedemptionMemberNumber6 memberNumberField;

        private string promotionCodeField;

        private string[] promoVendorCodeField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CertificateNumber", IsNullable = false)]
        public LoyaltyRedemptionCertificateNumber6[] Certificates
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

        /// <remarks/>
        public LoyaltyRedemptionMemberNumber6 MemberNumber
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PromoVendorCode")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
