namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OriginalIssueInfo", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class OriginalIssueInfo19 : OriginalIssueType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("PricingInfo", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class PricingInfo19 : PricingInfoType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocument", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class TicketDocument19 : CouponTicketDocType19 {

        private bool presentCreditCardIndField;

        private bool presentCreditCardIndFieldSpecified;

        private bool penaltyRestrictionIndField;

        private bool penaltyRestrictionIndFieldSpecified;

        private bool nonCommissionableIndField;

        private bool nonCommissionableIndFieldSpecified;

        private bool nonInterlineableIndField;

        private bool nonInterlineableIndFieldSpecified;

        private bool nonReissuableNonExchangIndField;

        private bool nonReissuableNonExchangIndFieldSpecified;

        private bool nonRefundableIndField;

        private bool nonRefundableIndFieldSpecified;

        private bool taxOnEMD_IndField;

        private bool taxOnEMD_IndFieldSpecified;

        private bool exchTicketNbrIndField;

        private bool exchTicketNbrIndFieldSpecified;

        private bool primaryDocIndField;

        private bool primaryDocIndFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PresentCreditCardInd {
            get {
                return this.presentCreditCardIndField;
            }
            set {
                this.presentCreditCardIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PresentCreditCardIndSpecified {
            get {
                return this.presentCreditCardIndFieldSpecified;
            }
            set {
                this.presentCreditCardIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PenaltyRestrictionInd {
            get {
                return this.penaltyRestrictionIndField;
            }
            set {
                this.penaltyRestrictionIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PenaltyRestrictionIndSpecified {
            get {
                return this.penaltyRestrictionIndFieldSpecified;
            }
            set {
                this.penaltyRestrictionIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonCommissionableInd {
            get {
                return this.nonCommissionableIndField;
            }
            set {
                this.nonCommissionableIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonCommissionableIndSpecified {
            get {
                return this.nonCommissionableIndFieldSpecified;
            }
            set {
                this.nonCommissionableIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonInterlineableInd {
            get {
                return this.nonInterlineableIndField;
            }
            set {
                this.nonInterlineableIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonInterlineableIndSpecified {
            get {
                return this.nonInterlineableIndFieldSpecified;
            }
            set {
                this.nonInterlineableIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonReissuableNonExchangInd {
            get {
                return this.nonReissuableNonExchangIndField;
            }
            set {
                this.nonReissuableNonExchangIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonReissuableNonExchangIndSpecified {
            get {
                return this.nonReissuableNonExchangIndFieldSpecified;
            }
            set {
                this.nonReissuableNonExchangIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool NonRefundableInd {
            get {
                return this.nonRefundableIndField;
            }
            set {
                this.nonRefundableIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NonRefundableIndSpecified {
            get {
                return this.nonRefundableIndFieldSpecified;
            }
            set {
                this.nonRefundableIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxOnEMD_Ind {
            get {
                return this.taxOnEMD_IndField;
            }
            set {
                this.taxOnEMD_IndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxOnEMD_IndSpecified {
            get {
                return this.taxOnEMD_IndFieldSpecified;
            }
            set {
                this.taxOnEMD_IndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ExchTicketNbrInd {
            get {
                return this.exchTicketNbrIndField;
            }
            set {
                this.exchTicketNbrIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExchTicketNbrIndSpecified {
            get {
                return this.exchTicketNbrIndFieldSpecified;
            }
            set {
                this.exchTicketNbrIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PrimaryDocInd {
            get {
                return this.primaryDocIndField;
            }
            set {
                this.primaryDocIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryDocIndSpecified {
            get {
                return this.primaryDocIndFieldSpecified;
            }
            set {
                this.primaryDocIndFieldSpecified = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFare", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class BaseFare19 : BaseFareTransactionType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("EquivFare", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class EquivFare19 : EquivFareTransactionType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareInfo", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class FareInfo19 : ET_FareInfoType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("Total", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class Total19 : TotalFareTransactionType20 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("UnstructuredFareCalcInfo", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class UnstructuredFareCalcInfo19 : UnstructuredFareCalcType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirportCityDeparture", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class AirportCityDeparture19 : FltDepartQualifiedQueryType29 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirportCityArrival", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class AirportCityArrival19 : FltArriveQualifiedQueryType29 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CountryDeparture", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class CountryDeparture19 : AffinityCountryDepartType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CountryArrival", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class CountryArrival19 : AffinityCountryArriveType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointDeparture", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class ReferencePointDeparture19 : AffinityReferencePointDepartType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointArrival", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class ReferencePointArrival19 : AffinityReferencePointArriveType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvDeparture", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class StateProvDeparture19 : AffinityStateProvDepartType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvArrival", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class StateProvArrival19 : AffinityStateProvArriveType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("StayPeriodDateRange", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class StayPeriodDateRange19 : StayPeriodDateRangeType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("StayPeriodSeason", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class StayPeriodSeason19 : StayPeriodSeasonType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("GroupBudget", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class GroupBudget19 : GroupBudgetType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("PerPersonBudget", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class PerPersonBudget19 : PersonBudgetType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("SeatQualifier", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class SeatQualifier19 {

        private SeatQualifierAssignment19[] assignmentField;

        [System.Xml.Serialization.XmlElementAttribute("Assignment")]
        public SeatQualifierAssignment19[] Assignment {
            get {
                return this.assignmentField;
            }
            set {
                this.assignmentField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirlinePreferences", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class AirlinePreferences19 : AirlinePreferencesType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AlliancePreferences", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class AlliancePreferences19 : AlliancePreferencesType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CabinPreferences", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class CabinPreferences19 : CabinPreferencesType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightPreferences", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class FlightPreferences19 : FlightPreferencesType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FarePreferences", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class FarePreferences19 : FarePreferencesType29 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("Preference", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class Preference19 {

        private AirlinePreferences19 airlinePreferencesField;

        private AlliancePreferences19 alliancePreferencesField;

        private FarePreferences19 farePreferencesField;

        private FlightPreferences19 flightPreferencesField;

        private PricingMethodPreference19 pricingMethodPreferenceField;

        private SegMaxTimePreferences19 segMaxTimePreferencesField;

        private ServicePricingOnlyPreference19 servicePricingOnlyPreferenceField;

        private TransferPreferences19 transferPreferencesField;

        public AirlinePreferences19 AirlinePreferences {
            get {
                return this.airlinePreferencesField;
            }
            set {
                this.airlinePreferencesField = value;
            }
        }

        public AlliancePreferences19 AlliancePreferences {
            get {
                return this.alliancePreferencesField;
            }
            set {
                this.alliancePreferencesField = value;
            }
        }

        public FarePreferences19 FarePreferences {
            get {
                return this.farePreferencesField;
            }
            set {
                this.farePreferencesField = value;
            }
        }

        public FlightPreferences19 FlightPreferences {
            get {
                return this.flightPreferencesField;
            }
            set {
                this.flightPreferencesField = value;
            }
        }

        public PricingMethodPreference19 PricingMethodPreference {
            get {
                return this.pricingMethodPreferenceField;
            }
            set {
                this.pricingMethodPreferenceField = value;
            }
        }

        public SegMaxTimePreferences19 SegMaxTimePreferences {
            get {
                return this.segMaxTimePreferencesField;
            }
            set {
                this.segMaxTimePreferencesField = value;
            }
        }

        public ServicePricingOnlyPreference19 ServicePricingOnlyPreference {
            get {
                return this.servicePricingOnlyPreferenceField;
            }
            set {
                this.servicePricingOnlyPreferenceField = value;
            }
        }

        public TransferPreferences19 TransferPreferences {
            get {
                return this.transferPreferencesField;
            }
            set {
                this.transferPreferencesField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("PricingMethodPreference", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class PricingMethodPreference19 : BestPricingPreferencesType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("SegMaxTimePreferences", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class SegMaxTimePreferences19 : FltSegmentMaxTimePreferencesType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServicePricingOnlyPreference", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class ServicePricingOnlyPreference19 {

        private bool servicePricingOnlyIndField;

        public bool ServicePricingOnlyInd {
            get {
                return this.servicePricingOnlyIndField;
            }
            set {
                this.servicePricingOnlyIndField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("TransferPreferences", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class TransferPreferences19 : TransferPreferencesType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("TripTime", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class TripTime19 : TravelTimePreferencesType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("TripDistance", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class TripDistance19 : TravelDistancePreferencesType19 {
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointRootType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointRootType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class AugPointRootType19 {

        private UseDocument[] useDocumentField;

        private CancelOrderRef cancelOrderRefField;

        private WaiverCode waiverCodeField;

        private string tourCodeField;

        [System.Xml.Serialization.XmlElementAttribute("UseDocument", Namespace="http://ndc.eltatra.com/aug")]
        public UseDocument[] UseDocument {
            get {
                return this.useDocumentField;
            }
            set {
                this.useDocumentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ndc.eltatra.com/aug")]
        public CancelOrderRef CancelOrderRef {
            get {
                return this.cancelOrderRefField;
            }
            set {
                this.cancelOrderRefField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ndc.eltatra.com/aug")]
        public WaiverCode WaiverCode {
            get {
                return this.waiverCodeField;
            }
            set {
                this.waiverCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Namespace="http://ndc.eltatra.com/aug")]
        public string TourCode {
            get {
                return this.tourCodeField;
            }
            set {
                this.tourCodeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointSecurePaymentRootType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointSecurePaymentRootType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class AugPointSecurePaymentRootType19 {

        private SecurePayment[] securePaymentField;

        [System.Xml.Serialization.XmlElementAttribute("SecurePayment", Namespace="http://www.iata.org/IATA/BP/SecurePayment/2017.2")]
        public SecurePayment[] SecurePayment {
            get {
                return this.securePaymentField;
            }
            set {
                this.securePaymentField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NamedAssocType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("NamedAssocType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Serializable()]
    public class NamedAssocType19 {

        private NamedAssocTypeNamedAssoc19[] namedAssocField;

        [System.Xml.Serialization.XmlElementAttribute("NamedAssoc")]
        public NamedAssocTypeNamedAssoc19[] NamedAssoc {
            get {
                return this.namedAssocField;
            }
            set {
                this.namedAssocField = value;
            }
        }
    }
}
