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
public class FlightPreferencesTypeCharacteristic8
{
    private FlightPreferencesTypeCharacteristicNonStopPreferences8 nonStopPreferencesField;

    private FlightPreferencesTypeCharacteristicDirectPreferences8 directPreferencesField;

    private FlightPreferencesTypeCharacteristicOvernightStopPreferences8 overnightStopPreferencesField;

    private FlightPreferencesTypeCharacteristicAirportChangePreferences8 airportChangePreferencesField;

    private FlightPreferencesTypeCharacteristicRedEyePreferences8 redEyePreferencesField;

    private string refsField;

    public FlightPreferencesTypeCharacteristicNonStopPreferences8 NonStopPreferences
    {
        get
        {
            return nonStopPreferencesField;
        }
        set
        {
            nonStopPreferencesField = value;
        }
    }

    public FlightPreferencesTypeCharacteristicDirectPreferences8 DirectPreferences
    {
        get
        {
            return directPreferencesField;
        }
        set
        {
            directPreferencesField = value;
        }
    }

    public FlightPreferencesTypeCharacteristicOvernightStopPreferences8 OvernightStopPreferences
    {
        get
        {
            return overnightStopPreferencesField;
        }
        set
        {
            overnightStopPreferencesField = value;
        }
    }

    public FlightPreferencesTypeCharacteristicAirportChangePreferences8 AirportChangePreferences
    {
        get
        {
            return airportChangePreferencesField;
        }
        set
        {
            airportChangePreferencesField = value;
        }
    }

    public FlightPreferencesTypeCharacteristicRedEyePreferences8 RedEyePreferences
    {
        get
        {
            return redEyePreferencesField;
        }
        set
        {
            redEyePreferencesField = value;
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
public class FlightPreferencesTypeWaitListing8
{
    private FlightPreferencesTypeWaitListingWaitListPreferences8 waitListPreferencesField;

    private string refsField;

    public FlightPreferencesTypeWaitListingWaitListPreferences8 WaitListPreferences
    {
        get
        {
            return waitListPreferencesField;
        }
        set
        {
            waitListPreferencesField = value;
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
[XmlType(TypeName = "GroupFarePreferencesType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
[XmlRoot("GroupFarePreferencesType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
public class GroupFarePreferencesType8
{
    private GroupFarePreferencesTypeGroupFare8[] groupFareField;

    private string refsField;

    [XmlElement("GroupFare")]
    public GroupFarePreferencesTypeGroupFare8[] GroupFare
    {
        get
        {
            return groupFareField;
        }
        set
        {
            groupFareField = value;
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
public class GroupFarePreferencesTypeGroupFare8
{
    private GroupFarePreferencesTypeGroupFareFareBasis8[] fareBasisField;

    private string pTCField;

    [XmlElement("FareBasis")]
    public GroupFarePreferencesTypeGroupFareFareBasis8[] FareBasis
    {
        get
        {
            return fareBasisField;
        }
        set
        {
            fareBasisField = value;
        }
    }

    public string PTC
    {
        get
        {
            return pTCField;
        }
        set
        {
            pTCField = value;
        }
    }
}
