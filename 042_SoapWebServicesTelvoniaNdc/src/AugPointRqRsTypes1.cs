namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocument", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class TicketDocument7 : CouponTicketDocType6 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFare", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class BaseFare7 : BaseFareTransactionType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EquivFare", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class EquivFare7 : EquivFareTransactionType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareInfo", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class FareInfo7 : ET_FareInfoType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Total", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class Total7 : TotalFareTransactionType7 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("UnstructuredFareCalcInfo", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class UnstructuredFareCalcInfo7 : UnstructuredFareCalcType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirportCityDeparture", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class AirportCityDeparture6 : FltDepartQualifiedQueryType7 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirportCityArrival", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class AirportCityArrival6 : FltArriveQualifiedQueryType7 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryDeparture", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class CountryDeparture6 : AffinityCountryDepartType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryArrival", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class CountryArrival6 : AffinityCountryArriveType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointDeparture", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class ReferencePointDeparture6 : AffinityReferencePointDepartType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReferencePointArrival", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class ReferencePointArrival6 : AffinityReferencePointArriveType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvDeparture", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class StateProvDeparture6 : AffinityStateProvDepartType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvArrival", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class StateProvArrival6 : AffinityStateProvArriveType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("StayPeriodDateRange", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class StayPeriodDateRange6 : StayPeriodDateRangeType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("StayPeriodSeason", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class StayPeriodSeason6 : StayPeriodSeasonType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("GroupBudget", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class GroupBudget6 : GroupBudgetType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PerPersonBudget", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class PerPersonBudget6 : PersonBudgetType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SeatQualifier", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class SeatQualifier6 {
        
        private SeatQualifierAssignment6[] assignmentField;
        
        [System.Xml.Serialization.XmlElementAttribute("Assignment")]
        public SeatQualifierAssignment6[] Assignment {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlinePreferences", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class AirlinePreferences6 : AirlinePreferencesType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AlliancePreferences", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class AlliancePreferences6 : AlliancePreferencesType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CabinPreferences", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class CabinPreferences6 : CabinPreferencesType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightPreferences", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class FlightPreferences6 : FlightPreferencesType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FarePreferences", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class FarePreferences6 : FarePreferencesType7 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Preference", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class Preference6 {
        
        private AirlinePreferences6 airlinePreferencesField;
        
        private AlliancePreferences6 alliancePreferencesField;
        
        private FarePreferences6 farePreferencesField;
        
        private FlightPreferences6 flightPreferencesField;
        
        private PricingMethodPreference6 pricingMethodPreferenceField;
        
        private SegMaxTimePreferences6 segMaxTimePreferencesField;
        
        private ServicePricingOnlyPreference6 servicePricingOnlyPreferenceField;
        
        private TransferPreferences6 transferPreferencesField;
        
        public AirlinePreferences6 AirlinePreferences {
            get {
                return this.airlinePreferencesField;
            }
            set {
                this.airlinePreferencesField = value;
            }
        }
        
        public AlliancePreferences6 AlliancePreferences {
            get {
                return this.alliancePreferencesField;
            }
            set {
                this.alliancePreferencesField = value;
            }
        }
        
        public FarePreferences6 FarePreferences {
            get {
                return this.farePreferencesField;
            }
            set {
                this.farePreferencesField = value;
            }
        }
        
        public FlightPreferences6 FlightPreferences {
            get {
                return this.flightPreferencesField;
            }
            set {
                this.flightPreferencesField = value;
            }
        }
        
        public PricingMethodPreference6 PricingMethodPreference {
            get {
                return this.pricingMethodPreferenceField;
            }
            set {
                this.pricingMethodPreferenceField = value;
            }
        }
        
        public SegMaxTimePreferences6 SegMaxTimePreferences {
            get {
                return this.segMaxTimePreferencesField;
            }
            set {
                this.segMaxTimePreferencesField = value;
            }
        }
        
        public ServicePricingOnlyPreference6 ServicePricingOnlyPreference {
            get {
                return this.servicePricingOnlyPreferenceField;
            }
            set {
                this.servicePricingOnlyPreferenceField = value;
            }
        }
        
        public TransferPreferences6 TransferPreferences {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PricingMethodPreference", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class PricingMethodPreference6 : BestPricingPreferencesType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SegMaxTimePreferences", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class SegMaxTimePreferences6 : FltSegmentMaxTimePreferencesType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServicePricingOnlyPreference", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class ServicePricingOnlyPreference6 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TransferPreferences", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class TransferPreferences6 : TransferPreferencesType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TripTime", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class TripTime6 : TravelTimePreferencesType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TripDistance", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=false)]
    public class TripDistance6 : TravelDistancePreferencesType6 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointRootType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointRootType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class AugPointRootType6 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AugPointSecurePaymentRootType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AugPointSecurePaymentRootType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class AugPointSecurePaymentRootType6 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NamedAssocType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("NamedAssocType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class NamedAssocType6 {
        
        private NamedAssocTypeNamedAssoc6[] namedAssocField;
        
        [System.Xml.Serialization.XmlElementAttribute("NamedAssoc")]
        public NamedAssocTypeNamedAssoc6[] NamedAssoc {
            get {
                return this.namedAssocField;
            }
            set {
                this.namedAssocField = value;
            }
        }
    }
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferItemTimeLimitSetType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferItemTimeLimitSetType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public class OfferItemTimeLimitSetType6 {
        
        private OfferItemTimeLimitSetTypeTimeLimit6[] timeLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute("TimeLimit")]
        public OfferItemTimeLimitSetTypeTimeLimit6[] TimeLimit {
            get {
                return this.timeLimitField;
            }
            set {
                this.timeLimitField = value;
            }
        }
    }
}
