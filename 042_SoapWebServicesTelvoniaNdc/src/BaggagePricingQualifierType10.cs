using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaggagePricingQualifierType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BaggagePricingQualifierType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public partial class BaggagePricingQualifierType10 {
        
        private string[] baggageOptionField;
        
        private string requestActionField;
        
        private string optionalChargesField;
        
        private bool fixedPrePaidIndField;
        
        private bool fixedPrePaidIndFieldSpecified;
        
        private string commercialAgreementIDField;
        
        private bool deferralIndField;
        
        private bool deferralIndFieldSpecified;
        
        private string refsField;
        
        private bool includeSettlementIndField;
        
        private bool includeSettlementIndFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("BaggageOption")]
        public string[] BaggageOption {
            get {
                return this.baggageOptionField;
            }
            set {
                this.baggageOptionField = value;
            }
        }
        
        public string RequestAction {
            get {
                return this.requestActionField;
            }
            set {
                this.requestActionField = value;
            }
        }
        
        public string OptionalCharges {
            get {
                return this.optionalChargesField;
            }
            set {
                this.optionalChargesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FixedPrePaidInd {
            get {
                return this.fixedPrePaidIndField;
            }
            set {
                this.fixedPrePaidIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FixedPrePaidIndSpecified {
            get {
                return this.fixedPrePaidIndFieldSpecified;
            }
            set {
                this.fixedPrePaidIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommercialAgreementID {
            get {
                return this.commercialAgreementIDField;
            }
            set {
                this.commercialAgreementIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DeferralInd {
            get {
                return this.deferralIndField;
            }
            set {
                this.deferralIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DeferralIndSpecified {
            get {
                return this.deferralIndFieldSpecified;
            }
            set {
                this.deferralIndFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool IncludeSettlementInd {
            get {
                return this.includeSettlementIndField;
            }
            set {
                this.includeSettlementIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncludeSettlementIndSpecified {
            get {
                return this.includeSettlementIndFieldSpecified;
            }
            set {
                this.includeSettlementIndFieldSpecified = value;
            }
        }
    }
}
