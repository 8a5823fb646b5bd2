using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "FlightPreferencesType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
[XmlRoot("FlightPreferencesType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
public class FlightPreferencesType8
{
    private FlightPreferencesTypeAircraft8 aircraftField;

    private FlightPreferencesTypeCharacteristic8 characteristicField;

    private FlightPreferencesTypeWaitListing8 waitListingField;

    private string refsField;

    public FlightPreferencesTypeAircraft8 Aircraft
    {
        get
        {
            return aircraftField;
        }
        set
        {
            aircraftField = value;
        }
    }

    public FlightPreferencesTypeCharacteristic8 Characteristic
    {
        get
        {
            return characteristicField;
        }
        set
        {
            characteristicField = value;
        }
    }

    public FlightPreferencesTypeWaitListing8 WaitListing
    {
        get
        {
            return waitListingField;
        }
        set
        {
            waitListingField = value;
        }
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }
}
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
public class FlightPreferencesTypeAircraft8
{
    private FlightPreferencesTypeAircraftEquipment8 equipmentField;

    private object itemField;

    private FlightPreferencesTypeAircraftSeats8 seatsField;

    private FlightPreferencesTypeAircraftRows8 rowsField;

    private AircraftFeaturesQueryType8 featuresField;

    private AircraftTailNmbrQueryType8 tailNumbersField;

    private string refsField;

    public FlightPreferencesTypeAircraftEquipment8 Equipment
    {
        get
        {
            return equipmentField;
        }
        set
        {
            equipmentField = value;
        }
    }

    [XmlElement("Cabins", typeof(FlightPreferencesTypeAircraftCabins8))]
    [XmlElement("Classes", typeof(FlightPreferencesTypeAircraftClasses8))]
    public object Item
    {
        get
        {
            return itemField;
        }
        set
        {
            itemField = value;
        }
    }

    public FlightPreferencesTypeAircraftSeats8 Seats
    {
        get
        {
            return seatsField;
        }
        set
        {
            seatsField = value;
        }
    }

    public FlightPreferencesTypeAircraftRows8 Rows
    {
        get
        {
            return rowsField;
        }
        set
        {
            rowsField = value;
        }
    }

    public AircraftFeaturesQueryType8 Features
    {
        get
        {
            return featuresField;
        }
        set
        {
            featuresField = value;
        }
    }

    public AircraftTailNmbrQueryType8 TailNumbers
    {
        get
        {
            return tailNumbersField;
        }
        set
        {
            tailNumbersField = value;
        }
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }
}
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "AircraftCodeQueryType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
[XmlRoot("AircraftCodeQueryType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
public class AircraftCodeQueryType8
{
    private AircraftCode8[] aircraftCodeField;

    private string refsField;

    [XmlElement("AircraftCode")]
    public AircraftCode8[] AircraftCode
    {
        get
        {
            return aircraftCodeField;
        }
        set
        {
            aircraftCodeField = value;
        }
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get
        {
            return refsField;
        }
        set
        {
            refsField = value;
        }
    }
}
