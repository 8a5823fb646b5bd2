namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class PenaltyTypeDetail38 {
        
        private string typeField;
        
        private string applicationField;
        
        private PenaltyTypeDetailAmount19[] amountsField;
        
        private string refsField;
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Amount", IsNullable=false)]
        public PenaltyTypeDetailAmount19[] Amounts {
            get {
                return this.amountsField;
            }
            set {
                this.amountsField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class PenaltyTypeDetailAmount19 {
        
        private object itemField;
        
        private string amountApplicationField;
        
        private PenaltyTypeDetailAmountApplicableFeeRemarks19 applicableFeeRemarksField;
        
        [System.Xml.Serialization.XmlElementAttribute("CurrencyAmountValue", typeof(CurrencyAmountValue19))]
        [System.Xml.Serialization.XmlElementAttribute("PercentageValue", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public string AmountApplication {
            get {
                return this.amountApplicationField;
            }
            set {
                this.amountApplicationField = value;
            }
        }
        
        public PenaltyTypeDetailAmountApplicableFeeRemarks19 ApplicableFeeRemarks {
            get {
                return this.applicableFeeRemarksField;
            }
            set {
                this.applicableFeeRemarksField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyAmountValue", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class CurrencyAmountValue19 : CurrencyAmountOptType19 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OrderPenaltyType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderPenaltyType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class OrderPenaltyType19 : PenaltyType29 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OfferPenaltyType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferPenaltyType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class OfferPenaltyType19 : PenaltyType29 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateFare", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    public partial class CorporateFare19 : KeyObjectBaseType19 {
        
        private CorporateFareCompanyIndex19 companyIndexField;
        
        private object itemField;
        
        public CorporateFareCompanyIndex19 CompanyIndex {
            get {
                return this.companyIndexField;
            }
            set {
                this.companyIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(CorporateFareAccount19))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(CorporateFareContract19))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("KeyObjectBaseType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KeyObjectBaseType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class KeyObjectBaseType19 {
        
        private string refsField;
        
        private string objectKeyField;
        
        private bool pricedIndField;
        
        private bool pricedIndFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PricedInd {
            get {
                return this.pricedIndField;
            }
            set {
                this.pricedIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricedIndSpecified {
            get {
                return this.pricedIndFieldSpecified;
            }
            set {
                this.pricedIndFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class FareRulesTypeAdvanceStay19 {
        
        private AdvancePurchase19 advancePurchaseField;
        
        private AdvanceTicketing19 advanceTicketingField;
        
        private MinimumStay19 minimumStayField;
        
        private MaximumStay19 maximumStayField;
        
        public AdvancePurchase19 AdvancePurchase {
            get {
                return this.advancePurchaseField;
            }
            set {
                this.advancePurchaseField = value;
            }
        }
        
        public AdvanceTicketing19 AdvanceTicketing {
            get {
                return this.advanceTicketingField;
            }
            set {
                this.advanceTicketingField = value;
            }
        }
        
        public MinimumStay19 MinimumStay {
            get {
                return this.minimumStayField;
            }
            set {
                this.minimumStayField = value;
            }
        }
        
        public MaximumStay19 MaximumStay {
            get {
                return this.maximumStayField;
            }
            set {
                this.maximumStayField = value;
            }
        }
    }
}
