using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(TypeName = "BaggagePricingQualifierType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("BaggagePricingQualifierType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    public class BaggagePricingQualifierType15
    {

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

        [XmlElementAttribute("BaggageOption")]
        public string[] BaggageOption
        {
            get
            {
                return this.baggageOptionField;
            }
            set
            {
                this.baggageOptionField = value;
            }
        }

        public string RequestAction
        {
            get
            {
                return this.requestActionField;
            }
            set
            {
                this.requestActionField = value;
            }
        }

        public string OptionalCharges
        {
            get
            {
                return this.optionalChargesField;
            }
            set
            {
                this.optionalChargesField = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool FixedPrePaidInd
        {
            get
            {
                return this.fixedPrePaidIndField;
            }
            set
            {
                this.fixedPrePaidIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool FixedPrePaidIndSpecified
        {
            get
            {
                return this.fixedPrePaidIndFieldSpecified;
            }
            set
            {
                this.fixedPrePaidIndFieldSpecified = value;
            }
        }

        [XmlAttributeAttribute()]
        public string CommercialAgreementID
        {
            get
            {
                return this.commercialAgreementIDField;
            }
            set
            {
                this.commercialAgreementIDField = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool DeferralInd
        {
            get
            {
                return this.deferralIndField;
            }
            set
            {
                this.deferralIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool DeferralIndSpecified
        {
            get
            {
                return this.deferralIndFieldSpecified;
            }
            set
            {
                this.deferralIndFieldSpecified = value;
            }
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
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

        [XmlAttributeAttribute()]
        public bool IncludeSettlementInd
        {
            get
            {
                return this.includeSettlementIndField;
            }
            set
            {
                this.includeSettlementIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool IncludeSettlementIndSpecified
        {
            get
            {
                return this.includeSettlementIndFieldSpecified;
            }
            set
            {
                this.includeSettlementIndFieldSpecified = value;
            }
        }
    }
}
