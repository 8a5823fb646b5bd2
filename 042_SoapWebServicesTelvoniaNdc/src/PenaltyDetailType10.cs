using System.Xml.Serialization;

#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareRules", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class FareRules10 : FareRulesType10 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareRulesType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareRulesType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class FareRulesType10 {

        private Penalty10 penaltyField;

        private CorporateFare10 corporateFareField;

        private FareRulesTypeAdvanceStay10 advanceStayField;

        private FareRulesTypeTicketing20 ticketingField;

        private Remarks10 remarksField;

        private string refsField;
        
        public Penalty10 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
        
        public CorporateFare10 CorporateFare {
            get {
                return this.corporateFareField;
            }
            set {
                this.corporateFareField = value;
            }
        }
        
        public FareRulesTypeAdvanceStay10 AdvanceStay {
            get {
                return this.advanceStayField;
            }
            set {
                this.advanceStayField = value;
            }
        }
        
        public FareRulesTypeTicketing20 Ticketing {
            get {
                return this.ticketingField;
            }
            set {
                this.ticketingField = value;
            }
        }
        
        public Remarks10 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Penalty", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class Penalty10 : PenaltyDetailType10 {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyDetailType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyDetailType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class PenaltyDetailType10 : PenaltyType20 {
    }
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderPenaltyType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferPenaltyType10))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyDetailType10))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class PenaltyType20 {

        private PenaltyTypeApplicableFeeRemarks10 applicableFeeRemarksField;

        private PenaltyTypeDetail20[] detailsField;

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
        
        public PenaltyTypeApplicableFeeRemarks10 ApplicableFeeRemarks {
            get {
                return this.applicableFeeRemarksField;
            }
            set {
                this.applicableFeeRemarksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Detail", IsNullable=false)]
        public PenaltyTypeDetail20[] Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CancelFeeInd {
            get {
                return this.cancelFeeIndField;
            }
            set {
                this.cancelFeeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelFeeIndSpecified {
            get {
                return this.cancelFeeIndFieldSpecified;
            }
            set {
                this.cancelFeeIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeFeeInd {
            get {
                return this.changeFeeIndField;
            }
            set {
                this.changeFeeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeFeeIndSpecified {
            get {
                return this.changeFeeIndFieldSpecified;
            }
            set {
                this.changeFeeIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundableInd {
            get {
                return this.refundableIndField;
            }
            set {
                this.refundableIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableIndSpecified {
            get {
                return this.refundableIndFieldSpecified;
            }
            set {
                this.refundableIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReuseInd {
            get {
                return this.reuseIndField;
            }
            set {
                this.reuseIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReuseIndSpecified {
            get {
                return this.reuseIndFieldSpecified;
            }
            set {
                this.reuseIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UpgradeFeeInd {
            get {
                return this.upgradeFeeIndField;
            }
            set {
                this.upgradeFeeIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpgradeFeeIndSpecified {
            get {
                return this.upgradeFeeIndFieldSpecified;
            }
            set {
                this.upgradeFeeIndFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class PenaltyTypeDetail20 {

        private string typeField;

        private string applicationField;

        private PenaltyTypeDetailAmount10[] amountsField;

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
        public PenaltyTypeDetailAmount10[] Amounts {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class PenaltyTypeDetailAmount10 {

        private object itemField;

        private string amountApplicationField;

        private PenaltyTypeDetailAmountApplicableFeeRemarks10 applicableFeeRemarksField;
        
        [System.Xml.Serialization.XmlElementAttribute("CurrencyAmountValue", typeof(CurrencyAmountValue10))]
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
        
        public PenaltyTypeDetailAmountApplicableFeeRemarks10 ApplicableFeeRemarks {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyAmountValue", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class CurrencyAmountValue10 : CurrencyAmountOptType10 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderPenaltyType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderPenaltyType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class OrderPenaltyType10 : PenaltyType20 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferPenaltyType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferPenaltyType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class OfferPenaltyType10 : PenaltyType20 {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateFare", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public class CorporateFare10 : KeyObjectBaseType10 {

        private CorporateFareCompanyIndex10 companyIndexField;

        private object itemField;
        
        public CorporateFareCompanyIndex10 CompanyIndex {
            get {
                return this.companyIndexField;
            }
            set {
                this.companyIndexField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Account", typeof(CorporateFareAccount10))]
        [System.Xml.Serialization.XmlElementAttribute("Contract", typeof(CorporateFareContract10))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
#pragma warning restore 1591
