namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocument", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class TicketDocument17 : CouponTicketDocType17 {
        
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFare", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class BaseFare17 : BaseFareTransactionType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("EquivFare", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class EquivFare17 : EquivFareTransactionType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareInfo", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class FareInfo17 : ET_FareInfoType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("Total", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class Total17 : TotalFareTransactionType18 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("UnstructuredFareCalcInfo", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class UnstructuredFareCalcInfo17 : UnstructuredFareCalcType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirportCityDeparture", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class AirportCityDeparture17 : FltDepartQualifiedQueryType27 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirportCityArrival", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class AirportCityArrival17 : FltArriveQualifiedQueryType27 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("CountryDeparture", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class CountryDeparture17 : AffinityCountryDepartType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("CountryArrival", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class CountryArrival17 : AffinityCountryArriveType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointDeparture", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class ReferencePointDeparture17 : AffinityReferencePointDepartType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointArrival", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class ReferencePointArrival17 : AffinityReferencePointArriveType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvDeparture", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class StateProvDeparture17 : AffinityStateProvDepartType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvArrival", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class StateProvArrival17 : AffinityStateProvArriveType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("StayPeriodDateRange", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class StayPeriodDateRange17 : StayPeriodDateRangeType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("StayPeriodSeason", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class StayPeriodSeason17 : StayPeriodSeasonType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("GroupBudget", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class GroupBudget17 : GroupBudgetType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("PerPersonBudget", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class PerPersonBudget17 : PersonBudgetType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("SeatQualifier", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class SeatQualifier17 {
        
        private SeatQualifierAssignment17[] assignmentField;
        
        [System.Xml.Serialization.XmlElementAttribute("Assignment")]
        public SeatQualifierAssignment17[] Assignment {
            get {
                return this.assignmentField;
            }
            set {
                this.assignmentField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirlinePreferences", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class AirlinePreferences17 : AirlinePreferencesType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AlliancePreferences", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class AlliancePreferences17 : AlliancePreferencesType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("CabinPreferences", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class CabinPreferences17 : CabinPreferencesType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightPreferences", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class FlightPreferences17 : FlightPreferencesType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FarePreferences", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class FarePreferences17 : FarePreferencesType27 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("Preference", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class Preference17 {
        
        private AirlinePreferences17 airlinePreferencesField;
        
        private AlliancePreferences17 alliancePreferencesField;
        
        private FarePreferences17 farePreferencesField;
        
        private FlightPreferences17 flightPreferencesField;
        
        private PricingMethodPreference17 pricingMethodPreferenceField;
        
        private SegMaxTimePreferences17 segMaxTimePreferencesField;
        
        private ServicePricingOnlyPreference17 servicePricingOnlyPreferenceField;
        
        private TransferPreferences17 transferPreferencesField;
        
        public AirlinePreferences17 AirlinePreferences {
            get {
                return this.airlinePreferencesField;
            }
            set {
                this.airlinePreferencesField = value;
            }
        }
        
        public AlliancePreferences17 AlliancePreferences {
            get {
                return this.alliancePreferencesField;
            }
            set {
                this.alliancePreferencesField = value;
            }
        }
        
        public FarePreferences17 FarePreferences {
            get {
                return this.farePreferencesField;
            }
            set {
                this.farePreferencesField = value;
            }
        }
        
        public FlightPreferences17 FlightPreferences {
            get {
                return this.flightPreferencesField;
            }
            set {
                this.flightPreferencesField = value;
            }
        }
        
        public PricingMethodPreference17 PricingMethodPreference {
            get {
                return this.pricingMethodPreferenceField;
            }
            set {
                this.pricingMethodPreferenceField = value;
            }
        }
        
        public SegMaxTimePreferences17 SegMaxTimePreferences {
            get {
                return this.segMaxTimePreferencesField;
            }
            set {
                this.segMaxTimePreferencesField = value;
            }
        }
        
        public ServicePricingOnlyPreference17 ServicePricingOnlyPreference {
            get {
                return this.servicePricingOnlyPreferenceField;
            }
            set {
                this.servicePricingOnlyPreferenceField = value;
            }
        }
        
        public TransferPreferences17 TransferPreferences {
            get {
                return this.transferPreferencesField;
            }
            set {
                this.transferPreferencesField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("PricingMethodPreference", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class PricingMethodPreference17 : BestPricingPreferencesType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("SegMaxTimePreferences", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class SegMaxTimePreferences17 : FltSegmentMaxTimePreferencesType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServicePricingOnlyPreference", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class ServicePricingOnlyPreference17 {
        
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("TransferPreferences", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class TransferPreferences17 : TransferPreferencesType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("TripTime", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class TripTime17 : TravelTimePreferencesType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("TripDistance", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=false)]
    public class TripDistance17 : TravelDistancePreferencesType17 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointRootType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointRootType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class AugPointRootType17 {
        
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointSecurePaymentRootType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointSecurePaymentRootType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class AugPointSecurePaymentRootType17 {
        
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NamedAssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("NamedAssocType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    public class NamedAssocType17 {
        
        private NamedAssocTypeNamedAssoc17[] namedAssocField;
        
        [System.Xml.Serialization.XmlElementAttribute("NamedAssoc")]
        public NamedAssocTypeNamedAssoc17[] NamedAssoc {
            get {
                return this.namedAssocField;
            }
            set {
                this.namedAssocField = value;
            }
        }
    }
}
