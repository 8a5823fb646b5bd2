namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderTimeLimitsType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderTimeLimitsType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemTimeLimitsType8))]
    public partial class OrderTimeLimitsType8 {
        
        private PaymentTimeLimit8 paymentTimeLimitField;
        
        private DepositTimeLimit8 depositTimeLimitField;
        
        private NamingTimeLimit8 namingTimeLimitField;

        private BilateralTimeLimits8 bilateralTimeLimitsField;

        /// <remarks/>
        public PaymentTimeLimit8 PaymentTimeLimit {
            get {
                return this.paymentTimeLimitField;
            }
            set {
                this.paymentTimeLimitField = value;
            }
        }
        
        /// <remarks/>
        public DepositTimeLimit8 DepositTimeLimit {
            get {
                return this.depositTimeLimitField;
            }
            set {
                this.depositTimeLimitField = value;
            }
        }
        
        /// <remarks/>
        public NamingTimeLimit8 NamingTimeLimit {
            get {
                return this.namingTimeLimitField;
            }
            set {
                this.namingTimeLimitField = value;
            }
        }
        
        /// <remarks/>
        public BilateralTimeLimits8 BilateralTimeLimits {
            get {
                return this.bilateralTimeLimitsField;
            }
            set {
                this.bilateralTimeLimitsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentTimeLimit", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class PaymentTimeLimit8 : PaymentTimeLimitType8 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PaymentTimeLimitType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentTimeLimitType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class PaymentTimeLimitType8 {
        
        private string refsField;
        
        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItemTimeLimitsType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemTimeLimitsType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class OrderItemTimeLimitsType8 : OrderTimeLimitsType8 {

        private PriceGuaranteeTimeLimits8 priceGuaranteeTimeLimitsField;

        private TicketingTimeLimits8 ticketingTimeLimitsField;

        /// <remarks/>
        public PriceGuaranteeTimeLimits8 PriceGuaranteeTimeLimits {
            get {
                return this.priceGuaranteeTimeLimitsField;
            }
            set {
                this.priceGuaranteeTimeLimitsField = value;
            }
        }

        /// <remarks/>
        public TicketingTimeLimits8 TicketingTimeLimits {
            get {
                return this.ticketingTimeLimitsField;
            }
            set {
                this.ticketingTimeLimitsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimits", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class PriceGuaranteeTimeLimits8 : PriceGuaranteeTimeLimitType8 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceGuaranteeTimeLimitType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PriceGuaranteeTimeLimitType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class PriceGuaranteeTimeLimitType8 {
        
        private string refsField;
        
        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }
    }
}
