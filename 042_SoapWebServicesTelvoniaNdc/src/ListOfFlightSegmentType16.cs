using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfFlightSegmentType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("ListOfFlightSegmentType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public class ListOfFlightSegmentType16
{
    private Departure17 departureField;
    
    private Arrival17 arrivalField;
    
    private MarketingCarrierFlightType16 marketingCarrierField;
    
    private ListOfFlightSegmentTypeOperatingCarrier16 operatingCarrierField;
    
    private Equipment17 equipmentField;
    
    private ClassOfService17 classOfServiceField;
    
    private FlightDetailType16 flightDetailField;
    
    private OnTimePerformance17 onTimePerformanceField;
    
    private ListOfFlightSegmentTypeSettlement16 settlementField;
    
    private string refsField;
    
    private string segmentKeyField;
    
    private bool connectIndField;
    
    private bool connectIndFieldSpecified;

    private bool electronicTicketIndField;
    
    private bool electronicTicketIndFieldSpecified;
    
    private bool ticketlessIndField;
    
    private bool ticketlessIndFieldSpecified;
    
    private bool secureFlightField;
    
    private bool secureFlightFieldSpecified;

    public Departure17 Departure
    {
        get
        {
            return departureField;
        }
        set
        {
            departureField = value;
        }
    }

    public Arrival17 Arrival
    {
        get
        {
            return arrivalField;
        }
        set
        {
            arrivalField = value;
        }
    }

    public MarketingCarrierFlightType16 MarketingCarrier
    {
        get
        {
            return marketingCarrierField;
        }
        set
        {
            marketingCarrierField = value;
        }
    }

    public ListOfFlightSegmentTypeOperatingCarrier16 OperatingCarrier
    {
        get
        {
            return operatingCarrierField;
        }
        set
        {
            operatingCarrierField = value;
        }
    }

    public Equipment17 Equipment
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

    public ClassOfService17 ClassOfService
    {
        get
        {
            return classOfServiceField;
        }
        set
        {
            classOfServiceField = value;
        }
    }

    public FlightDetailType16 FlightDetail
    {
        get
        {
            return flightDetailField;
        }
        set
        {
            flightDetailField = value;
        }
    }

    public OnTimePerformance17 OnTimePerformance
    {
        get
        {
            return onTimePerformanceField;
        }
        set
        {
            onTimePerformanceField = value;
        }
    }

    public ListOfFlightSegmentTypeSettlement16 Settlement
    {
        get
        {
            return settlementField;
        }
        set
        {
            settlementField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
    public string SegmentKey
    {
        get
        {
            return segmentKeyField;
        }
        set
        {
            segmentKeyField = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ConnectInd
    {
        get
        {
            return connectIndField;
        }
        set
        {
            connectIndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ConnectIndSpecified
    {
        get
        {
            return connectIndFieldSpecified;
        }
        set
        {
            connectIndFieldSpecified = value;
        }
    }
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool ElectronicTicketInd
    {
        get
        {
            return electronicTicketIndField;
        }
        set
        {
            electronicTicketIndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElectronicTicketIndSpecified
    {
        get
        {
            return electronicTicketIndFieldSpecified;
        }
        set
        {
            electronicTicketIndFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool TicketlessInd
    {
        get
        {
            return ticketlessIndField;
        }
        set
        {
            ticketlessIndField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TicketlessIndSpecified
    {
        get
        {
            return ticketlessIndFieldSpecified;
        }
        set
        {
            ticketlessIndFieldSpecified = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool SecureFlight
    {
        get
        {
            return secureFlightField;
        }
        set
        {
            secureFlightField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SecureFlightSpecified
    {
        get
        {
            return secureFlightFieldSpecified;
        }
        set
        {
            secureFlightFieldSpecified = value;
        }
    }
}
