using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlRootAttribute("SeatQualifier", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public partial class SeatQualifier10
    {
        private SeatQualifierAssignment10[] assignmentField;

        [XmlElementAttribute("Assignment")]
        public SeatQualifierAssignment10[] Assignment
        {
            get
            {
                return this.assignmentField;
            }
            set
            {
                this.assignmentField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlRootAttribute("AirlinePreferences", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public partial class AirlinePreferences10 : AirlinePreferencesType10
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AirlinePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class AirlinePreferencesType10
    {
        private AirlinePreferencesTypeAirline10[] airlineField;

        private string refsField;

        [XmlElementAttribute("Airline")]
        public AirlinePreferencesTypeAirline10[] Airline
        {
            get
            {
                return this.airlineField;
            }
            set
            {
                this.airlineField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "token")]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class AirlinePreferencesTypeAirline10
    {
        private AirlineID10 airlineIDField;

        private string geoIndicatorTypeField;

        private string flightHaulLengthField;

        private string refsField;

        private string preferencesLevelField;

        private string preferencesContextField;

        public AirlineID10 AirlineID
        {
            get
            {
                return this.airlineIDField;
            }
            set
            {
                this.airlineIDField = value;
            }
        }

        public string GeoIndicatorType
        {
            get
            {
                return this.geoIndicatorTypeField;
            }
            set
            {
                this.geoIndicatorTypeField = value;
            }
        }

        public string FlightHaulLength
        {
            get
            {
                return this.flightHaulLengthField;
            }
            set
            {
                this.flightHaulLengthField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "token")]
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

        [XmlAttributeAttribute()]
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
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlRootAttribute("AlliancePreferences", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public partial class AlliancePreferences10 : AlliancePreferencesType10
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AlliancePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class AlliancePreferencesType10
    {
        private AlliancePreferencesTypeAlliance10[] allianceField;

        private string refsField;

        [XmlElementAttribute("Alliance")]
        public AlliancePreferencesTypeAlliance10[] Alliance
        {
            get
            {
                return this.allianceField;
            }
            set
            {
                this.allianceField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "token")]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlRootAttribute("CabinPreferences", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public partial class CabinPreferences10 : CabinPreferencesType10
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "CabinPreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class CabinPreferencesType10
    {
        private CabinType11[] cabinTypeField;

        private string refsField;

        [XmlElementAttribute("CabinType")]
        public CabinType11[] CabinType
        {
            get
            {
                return this.cabinTypeField;
            }
            set
            {
                this.cabinTypeField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "token")]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlRootAttribute("FlightPreferences", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public partial class FlightPreferences10 : FlightPreferencesType10
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FlightPreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FlightPreferencesType10
    {
        private FlightPreferencesTypeAircraft10 aircraftField;

        private FlightPreferencesTypeCharacteristic10 characteristicField;

        private FlightPreferencesTypeWaitListing10 waitListingField;

        private string refsField;

        public FlightPreferencesTypeAircraft10 Aircraft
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

        public FlightPreferencesTypeCharacteristic10 Characteristic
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

        public FlightPreferencesTypeWaitListing10 WaitListing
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

        [XmlAttributeAttribute(DataType = "token")]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FlightPreferencesTypeAircraft10
    {
        private FlightPreferencesTypeAircraftEquipment10 equipmentField;

        private object itemField;

        private FlightPreferencesTypeAircraftSeats10 seatsField;

        private FlightPreferencesTypeAircraftRows10 rowsField;

        private AircraftFeaturesQueryType10 featuresField;

        private AircraftTailNmbrQueryType10 tailNumbersField;

        private string refsField;

        public FlightPreferencesTypeAircraftEquipment10 Equipment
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

        [XmlElementAttribute("Cabins", typeof(FlightPreferencesTypeAircraftCabins10))]
        [XmlElementAttribute("Classes", typeof(FlightPreferencesTypeAircraftClasses10))]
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

        public FlightPreferencesTypeAircraftSeats10 Seats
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

        public FlightPreferencesTypeAircraftRows10 Rows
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

        public AircraftFeaturesQueryType10 Features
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

        public AircraftTailNmbrQueryType10 TailNumbers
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

        [XmlAttributeAttribute(DataType = "token")]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AircraftCodeQueryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class AircraftCodeQueryType10
    {
        private AircraftCode10[] aircraftCodeField;

        private string refsField;

        [XmlElementAttribute("AircraftCode")]
        public AircraftCode10[] AircraftCode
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

        [XmlAttributeAttribute(DataType = "token")]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FlightPreferencesTypeAircraftCabins10
    {
        private FlightPreferencesTypeAircraftCabinsCabin10[] cabinField;

        private string refsField;

        [XmlElementAttribute("Cabin")]
        public FlightPreferencesTypeAircraftCabinsCabin10[] Cabin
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

        [XmlAttributeAttribute(DataType = "token")]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FlightPreferencesTypeAircraftCabinsCabin10
    {
        private string preferencesLevelField;

        private string preferencesContextField;

        private string valueField;

        [XmlAttributeAttribute()]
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

        [XmlAttributeAttribute()]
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

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FlightPreferencesTypeAircraftClasses10
    {
        private FlightPreferencesTypeAircraftClassesClass10[] classField;

        private string refsField;

        [XmlElementAttribute("Class")]
        public FlightPreferencesTypeAircraftClassesClass10[] Class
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

        [XmlAttributeAttribute(DataType = "token")]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FlightPreferencesTypeAircraftClassesClass10
    {
        private string preferencesLevelField;

        private string preferencesContextField;

        private string valueField;

        [XmlAttributeAttribute()]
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

        [XmlAttributeAttribute()]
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

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FlightPreferencesTypeAircraftSeats10
    {
        private FlightPreferencesTypeAircraftSeatsCharacteristic10[] characteristicField;

        private FlightPreferencesTypeAircraftSeatsPosition10 positionField;

        private string refsField;

        [XmlElementAttribute("Characteristic")]
        public FlightPreferencesTypeAircraftSeatsCharacteristic10[] Characteristic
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

        public FlightPreferencesTypeAircraftSeatsPosition10 Position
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

        [XmlAttributeAttribute(DataType = "token")]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FlightPreferencesTypeAircraftSeatsCharacteristic10
    {
        private string preferencesLevelField;

        private string preferencesContextField;

        private string valueField;

        [XmlAttributeAttribute()]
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

        [XmlAttributeAttribute()]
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

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FlightPreferencesTypeAircraftRows10
    {
        private FlightPreferencesTypeAircraftRowsFeature10[] featureField;

        private FlightPreferencesTypeAircraftRowsNumber10[] numberField;

        [XmlElementAttribute("Feature")]
        public FlightPreferencesTypeAircraftRowsFeature10[] Feature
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

        [XmlElementAttribute("Number")]
        public FlightPreferencesTypeAircraftRowsNumber10[] Number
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FlightPreferencesTypeAircraftRowsFeature10
    {
        private string preferencesLevelField;

        private string preferencesContextField;

        private string valueField;

        [XmlAttributeAttribute()]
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

        [XmlAttributeAttribute()]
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

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FlightPreferencesTypeAircraftRowsNumber10
    {
        private string preferencesLevelField;

        private string preferencesContextField;

        private string valueField;

        [XmlAttributeAttribute()]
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

        [XmlAttributeAttribute()]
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

        [XmlTextAttribute(DataType = "positiveInteger")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AircraftFeaturesQueryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class AircraftFeaturesQueryType10
    {
        private AircraftFeaturesQueryTypeFeature10[] featureField;

        private string refsField;

        [XmlElementAttribute("Feature")]
        public AircraftFeaturesQueryTypeFeature10[] Feature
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

        [XmlAttributeAttribute(DataType = "token")]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class AircraftFeaturesQueryTypeFeature10
    {
        private string preferencesLevelField;

        private string preferencesContextField;

        private string valueField;

        [XmlAttributeAttribute()]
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

        [XmlAttributeAttribute()]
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

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "AircraftTailNmbrQueryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class AircraftTailNmbrQueryType10
    {
        private string[] tailNumberField;

        private string refsField;

        [XmlElementAttribute("TailNumber")]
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

        [XmlAttributeAttribute(DataType = "token")]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FlightPreferencesTypeCharacteristic10
    {
        private FlightPreferencesTypeCharacteristicNonStopPreferences10 nonStopPreferencesField;

        private FlightPreferencesTypeCharacteristicDirectPreferences10 directPreferencesField;

        private FlightPreferencesTypeCharacteristicOvernightStopPreferences10 overnightStopPreferencesField;

        private FlightPreferencesTypeCharacteristicAirportChangePreferences10 airportChangePreferencesField;

        private FlightPreferencesTypeCharacteristicRedEyePreferences10 redEyePreferencesField;

        private string refsField;

        public FlightPreferencesTypeCharacteristicNonStopPreferences10 NonStopPreferences
        {
            get
            {
                return this.nonStopPreferencesField;
            }
            set
            {
                this.nonStopPreferencesField = value;
            }
        }

        public FlightPreferencesTypeCharacteristicDirectPreferences10 DirectPreferences
        {
            get
            {
                return this.directPreferencesField;
            }
            set
            {
                this.directPreferencesField = value;
            }
        }

        public FlightPreferencesTypeCharacteristicOvernightStopPreferences10 OvernightStopPreferences
        {
            get
            {
                return this.overnightStopPreferencesField;
            }
            set
            {
                this.overnightStopPreferencesField = value;
            }
        }

        public FlightPreferencesTypeCharacteristicAirportChangePreferences10 AirportChangePreferences
        {
            get
            {
                return this.airportChangePreferencesField;
            }
            set
            {
                this.airportChangePreferencesField = value;
            }
        }

        public FlightPreferencesTypeCharacteristicRedEyePreferences10 RedEyePreferences
        {
            get
            {
                return this.redEyePreferencesField;
            }
            set
            {
                this.redEyePreferencesField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "token")]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [XmlRootAttribute("FarePreferences", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable = false)]
    public partial class FarePreferences10 : FarePreferencesType20
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "FarePreferencesType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FarePreferencesType20
    {
        private FarePreferencesTypeType10[] typesField;

        private FarePreferencesTypeFareCodes10 fareCodesField;

        private FarePreferencesTypeTicketDesigs10 ticketDesigsField;

        private FarePreferencesTypeExclusion10 exclusionField;

        private GroupFarePreferencesType10 groupFareField;

        private string preferencesLevelField;

        private string preferencesContextField;

        private string refsField;

        [XmlArrayItemAttribute("Type", IsNullable = false)]
        public FarePreferencesTypeType10[] Types
        {
            get
            {
                return this.typesField;
            }
            set
            {
                this.typesField = value;
            }
        }

        public FarePreferencesTypeFareCodes10 FareCodes
        {
            get
            {
                return this.fareCodesField;
            }
            set
            {
                this.fareCodesField = value;
            }
        }

        public FarePreferencesTypeTicketDesigs10 TicketDesigs
        {
            get
            {
                return this.ticketDesigsField;
            }
            set
            {
                this.ticketDesigsField = value;
            }
        }

        public FarePreferencesTypeExclusion10 Exclusion
        {
            get
            {
                return this.exclusionField;
            }
            set
            {
                this.exclusionField = value;
            }
        }

        public GroupFarePreferencesType10 GroupFare
        {
            get
            {
                return this.groupFareField;
            }
            set
            {
                this.groupFareField = value;
            }
        }

        [XmlAttributeAttribute()]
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

        [XmlAttributeAttribute()]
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

        [XmlAttributeAttribute(DataType = "token")]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FarePreferencesTypeType10
    {
        private string preferencesLevelField;

        private string preferencesContextField;

        private string valueField;

        [XmlAttributeAttribute()]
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

        [XmlAttributeAttribute()]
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

        [XmlTextAttribute()]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FarePreferencesTypeFareCodes10
    {
        private FarePreferencesTypeFareCodesCode10[] codeField;

        private string preferencesLevelField;

        private string preferencesContextField;

        [XmlElementAttribute("Code")]
        public FarePreferencesTypeFareCodesCode10[] Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        [XmlAttributeAttribute()]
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

        [XmlAttributeAttribute()]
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
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    public partial class FarePreferencesTypeTicketDesigs10
    {
        private FarePreferencesTypeTicketDesigsTicketDesig10[] ticketDesigField;

        private string preferencesLevelField;

        private string preferencesContextField;

        [XmlElementAttribute("TicketDesig")]
        public FarePreferencesTypeTicketDesigsTicketDesig10[] TicketDesig
        {
            get
            {
                return this.ticketDesigField;
            }
            set
            {
                this.ticketDesigField = value;
            }
        }

        [XmlAttributeAttribute()]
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

        [XmlAttributeAttribute()]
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
    }
}
