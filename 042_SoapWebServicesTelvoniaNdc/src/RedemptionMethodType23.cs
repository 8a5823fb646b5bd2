namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RedemptionMethodType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RedemptionMethodType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public partial class RedemptionMethodType23 {
        
        private RedemptionMethodTypeCertificateNumber13[] certificatesField;
        
        private RedemptionMethodTypeMemberNumber13 memberNumberField;
        
        private string redemptionQuantityField;
        
        private string promotionCodeField;
        
        private string[] promoVendorCodeField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("CertificateNumber", IsNullable=false)]
        public RedemptionMethodTypeCertificateNumber13[] Certificates {
            get {
                return this.certificatesField;
            }
            set {
                this.certificatesField = value;
            }
        }
        
        /// <remarks/>
        public RedemptionMethodTypeMemberNumber13 MemberNumber {
            get {
                return this.memberNumberField;
            }
            set {
                this.memberNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string RedemptionQuantity {
            get {
                return this.redemptionQuantityField;
            }
            set {
                this.redemptionQuantityField = value;
            }
        }
        
        /// <remarks/>
        public string PromotionCode {
            get {
                return this.promotionCodeField;
            }
            set {
                this.promotionCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PromoVendorCode")]
        public string[] PromoVendorCode {
            get {
                return this.promoVendorCodeField;
            }
            set {
                this.promoVendorCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
