using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TaxCouponInfoTypeTicketDocumentCouponNumberTax3 : TaxDetailType4 {
        
        private string airportCodeField;
        
        private decimal applicableAmountField;
        
        private bool applicableAmountFieldSpecified;
        
        private string currencyTypeField;
        
        private decimal reportedAmountField;
        
        private bool reportedAmountFieldSpecified;
        
        private string segmentOriginAirportCodeField;
        
        private string segmentDestAirportCodeField;
        
        /// <summary>
        /// Gets or sets the airport code.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the applicable amount.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ApplicableAmount {
            get {
                return this.applicableAmountField;
            }
            set {
                this.applicableAmountField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the applicable amount specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicableAmountSpecified {
            get {
                return this.applicableAmountFieldSpecified;
            }
            set {
                this.applicableAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the currency type.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyType {
            get {
                return this.currencyTypeField;
            }
            set {
                this.currencyTypeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the reported amount.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ReportedAmount {
            get {
                return this.reportedAmountField;
            }
            set {
                this.reportedAmountField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the reported amount specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportedAmountSpecified {
            get {
                return this.reportedAmountFieldSpecified;
            }
            set {
                this.reportedAmountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the segment origin airport code.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentOriginAirportCode {
            get {
                return this.segmentOriginAirportCodeField;
            }
            set {
                this.segmentOriginAirportCodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the segment dest airport code.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentDestAirportCode {
            get {
                return this.segmentDestAirportCodeField;
            }
            set {
                this.segmentDestAirportCodeField = value;
            }
        }
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo3 {
        
        private string cityAirportCodeField;
        
        private System.DateTime arrivalDateField;
        
        private bool arrivalDateFieldSpecified;
        
        private System.DateTime departureDateField;
        
        private bool departureDateFieldSpecified;
        
        private string airEquipTypeField;
        
        /// <summary>
        /// Gets or sets the city airport code.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CityAirportCode {
            get {
                return this.cityAirportCodeField;
            }
            set {
                this.cityAirportCodeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the arrival date.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ArrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the arrival date specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified {
            get {
                return this.arrivalDateFieldSpecified;
            }
            set {
                this.arrivalDateFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the departure date.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DepartureDate {
            get {
                return this.departureDateField;
            }
            set {
                this.departureDateField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether the departure date specified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified {
            get {
                return this.departureDateFieldSpecified;
            }
            set {
                this.departureDateFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the air equip type.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirEquipType {
            get {
                return this.airEquipTypeField;
            }
            set {
                this.airEquipTypeField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents value of element '{http://eltatra.com/flx/FareRulesRS}SuccessType'.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SuccessType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="SuccessType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SuccessType3 : ISuccessType {
    }
    
    /// <summary>
    /// Represents value of element '{http://eltatra.com/flx/FareRulesRS}TransferPreferencesType'.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TransferPreferencesType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TransferPreferencesType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TransferPreferencesType3 {
        
        private TransferPreferencesTypeConnection6 connectionField;
        
        private TransferPreferencesTypePricing3 pricingField;
        
        private string refsField;
        
        public TransferPreferencesTypeConnection6 Connection {
            get {
                return this.connectionField;
            }
            set {
                this.connectionField = value;
            }
        }
        
        public TransferPreferencesTypePricing3 Pricing {
            get {
                return this.pricingField;
            }
            set {
                this.pricingField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TransferPreferencesTypeConnection6 {
        
        private TransferPreferencesTypeConnectionCode3[] codesField;
        
        private string maxNumberField;
        
        private string maxTimeField;
        
        private string minTimeField;
        
        private TransferPreferencesTypeConnectionInterline3 interlineField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable=false)]
        public TransferPreferencesTypeConnectionCode3[] Codes {
            get {
                return this.codesField;
            }
            set {
                this.codesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MaxNumber {
            get {
                return this.maxNumberField;
            }
            set {
                this.maxNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string MaxTime {
            get {
                return this.maxTimeField;
            }
            set {
                this.maxTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string MinTime {
            get {
                return this.minTimeField;
            }
            set {
                this.minTimeField = value;
            }
        }
        
        public TransferPreferencesTypeConnectionInterline3 Interline {
            get {
                return this.interlineField;
            }
            set {
                this.interlineField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TransferPreferencesTypePricing3 {
        
        private bool connectionPricingIndField;
        
        private bool connectionPricingIndFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectionPricingInd {
            get {
                return this.connectionPricingIndField;
            }
            set {
                this.connectionPricingIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionPricingIndSpecified {
            get {
                return this.connectionPricingIndFieldSpecified;
            }
            set {
                this.connectionPricingIndFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// Represents value of element '{http://eltatra.com/flx/FareRulesRS}TravelTimePreferencesType'.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelTimePreferencesType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TravelTimePreferencesType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TravelTimePreferencesType3 {
        
        private decimal timeAmountField;
        
        private string applicationField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string uOMField;
        
        private string refsField;
        
        public decimal TimeAmount {
            get {
                return this.timeAmountField;
            }
            set {
                this.timeAmountField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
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
    
    /// <summary>
    /// Represents value of element '{http://eltatra.com/flx/FareRulesRS}TravelDistancePreferencesType'.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelDistancePreferencesType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="TravelDistancePreferencesType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TravelDistancePreferencesType3 {
        
        private decimal distanceAmountField;
        
        private string applicationField;
        
        private string uOMField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string refsField;
        
        public decimal DistanceAmount {
            get {
                return this.distanceAmountField;
            }
            set {
                this.distanceAmountField = value;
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
        
        public string UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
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
    
    /// <summary>
    /// Represents value of element '{http://eltatra.com/flx/FareRulesRS}FltSegmentMaxTimePreferencesType'.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltSegmentMaxTimePreferencesType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="FltSegmentMaxTimePreferencesType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FltSegmentMaxTimePreferencesType3 {
        
        private FltSegmentMaxTimePreferencesTypeMaxFlightTime3 maxFlightTimeField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string refsField;
        
        public FltSegmentMaxTimePreferencesTypeMaxFlightTime3 MaxFlightTime {
            get {
                return this.maxFlightTimeField;
            }
            set {
                this.maxFlightTimeField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FltSegmentMaxTimePreferencesTypeMaxFlightTime3 {
        
        private decimal timeAmountField;
        
        private FltSegmentMaxTimePreferencesTypeMaxFlightTimeUOM3 uOMField;
        
        public decimal TimeAmount {
            get {
                return this.timeAmountField;
            }
            set {
                this.timeAmountField = value;
            }
        }
        
        public FltSegmentMaxTimePreferencesTypeMaxFlightTimeUOM3 UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }
    }
    
    /// <summary>
    /// Represents value of element '{http://eltatra.com/flx/FareRulesRS}FlightPreferencesType'.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightPreferencesType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="FlightPreferencesType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightPreferencesType3 {
        
        private FlightPreferencesTypeAircraft3 aircraftField;
        
        private FlightPreferencesTypeCharacteristic3 characteristicField;
        
        private FlightPreferencesTypeWaitListing3 waitListingField;
        
        private string refsField;
        
        public FlightPreferencesTypeAircraft3 Aircraft {
            get {
                return this.aircraftField;
            }
            set {
                this.aircraftField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristic3 Characteristic {
            get {
                return this.characteristicField;
            }
            set {
                this.characteristicField = value;
            }
        }
        
        public FlightPreferencesTypeWaitListing3 WaitListing {
            get {
                return this.waitListingField;
            }
            set {
                this.waitListingField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightPreferencesTypeAircraft3 {
        
        private FlightPreferencesTypeAircraftEquipment3 equipmentField;
        
        private object itemField;
        
        private FlightPreferencesTypeAircraftSeats3 seatsField;
        
        private FlightPreferencesTypeAircraftRows3 rowsField;
        
        private AircraftFeaturesQueryType3 featuresField;
        
        private AircraftTailNmbrQueryType3 tailNumbersField;
        
        private string refsField;
        
        public FlightPreferencesTypeAircraftEquipment3 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Cabins", typeof(FlightPreferencesTypeAircraftCabins3))]
        [System.Xml.Serialization.XmlElementAttribute("Classes", typeof(FlightPreferencesTypeAircraftClasses3))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public FlightPreferencesTypeAircraftSeats3 Seats {
            get {
                return this.seatsField;
            }
            set {
                this.seatsField = value;
            }
        }
        
        public FlightPreferencesTypeAircraftRows3 Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
        
        public AircraftFeaturesQueryType3 Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
        
        public AircraftTailNmbrQueryType3 TailNumbers {
            get {
                return this.tailNumbersField;
            }
            set {
                this.tailNumbersField = value;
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
    
    /// <summary>
    /// Represents value of element '{http://eltatra.com/flx/FareRulesRS}AircraftCodeQueryType'.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftCodeQueryType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute(ElementName="AircraftCodeQueryType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AircraftCodeQueryType3 {
        
        private AircraftCode3[] aircraftCodeField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("AircraftCode")]
        public AircraftCode3[] AircraftCode {
            get {
                return this.aircraftCodeField;
            }
            set {
                this.aircraftCodeField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightPreferencesTypeAircraftCabins3 {
        
        private FlightPreferencesTypeAircraftCabinsCabin3[] cabinField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Cabin")]
        public FlightPreferencesTypeAircraftCabinsCabin3[] Cabin {
            get {
                return this.cabinField;
            }
            set {
                this.cabinField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightPreferencesTypeAircraftClasses3 {
        
        private FlightPreferencesTypeAircraftClassesClass3[] classField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Class")]
        public FlightPreferencesTypeAircraftClassesClass3[] Class {
            get {
                return this.classField;
            }
            set {
                this.classField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightPreferencesTypeAircraftSeats3 {
        
        private FlightPreferencesTypeAircraftSeatsCharacteristic3[] characteristicField;
        
        private FlightPreferencesTypeAircraftSeatsPosition3 positionField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Characteristic")]
        public FlightPreferencesTypeAircraftSeatsCharacteristic3[] Characteristic {
            get {
                return this.characteristicField;
            }
            set {
                this.characteristicField = value;
            }
        }
        
        public FlightPreferencesTypeAircraftSeatsPosition3 Position {
            get {
                return this.positionField;
            }
            set {
                this.positionField = value;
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
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class FlightPreferencesTypeAircraftRows3 {
        
        private FlightPreferencesTypeAircraftRowsFeature3[] featureField;
        
        private FlightPreferencesTypeAircraftRowsNumber3[] numberField;
        
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public FlightPreferencesTypeAircraftRowsFeature3[] Feature {
            get {
                return this.featureField;
            }
            set {
                this.featureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Number")]
        public FlightPreferencesTypeAircraftRowsNumber3[] Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
}
