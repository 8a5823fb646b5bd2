using System;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AircraftFeaturesQueryType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftFeaturesQueryType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public partial class AircraftFeaturesQueryType3 {

        private AircraftFeaturesQueryTypeFeature3[] featureField;

        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public AircraftFeaturesQueryTypeFeature3[] Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AircraftTailNmbrQueryType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftTailNmbrQueryType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public partial class AircraftTailNmbrQueryType3 {

        private string[] tailNumberField;

        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("TailNumber")]
        public string[] TailNumber {
            get {
                return this.tailNumberField;
            }
            set {
                this.tailNumberField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public partial class FlightPreferencesTypeCharacteristic3 {

        private FlightPreferencesTypeCharacteristicNonStopPreferences3 nonStopPreferencesField;

        private FlightPreferencesTypeCharacteristicDirectPreferences3 directPreferencesField;

        private FlightPreferencesTypeCharacteristicOvernightStopPreferences3 overnightStopPreferencesField;

        private FlightPreferencesTypeCharacteristicAirportChangePreferences3 airportChangePreferencesField;

        private FlightPreferencesTypeCharacteristicRedEyePreferences3 redEyePreferencesField;

        private string refsField;

        public FlightPreferencesTypeCharacteristicNonStopPreferences3 NonStopPreferences {
            get {
                return this.nonStopPreferencesField;
            }
            set {
                this.nonStopPreferencesField = value;
            }
        }

        public FlightPreferencesTypeCharacteristicDirectPreferences3 DirectPreferences {
            get {
                return this.directPreferencesField;
            }
            set {
                this.directPreferencesField = value;
            }
        }

        public FlightPreferencesTypeCharacteristicOvernightStopPreferences3 OvernightStopPreferences {
            get {
                return this.overnightStopPreferencesField;
            }
            set {
                this.overnightStopPreferencesField = value;
            }
        }

        public FlightPreferencesTypeCharacteristicAirportChangePreferences3 AirportChangePreferences {
            get {
                return this.airportChangePreferencesField;
            }
            set {
                this.airportChangePreferencesField = value;
            }
        }

        public FlightPreferencesTypeCharacteristicRedEyePreferences3 RedEyePreferences {
            get {
                return this.redEyePreferencesField;
            }
            set {
                this.redEyePreferencesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public partial class FlightPreferencesTypeWaitListing3 {

        private FlightPreferencesTypeWaitListingWaitListPreferences3 waitListPreferencesField;

        private string refsField;

        public FlightPreferencesTypeWaitListingWaitListPreferences3 WaitListPreferences {
            get {
                return this.waitListPreferencesField;
            }
            set {
                this.waitListPreferencesField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "GroupFarePreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("GroupFarePreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public partial class GroupFarePreferencesType3 {

        private GroupFarePreferencesTypeGroupFare3[] groupFareField;

        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("GroupFare")]
        public GroupFarePreferencesTypeGroupFare3[] GroupFare {
            get {
                return this.groupFareField;
            }
            set {
                this.groupFareField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public partial class GroupFarePreferencesTypeGroupFare3 {

        private GroupFarePreferencesTypeGroupFareFareBasis3[] fareBasisField;

        private string pTCField;

        [System.Xml.Serialization.XmlElementAttribute("FareBasis")]
        public GroupFarePreferencesTypeGroupFareFareBasis3[] FareBasis {
            get {
                return this.fareBasisField;
            }
            set {
                this.fareBasisField = value;
            }
        }

        public string PTC {
            get {
                return this.pTCField;
            }
            set {
                this.pTCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FarePreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("FarePreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public partial class FarePreferencesType4 {

        private FarePreferencesTypeType3[] typesField;

        private FarePreferencesTypeFareCodes3 fareCodesField;

        private FarePreferencesTypeTicketDesigs3 ticketDesigsField;

        private FarePreferencesTypeExclusion3 exclusionField;

        private GroupFarePreferencesType3 groupFareField;

        private string preferencesLevelField;

        private string preferencesContextField;

        private string refsField;

        [System.Xml.Serialization.XmlArrayItemAttribute("Type", IsNullable = false)]
        public FarePreferencesTypeType3[] Types {
            get {
                return this.typesField;
            }
            set {
                this.typesField = value;
            }
        }

        public FarePreferencesTypeFareCodes3 FareCodes {
            get {
                return this.fareCodesField;
            }
            set {
                this.fareCodesField = value;
            }
        }

        public FarePreferencesTypeTicketDesigs3 TicketDesigs {
            get {
                return this.ticketDesigsField;
            }
            set {
                this.ticketDesigsField = value;
            }
        }

        public FarePreferencesTypeExclusion3 Exclusion {
            get {
                return this.exclusionField;
            }
            set {
                this.exclusionField = value;
            }
        }

        public GroupFarePreferencesType3 GroupFare {
            get {
                return this.groupFareField;
            }
            set {
                this.groupFareField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public partial class FarePreferencesTypeFareCodes3 {

        private FarePreferencesTypeFareCodesCode3[] codeField;

        private string preferencesLevelField;

        private string preferencesContextField;

        [System.Xml.Serialization.XmlElementAttribute("Code")]
        public FarePreferencesTypeFareCodesCode3[] Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public partial class FarePreferencesTypeFareCodesCode3 : FareBasisCodeType3 {

        private string preferencesLevelField;

        private string preferencesContextField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public partial class FarePreferencesTypeTicketDesigs3 {

        private FarePreferencesTypeTicketDesigsTicketDesig3[] ticketDesigField;

        private string preferencesLevelField;

        private string preferencesContextField;

        [System.Xml.Serialization.XmlElementAttribute("TicketDesig")]
        public FarePreferencesTypeTicketDesigsTicketDesig3[] TicketDesig {
            get {
                return this.ticketDesigField;
            }
            set {
                this.ticketDesigField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public partial class FarePreferencesTypeTicketDesigsTicketDesig3 : TicketDesignatorType3 {

        private string preferencesLevelField;

        private string preferencesContextField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public partial class FarePreferencesTypeExclusion3 {

        private bool noMinStayIndField;

        private bool noMinStayIndFieldSpecified;

        private bool noMaxStayIndField;

        private bool noMaxStayIndFieldSpecified;

        private bool noAdvPurchaseIndField;

        private bool noAdvPurchaseIndFieldSpecified;

        private bool noPenaltyIndField;

        private bool noPenaltyIndFieldSpecified;

        public bool NoMinStayInd {
            get {
                return this.noMinStayIndField;
            }
            set {
                this.noMinStayIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoMinStayIndSpecified {
            get {
                return this.noMinStayIndFieldSpecified;
            }
            set {
                this.noMinStayIndFieldSpecified = value;
            }
        }

        public bool NoMaxStayInd {
            get {
                return this.noMaxStayIndField;
            }
            set {
                this.noMaxStayIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoMaxStayIndSpecified {
            get {
                return this.noMaxStayIndFieldSpecified;
            }
            set {
                this.noMaxStayIndFieldSpecified = value;
            }
        }

        public bool NoAdvPurchaseInd {
            get {
                return this.noAdvPurchaseIndField;
            }
            set {
                this.noAdvPurchaseIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoAdvPurchaseIndSpecified {
            get {
                return this.noAdvPurchaseIndFieldSpecified;
            }
            set {
                this.noAdvPurchaseIndFieldSpecified = value;
            }
        }

        public bool NoPenaltyInd {
            get {
                return this.noPenaltyIndField;
            }
            set {
                this.noPenaltyIndField = value;
            }
        }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CabinPreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("CabinPreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public partial class CabinPreferencesType3 {

        private CabinType3[] cabinTypeField;

        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("CabinType")]
        public CabinType3[] CabinType {
            get {
                return this.cabinTypeField;
            }
            set {
                this.cabinTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BestPricingPreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("BestPricingPreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public partial class BestPricingPreferencesType3 {

        private BestPricingPreferencesTypeBestPricingOption3 bestPricingOptionField;

        public BestPricingPreferencesTypeBestPricingOption3 BestPricingOption {
            get {
                return this.bestPricingOptionField;
            }
            set {
                this.bestPricingOptionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AlliancePreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("AlliancePreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public partial class AlliancePreferencesType3 {

        private AlliancePreferencesTypeAlliance3[] allianceField;

        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("Alliance")]
        public AlliancePreferencesTypeAlliance3[] Alliance {
            get {
                return this.allianceField;
            }
            set {
                this.allianceField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/FareRulesRS")]
    public partial class AlliancePreferencesTypeAlliance3 : CodesetType3 {

        private string geoIndicatorTypeField;

        private string flightHaulLengthField;

        private string preferencesLevelField;

        private string preferencesContextField;

        public string GeoIndicatorType {
            get {
                return this.geoIndicatorTypeField;
            }
            set {
                this.geoIndicatorTypeField = value;
            }
        }

        public string FlightHaulLength {
            get {
                return this.flightHaulLengthField;
            }
            set {
                this.flightHaulLengthField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirlinePreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirlinePreferencesType", Namespace = "http://eltatra.com/flx/FareRulesRS", IsNullable = true)]
    public partial class AirlinePreferencesType3 {

        private AirlinePreferencesTypeAirline3[] airlineField;

        private string refsField;

        [System.Xml.Serialization.XmlElementAttribute("Airline")]
        public AirlinePreferencesTypeAirline3[] Airline {
            get {
                return this.airlineField;
            }
            set {
                this.airlineField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
