namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxExemptionNoticeType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ServiceFilterNoticeType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PricingParametersNoticeType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceVarianceRuleNoticeType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentRulesNoticeType17))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LocalizationNoticeType27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SecurePaymentAlertType27))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PIN_AuthTravelerType17))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TrxProcessObjectBaseType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("TrxProcessObjectBaseType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public partial class TrxProcessObjectBaseType17 {
        
        private string refsField;
        
        private string trxItemKeyField;
        
        private bool authResponseIndField;
        
        private bool authResponseIndFieldSpecified;
        
        private bool maximumTryIndField;
        
        private bool maximumTryIndFieldSpecified;
        
        private bool notProcessedIndField;
        
        private bool notProcessedIndFieldSpecified;
        
        private bool retryIndField;
        
        private bool retryIndFieldSpecified;
        
        private bool authRequestIndField;
        
        private bool authRequestIndFieldSpecified;
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string trxItemKey {
            get {
                return this.trxItemKeyField;
            }
            set {
                this.trxItemKeyField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthResponseInd {
            get {
                return this.authResponseIndField;
            }
            set {
                this.authResponseIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthResponseIndSpecified {
            get {
                return this.authResponseIndFieldSpecified;
            }
            set {
                this.authResponseIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MaximumTryInd {
            get {
                return this.maximumTryIndField;
            }
            set {
                this.maximumTryIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumTryIndSpecified {
            get {
                return this.maximumTryIndFieldSpecified;
            }
            set {
                this.maximumTryIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NotProcessedInd {
            get {
                return this.notProcessedIndField;
            }
            set {
                this.notProcessedIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotProcessedIndSpecified {
            get {
                return this.notProcessedIndFieldSpecified;
            }
            set {
                this.notProcessedIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RetryInd {
            get {
                return this.retryIndField;
            }
            set {
                this.retryIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RetryIndSpecified {
            get {
                return this.retryIndFieldSpecified;
            }
            set {
                this.retryIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AuthRequestInd {
            get {
                return this.authRequestIndField;
            }
            set {
                this.authRequestIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AuthRequestIndSpecified {
            get {
                return this.authRequestIndFieldSpecified;
            }
            set {
                this.authRequestIndFieldSpecified = value;
            }
        }
    }
}
