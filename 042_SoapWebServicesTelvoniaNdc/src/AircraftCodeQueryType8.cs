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
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
public class FlightPreferencesTypeAircraftCabins8
{
    private FlightPreferencesTypeAircraftCabinsCabin8[] cabinField;

    private string refsField;

    [XmlElement("Cabin")]
    public FlightPreferencesTypeAircraftCabinsCabin8[] Cabin
    {
        get
        {
            return cabinField;
        }
        set
        {
            cabinField = value;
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
public class FlightPreferencesTypeAircraftClasses8
{
    private FlightPreferencesTypeAircraftClassesClass8[] classField;

    private string refsField;

    [XmlElement("Class")]
    public FlightPreferencesTypeAircraftClassesClass8[] Class
    {
        get
        {
            return classField;
        }
        set
        {
            classField = value;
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
public class FlightPreferencesTypeAircraftSeats8
{
    private FlightPreferencesTypeAircraftSeatsCharacteristic8[] characteristicField;

    private FlightPreferencesTypeAircraftSeatsPosition8 positionField;

    private string refsField;

    [XmlElement("Characteristic")]
    public FlightPreferencesTypeAircraftSeatsCharacteristic8[] Characteristic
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

    public FlightPreferencesTypeAircraftSeatsPosition8 Position
    {
        get
        {
            return positionField;
        }
        set
        {
            positionField = value;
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
public class FlightPreferencesTypeAircraftRows8
{
    private FlightPreferencesTypeAircraftRowsFeature8[] featureField;

    private FlightPreferencesTypeAircraftRowsNumber8[] numberField;

    [XmlElement("Feature")]
    public FlightPreferencesTypeAircraftRowsFeature8[] Feature
    {
        get
        {
            return featureField;
        }
        set
        {
            featureField = value;
        }
    }

    [XmlElement("Number")]
    public FlightPreferencesTypeAircraftRowsNumber8[] Number
    {
        get
        {
            return numberField;
        }
        set
        {
            numberField = value;
        }
    }
}
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "AircraftFeaturesQueryType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
[XmlRoot("AircraftFeaturesQueryType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
public class AircraftFeaturesQueryType8
{
    private AircraftFeaturesQueryTypeFeature8[] featureField;

    private string refsField;

    [XmlElement("Feature")]
    public AircraftFeaturesQueryTypeFeature8[] Feature
    {
        get
        {
            return featureField;
        }
        set
        {
            featureField = value;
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
[XmlType(TypeName = "AircraftTailNmbrQueryType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
[XmlRoot("AircraftTailNmbrQueryType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
public class AircraftTailNmbrQueryType8
{
    private string[] tailNumberField;

    private string refsField;

    [XmlElement("TailNumber")]
    public string[] TailNumber
    {
        get
        {
            return tailNumberField;
        }
        set
        {
            tailNumberField = value;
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
