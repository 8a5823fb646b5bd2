namespace SoapWebServices.Telvonia.Ndc {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class TransferPreferencesTypeConnection8
    {
        
        private TransferPreferencesTypeConnectionCode4[] codesField;
        
        private string maxNumberField;
        
        private string maxTimeField;
        
        private string minTimeField;
        
        private TransferPreferencesTypeConnectionInterline4 interlineField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable=false)]
        public TransferPreferencesTypeConnectionCode4[] Codes
        {
            get
            {
                return this.codesField;
            }
            set
            {
                this.codesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MaxNumber
        {
            get
            {
                return this.maxNumberField;
            }
            set
            {
                this.maxNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string MaxTime
        {
            get
            {
                return this.maxTimeField;
            }
            set
            {
                this.maxTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string MinTime
        {
            get
            {
                return this.minTimeField;
            }
            set
            {
                this.minTimeField = value;
            }
        }
        
        /// <remarks/>
        public TransferPreferencesTypeConnectionInterline4 Interline
        {
            get
            {
                return this.interlineField;
            }
            set
            {
                this.interlineField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class TransferPreferencesTypePricing4
    {
        
        private bool connectionPricingIndField;
        
        private bool connectionPricingIndFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectionPricingInd
        {
            get
            {
                return this.connectionPricingIndField;
            }
            set
            {
                this.connectionPricingIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionPricingIndSpecified
        {
            get
            {
                return this.connectionPricingIndFieldSpecified;
            }
            set
            {
                this.connectionPricingIndFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelTimePreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelTimePreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class TravelTimePreferencesType4
    {
        
        private decimal timeAmountField;
        
        private string applicationField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string uOMField;
        
        private string refsField;
        
        /// <remarks/>
        public decimal TimeAmount
        {
            get
            {
                return this.timeAmountField;
            }
            set
            {
                this.timeAmountField = value;
            }
        }
        
        /// <remarks/>
        public string Application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel
        {
            get
            {
                return this.preferencesLevelField;
            }
            set
            {
                this.preferencesLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext
        {
            get
            {
                return this.preferencesContextField;
            }
            set
            {
                this.preferencesContextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string UOM
        {
            get
            {
                return this.uOMField;
            }
            set
            {
                this.uOMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelDistancePreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelDistancePreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class TravelDistancePreferencesType4
    {
        
        private decimal distanceAmountField;
        
        private string applicationField;
        
        private string uOMField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string refsField;
        
        /// <remarks/>
        public decimal DistanceAmount
        {
            get
            {
                return this.distanceAmountField;
            }
            set
            {
                this.distanceAmountField = value;
            }
        }
        
        /// <remarks/>
        public string Application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }
        
        /// <remarks/>
        public string UOM
        {
            get
            {
                return this.uOMField;
            }
            set
            {
                this.uOMField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel
        {
            get
            {
                return this.preferencesLevelField;
            }
            set
            {
                this.preferencesLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext
        {
            get
            {
                return this.preferencesContextField;
            }
            set
            {
                this.preferencesContextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltSegmentMaxTimePreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FltSegmentMaxTimePreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class FltSegmentMaxTimePreferencesType4
    {
        
        private FltSegmentMaxTimePreferencesTypeMaxFlightTime4 maxFlightTimeField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string refsField;
        
        /// <remarks/>
        public FltSegmentMaxTimePreferencesTypeMaxFlightTime4 MaxFlightTime
        {
            get
            {
                return this.maxFlightTimeField;
            }
            set
            {
                this.maxFlightTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel
        {
            get
            {
                return this.preferencesLevelField;
            }
            set
            {
                this.preferencesLevelField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext
        {
            get
            {
                return this.preferencesContextField;
            }
            set
            {
                this.preferencesContextField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class FltSegmentMaxTimePreferencesTypeMaxFlightTime4
    {
        
        private decimal timeAmountField;
        
        private FltSegmentMaxTimePreferencesTypeMaxFlightTimeUOM4 uOMField;
        
        /// <remarks/>
        public decimal TimeAmount
        {
            get
            {
                return this.timeAmountField;
            }
            set
            {
                this.timeAmountField = value;
            }
        }
        
        /// <remarks/>
        public FltSegmentMaxTimePreferencesTypeMaxFlightTimeUOM4 UOM
        {
            get
            {
                return this.uOMField;
            }
            set
            {
                this.uOMField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightPreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightPreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class FlightPreferencesType4
    {
        
        private FlightPreferencesTypeAircraft4 aircraftField;
        
        private FlightPreferencesTypeCharacteristic4 characteristicField;
        
        private FlightPreferencesTypeWaitListing4 waitListingField;
        
        private string refsField;
        
        /// <remarks/>
        public FlightPreferencesTypeAircraft4 Aircraft
        {
            get
            {
                return this.aircraftField;
            }
            set
            {
                this.aircraftField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeCharacteristic4 Characteristic
        {
            get
            {
                return this.characteristicField;
            }
            set
            {
                this.characteristicField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeWaitListing4 WaitListing
        {
            get
            {
                return this.waitListingField;
            }
            set
            {
                this.waitListingField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class FlightPreferencesTypeAircraft4
    {
        
        private FlightPreferencesTypeAircraftEquipment4 equipmentField;
        
        private object itemField;
        
        private FlightPreferencesTypeAircraftSeats4 seatsField;
        
        private FlightPreferencesTypeAircraftRows4 rowsField;
        
        private AircraftFeaturesQueryType4 featuresField;
        
        private AircraftTailNmbrQueryType4 tailNumbersField;
        
        private string refsField;
        
        /// <remarks/>
        public FlightPreferencesTypeAircraftEquipment4 Equipment
        {
            get
            {
                return this.equipmentField;
            }
            set
            {
                this.equipmentField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cabins", typeof(FlightPreferencesTypeAircraftCabins4))]
        [System.Xml.Serialization.XmlElementAttribute("Classes", typeof(FlightPreferencesTypeAircraftClasses4))]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeAircraftSeats4 Seats
        {
            get
            {
                return this.seatsField;
            }
            set
            {
                this.seatsField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeAircraftRows4 Rows
        {
            get
            {
                return this.rowsField;
            }
            set
            {
                this.rowsField = value;
            }
        }
        
        /// <remarks/>
        public AircraftFeaturesQueryType4 Features
        {
            get
            {
                return this.featuresField;
            }
            set
            {
                this.featuresField = value;
            }
        }
        
        /// <remarks/>
        public AircraftTailNmbrQueryType4 TailNumbers
        {
            get
            {
                return this.tailNumbersField;
            }
            set
            {
                this.tailNumbersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftCodeQueryType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftCodeQueryType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class AircraftCodeQueryType4
    {
        
        private AircraftCode4[] aircraftCodeField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AircraftCode")]
        public AircraftCode4[] AircraftCode
        {
            get
            {
                return this.aircraftCodeField;
            }
            set
            {
                this.aircraftCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class FlightPreferencesTypeAircraftCabins4
    {
        
        private FlightPreferencesTypeAircraftCabinsCabin4[] cabinField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Cabin")]
        public FlightPreferencesTypeAircraftCabinsCabin4[] Cabin
        {
            get
            {
                return this.cabinField;
            }
            set
            {
                this.cabinField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class FlightPreferencesTypeAircraftClasses4
    {
        
        private FlightPreferencesTypeAircraftClassesClass4[] classField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Class")]
        public FlightPreferencesTypeAircraftClassesClass4[] Class
        {
            get
            {
                return this.classField;
            }
            set
            {
                this.classField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class FlightPreferencesTypeAircraftSeats4
    {
        
        private FlightPreferencesTypeAircraftSeatsCharacteristic4[] characteristicField;
        
        private FlightPreferencesTypeAircraftSeatsPosition4 positionField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Characteristic")]
        public FlightPreferencesTypeAircraftSeatsCharacteristic4[] Characteristic
        {
            get
            {
                return this.characteristicField;
            }
            set
            {
                this.characteristicField = value;
            }
        }
        
        /// <remarks/>
        public FlightPreferencesTypeAircraftSeatsPosition4 Position
        {
            get
            {
                return this.positionField;
            }
            set
            {
                this.positionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public class FlightPreferencesTypeAircraftRows4
    {
        
        private FlightPreferencesTypeAircraftRowsFeature4[] featureField;
        
        private FlightPreferencesTypeAircraftRowsNumber4[] numberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public FlightPreferencesTypeAircraftRowsFeature4[] Feature
        {
            get
            {
                return this.featureField;
            }
            set
            {
                this.featureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Number")]
        public FlightPreferencesTypeAircraftRowsNumber4[] Number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftFeaturesQueryType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftFeaturesQueryType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class AircraftFeaturesQueryType4
    {
        
        private AircraftFeaturesQueryTypeFeature4[] featureField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Feature")]
        public AircraftFeaturesQueryTypeFeature4[] Feature
        {
            get
            {
                return this.featureField;
            }
            set
            {
                this.featureField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    }
    
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AircraftTailNmbrQueryType", Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftTailNmbrQueryType", Namespace="http://eltatra.com/flx/OfferPriceRQ", IsNullable=true)]
    public class AircraftTailNmbrQueryType4
    {
        
        private string[] tailNumberField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TailNumber")]
        public string[] TailNumber
        {
            get
            {
                return this.tailNumberField;
            }
            set
            {
                this.tailNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    }
}
