using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareRules", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class FareRules8 : FareRulesType8 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareRulesType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareRulesType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class FareRulesType8 {
        
        private Penalty8 penaltyField;
        
        private CorporateFare8 corporateFareField;
        
        private FareRulesTypeAdvanceStay8 advanceStayField;
        
        private FareRulesTypeTicketing16 ticketingField;
        
        private Remarks8 remarksField;
        
        private string refsField;  
        /// <remarks/>
        public Penalty8 Penalty 
        {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }  
        /// <remarks/>
        public CorporateFare8 CorporateFare 
        {
            get {
                return this.corporateFareField;
            }
            set {
                this.corporateFareField = value;
            }
        }  
        /// <remarks/>
        public FareRulesTypeAdvanceStay8 AdvanceStay 
        {
            get {
                return this.advanceStayField;
            }
            set {
                this.advanceStayField = value;
            }
        }  
        /// <remarks/>
        public FareRulesTypeTicketing16 Ticketing 
        {
            get {
                return this.ticketingField;
            }
            set {
                this.ticketingField = value;
            }
        }  
        /// <remarks/>
        public Remarks8 Remarks 
        {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("refs", DataType="IDREFS")]
        public string refs 
        {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Penalty", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class Penalty8 : PenaltyDetailType8 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyDetailType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyDetailType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class PenaltyDetailType8 : PenaltyType9 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderPenaltyType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferPenaltyType8))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyDetailType8))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class PenaltyType9 {
        private PenaltyTypeApplicableFeeRemarks8 applicableFeeRemarksField;

        private PenaltyTypeDetail16[] detailsField;

        private bool cancelFeeIndField;

        private bool cancelFeeIndFieldSpecified;

        private bool changeFeeIndField;

        private bool changeFeeIndFieldSpecified;

        private bool refundableIndField;

        private bool refundableIndFieldSpecified;

        private bool reuseIndField;

        private bool reuseIndFieldSpecified;

        private bool upgradeFeeIndField;

        private bool upgradeFeeIndFieldSpecified;

        private string refsField;

        private string objectKeyField;  
        /// <remarks/>
        public PenaltyTypeApplicableFeeRemarks8 ApplicableFeeRemarks 
        {
            get {
                return this.applicableFeeRemarksField;
            }
            set {
                this.applicableFeeRemarksField = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Detail", IsNullable=false)]
        public PenaltyTypeDetail16[] Details 
        {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CancelFeeInd 
        {
            get {
                return this.cancelFeeIndField;
            }
            set {
                this.cancelFeeIndField = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelFeeIndSpecified 
        {
            get {
                return this.cancelFeeIndFieldSpecified;
            }
            set {
                this.cancelFeeIndFieldSpecified = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeFeeInd 
        {
            get {
                return this.changeFeeIndField;
            }
            set {
                this.changeFeeIndField = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeFeeIndSpecified 
        {
            get {
                return this.changeFeeIndFieldSpecified;
            }
            set {
                this.changeFeeIndFieldSpecified = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundableInd 
        {
            get {
                return this.refundableIndField;
            }
            set {
                this.refundableIndField = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableIndSpecified 
        {
            get {
                return this.refundableIndFieldSpecified;
            }
            set {
                this.refundableIndFieldSpecified = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReuseInd 
        {
            get {
                return this.reuseIndField;
            }
            set {
                this.reuseIndField = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReuseIndSpecified 
        {
            get {
                return this.reuseIndFieldSpecified;
            }
            set {
                this.reuseIndFieldSpecified = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UpgradeFeeInd 
        {
            get {
                return this.upgradeFeeIndField;
            }
            set {
                this.upgradeFeeIndField = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpgradeFeeIndSpecified 
        {
            get {
                return this.upgradeFeeIndFieldSpecified;
            }
            set {
                this.upgradeFeeIndFieldSpecified = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("refs", DataType="IDREFS")]
        public string refs 
        {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ObjectKey", DataType="ID")]
        public string ObjectKey 
        {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class PenaltyTypeDetail16 {
        private string typeField;

        private string applicationField;

        private PenaltyTypeDetailAmount8[] amountsField;

        private string refsField;  
        /// <remarks/>
        public string Type 
        {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }  
        /// <remarks/>
        public string Application 
        {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Amount", IsNullable=false)]
        public PenaltyTypeDetailAmount8[] Amounts 
        {
            get {
                return this.amountsField;
            }
            set {
                this.amountsField = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("refs", DataType="IDREFS")]
        public string refs 
        {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class PenaltyTypeDetailAmount8 {
        private object itemField;

        private string amountApplicationField;

        private PenaltyTypeDetailAmountApplicableFeeRemarks8 applicableFeeRemarksField;  
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CurrencyAmountValue", typeof(CurrencyAmountValue8))]
        [System.Xml.Serialization.XmlElementAttribute("PercentageValue", typeof(decimal))]
        public object Item 
        {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }  
        /// <remarks/>
        public string AmountApplication 
        {
            get {
                return this.amountApplicationField;
            }
            set {
                this.amountApplicationField = value;
            }
        }  
        /// <remarks/>
        public PenaltyTypeDetailAmountApplicableFeeRemarks8 ApplicableFeeRemarks 
        {
            get {
                return this.applicableFeeRemarksField;
            }
            set {
                this.applicableFeeRemarksField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyAmountValue", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class CurrencyAmountValue8 : CurrencyAmountOptType8 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderPenaltyType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderPenaltyType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class OrderPenaltyType8 : PenaltyType9 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferPenaltyType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferPenaltyType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class OfferPenaltyType8 : PenaltyType9 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateFare", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class CorporateFare8 : KeyObjectBaseType8 {
        private CorporateFareCompanyIndex8 companyIndexField;

        private object itemField;  
        /// <remarks/>
        public CorporateFareCompanyIndex8 CompanyIndex 
        {
            get {
                return this.companyIndexField;
            }
            set {
                this.companyIndexField = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(CorporateFareAccount8))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(CorporateFareContract8))]
        public object Item 
        {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="KeyObjectBaseType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("KeyObjectBaseType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class KeyObjectBaseType8 {
        
        private string refsField;
        
        private string objectKeyField;
        
        private bool pricedIndField;
        
        private bool pricedIndFieldSpecified;  
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("refs", DataType="IDREFS")]
        public string refs 
        {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute("ObjectKey", DataType="ID")]
        public string ObjectKey 
        {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PricedInd 
        {
            get {
                return this.pricedIndField;
            }
            set {
                this.pricedIndField = value;
            }
        }  
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PricedIndSpecified 
        {
            get {
                return this.pricedIndFieldSpecified;
            }
            set {
                this.pricedIndFieldSpecified = value;
            }
        }
    }
}
