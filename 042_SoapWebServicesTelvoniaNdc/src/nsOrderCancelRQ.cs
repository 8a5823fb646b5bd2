using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftFeaturesQueryType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftFeaturesQueryType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public partial class AircraftFeaturesQueryType6 {
        
        private AircraftFeaturesQueryTypeFeature6[] featureField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public AircraftFeaturesQueryTypeFeature6[] Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftTailNmbrQueryType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftTailNmbrQueryType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public partial class AircraftTailNmbrQueryType6 {
        
        private string[] tailNumberField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TailNumber")]
        public string[] TailNumber {
            get {
                return this.tailNumberField;
            }
            set {
                this.tailNumberField = value;
            }
        }
        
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class FlightPreferencesTypeCharacteristic6 {
        
        private FlightPreferencesTypeCharacteristicNonStopPreferences6 nonStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicDirectPreferences6 directPreferencesField;
        
        private FlightPreferencesTypeCharacteristicOvernightStopPreferences6 overnightStopPreferencesField;
        
        private FlightPreferencesTypeCharacteristicAirportChangePreferences6 airportChangePreferencesField;
        
        private FlightPreferencesTypeCharacteristicRedEyePreferences6 redEyePreferencesField;
        
        private string refsField;
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicNonStopPreferences6 NonStopPreferences {
            get {
                return this.nonStopPreferencesField;
            }
            set {
                this.nonStopPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicDirectPreferences6 DirectPreferences {
            get {
                return this.directPreferencesField;
            }
            set {
                this.directPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicOvernightStopPreferences6 OvernightStopPreferences {
            get {
                return this.overnightStopPreferencesField;
            }
            set {
                this.overnightStopPreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicAirportChangePreferences6 AirportChangePreferences {
            get {
                return this.airportChangePreferencesField;
            }
            set {
                this.airportChangePreferencesField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristicRedEyePreferences6 RedEyePreferences {
            get {
                return this.redEyePreferencesField;
            }
            set {
                this.redEyePreferencesField = value;
            }
        }
        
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class FlightPreferencesTypeWaitListing6 {
        
        private FlightPreferencesTypeWaitListingWaitListPreferences6 waitListPreferencesField;
        
        private string refsField;
        
        /// <remarks/>
        public FlightPreferencesTypeWaitListingWaitListPreferences6 WaitListPreferences {
            get {
                return this.waitListPreferencesField;
            }
            set {
                this.waitListPreferencesField = value;
            }
        }
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GroupFarePreferencesType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("GroupFarePreferencesType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public partial class GroupFarePreferencesType6 {
        
        private GroupFarePreferencesTypeGroupFare6[] groupFareField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GroupFare")]
        public GroupFarePreferencesTypeGroupFare6[] GroupFare {
            get {
                return this.groupFareField;
            }
            set {
                this.groupFareField = value;
            }
        }
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class GroupFarePreferencesTypeGroupFare6 {
        
        private GroupFarePreferencesTypeGroupFareFareBasis6[] fareBasisField;
        
        private string pTCField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareBasis")]
        public GroupFarePreferencesTypeGroupFareFareBasis6[] FareBasis {
            get {
                return this.fareBasisField;
            }
            set {
                this.fareBasisField = value;
            }
        }
        
        /// <remarks/>
        public string PTC {
            get {
                return this.pTCField;
            }
            set {
                this.pTCField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePreferencesType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FarePreferencesType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public partial class FarePreferencesType7 {
        
        private FarePreferencesTypeType6[] typesField;
        
        private FarePreferencesTypeFareCodes6 fareCodesField;
        
        private FarePreferencesTypeTicketDesigs6 ticketDesigsField;
        
        private FarePreferencesTypeExclusion6 exclusionField;
        
        private GroupFarePreferencesType6 groupFareField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Type", IsNullable=false)]
        public FarePreferencesTypeType6[] Types {
            get {
                return this.typesField;
            }
            set {
                this.typesField = value;
            }
        }
        
        /// <remarks/>
        public FarePreferencesTypeFareCodes6 FareCodes {
            get {
                return this.fareCodesField;
            }
            set {
                this.fareCodesField = value;
            }
        }
        
        /// <remarks/>
        public FarePreferencesTypeTicketDesigs6 TicketDesigs {
            get {
                return this.ticketDesigsField;
            }
            set {
                this.ticketDesigsField = value;
            }
        }
        
        /// <remarks/>
        public FarePreferencesTypeExclusion6 Exclusion {
            get {
                return this.exclusionField;
            }
            set {
                this.exclusionField = value;
            }
        }
        
        /// <remarks/>
        public GroupFarePreferencesType6 GroupFare {
            get {
                return this.groupFareField;
            }
            set {
                this.groupFareField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class FarePreferencesTypeFareCodes6 {
        
        private FarePreferencesTypeFareCodesCode6[] codeField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Code")]
        public FarePreferencesTypeFareCodesCode6[] Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class FarePreferencesTypeFareCodesCode6 : FareBasisCodeType6 {
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class FarePreferencesTypeTicketDesigs6 {
        
        private FarePreferencesTypeTicketDesigsTicketDesig6[] ticketDesigField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TicketDesig")]
        public FarePreferencesTypeTicketDesigsTicketDesig6[] TicketDesig {
            get {
                return this.ticketDesigField;
            }
            set {
                this.ticketDesigField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class FarePreferencesTypeTicketDesigsTicketDesig6 : TicketDesignatorType6 {
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class FarePreferencesTypeExclusion6 {
        
        private bool noMinStayIndField;
        
        private bool noMinStayIndFieldSpecified;
        
        private bool noMaxStayIndField;
        
        private bool noMaxStayIndFieldSpecified;
        
        private bool noAdvPurchaseIndField;
        
        private bool noAdvPurchaseIndFieldSpecified;
        
        private bool noPenaltyIndField;
        
        private bool noPenaltyIndFieldSpecified;
        
        /// <remarks/>
        public bool NoMinStayInd {
            get {
                return this.noMinStayIndField;
            }
            set {
                this.noMinStayIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoMinStayIndSpecified {
            get {
                return this.noMinStayIndFieldSpecified;
            }
            set {
                this.noMinStayIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool NoMaxStayInd {
            get {
                return this.noMaxStayIndField;
            }
            set {
                this.noMaxStayIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoMaxStayIndSpecified {
            get {
                return this.noMaxStayIndFieldSpecified;
            }
            set {
                this.noMaxStayIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool NoAdvPurchaseInd {
            get {
                return this.noAdvPurchaseIndField;
            }
            set {
                this.noAdvPurchaseIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoAdvPurchaseIndSpecified {
            get {
                return this.noAdvPurchaseIndFieldSpecified;
            }
            set {
                this.noAdvPurchaseIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public bool NoPenaltyInd {
            get {
                return this.noPenaltyIndField;
            }
            set {
                this.noPenaltyIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoPenaltyIndSpecified {
            get {
                return this.noPenaltyIndFieldSpecified;
            }
            set {
                this.noPenaltyIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CabinPreferencesType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CabinPreferencesType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public partial class CabinPreferencesType6 {
        
        private CabinType6[] cabinTypeField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CabinType")]
        public CabinType6[] CabinType {
            get {
                return this.cabinTypeField;
            }
            set {
                this.cabinTypeField = value;
            }
        }
        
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BestPricingPreferencesType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BestPricingPreferencesType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public partial class BestPricingPreferencesType6 {
        
        private BestPricingPreferencesTypeBestPricingOption6 bestPricingOptionField;
        
        /// <remarks/>
        public BestPricingPreferencesTypeBestPricingOption6 BestPricingOption {
            get {
                return this.bestPricingOptionField;
            }
            set {
                this.bestPricingOptionField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AlliancePreferencesType", Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AlliancePreferencesType", Namespace="http://eltatra.com/flx/OrderCancelRQ", IsNullable=true)]
    public partial class AlliancePreferencesType6 {
        
        private AlliancePreferencesTypeAlliance6[] allianceField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Alliance")]
        public AlliancePreferencesTypeAlliance6[] Alliance {
            get {
                return this.allianceField;
            }
            set {
                this.allianceField = value;
            }
        }
        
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
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRQ")]
    public partial class AlliancePreferencesTypeAlliance6 : CodesetType6 {
        
        private string geoIndicatorTypeField;
        
        private string flightHaulLengthField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        /// <remarks/>
        public string GeoIndicatorType {
            get {
                return this.geoIndicatorTypeField;
            }
            set {
                this.geoIndicatorTypeField = value;
            }
        }
        
        /// <remarks/>
        public string FlightHaulLength {
            get {
                return this.flightHaulLengthField;
            }
            set {
                this.flightHaulLengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
    }
}
