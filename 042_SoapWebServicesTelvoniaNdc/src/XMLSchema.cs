namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public class PaymentCardTypeSurcharge12 {
        
        private CurrencyAmountOptType12 amountField;
        
        private decimal percentageValueField;
        
        private bool percentageValueFieldSpecified;

        public CurrencyAmountOptType12 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        public decimal PercentageValue {
            get {
                return this.percentageValueField;
            }
            set {
                this.percentageValueField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PercentageValueSpecified {
            get {
                return this.percentageValueFieldSpecified;
            }
            set {
                this.percentageValueFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public class PaymentCardTypeEffectiveExpireDate12 {
        
        private string effectiveField;
        
        private string expirationField;
        
        private string refsField;

        public string Effective {
            get {
                return this.effectiveField;
            }
            set {
                this.effectiveField = value;
            }
        }

        public string Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("Voucher", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public class Voucher12 {
        
        private string numberField;
        
        private VoucherEffectiveExpireDate12 effectiveExpireDateField;
        
        private VoucherName12 nameField;

        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }

        public VoucherEffectiveExpireDate12 EffectiveExpireDate {
            get {
                return this.effectiveExpireDateField;
            }
            set {
                this.effectiveExpireDateField = value;
            }
        }

        public VoucherName12 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public class VoucherEffectiveExpireDate12 {
        
        private System.DateTime effectiveField;
        
        private bool effectiveFieldSpecified;
        
        private System.DateTime expirationField;
        
        private bool expirationFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Effective {
            get {
                return this.effectiveField;
            }
            set {
                this.effectiveField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EffectiveSpecified {
            get {
                return this.effectiveFieldSpecified;
            }
            set {
                this.effectiveFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Expiration {
            get {
                return this.expirationField;
            }
            set {
                this.expirationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationSpecified {
            get {
                return this.expirationFieldSpecified;
            }
            set {
                this.expirationFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public class VoucherName12 {
        
        private VoucherNameSurname12 surnameField;
        
        private VoucherNameGiven12[] givenField;
        
        private string titleField;
        
        private object surnameSuffixField;
        
        private VoucherNameMiddle12[] middleField;
        
        private string refsField;
        
        private string objectMetaReferencesField;

        public VoucherNameSurname12 Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Given")]
        public VoucherNameGiven12[] Given {
            get {
                return this.givenField;
            }
            set {
                this.givenField = value;
            }
        }

        public string Title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }

        public object SurnameSuffix {
            get {
                return this.surnameSuffixField;
            }
            set {
                this.surnameSuffixField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("Middle")]
        public VoucherNameMiddle12[] Middle {
            get {
                return this.middleField;
            }
            set {
                this.middleField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string ObjectMetaReferences {
            get {
                return this.objectMetaReferencesField;
            }
            set {
                this.objectMetaReferencesField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public class OrderPaymentFormTypePayer12 {
        
        private string contactInfoRefsField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string ContactInfoRefs {
            get {
                return this.contactInfoRefsField;
            }
            set {
                this.contactInfoRefsField = value;
            }
        }
    }
}
