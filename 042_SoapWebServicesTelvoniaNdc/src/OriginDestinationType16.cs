using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="OriginDestinationType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("OriginDestinationType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public class OriginDestinationType16
{
    private DepartureCode16 departureCodeField;
    
    private ArrivalCode16 arrivalCodeField;
    
    private string refsField;
    
    private string originDestinationKeyField;

    public DepartureCode16 DepartureCode
    {
        get
        {
            return departureCodeField;
        }
        set
        {
            departureCodeField = value;
        }
    }

    public ArrivalCode16 ArrivalCode
    {
        get
        {
            return arrivalCodeField;
        }
        set
        {
            arrivalCodeField = value;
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
    public string OriginDestinationKey
    {
        get
        {
            return originDestinationKeyField;
        }
        set
        {
            originDestinationKeyField = value;
        }
    }
}
