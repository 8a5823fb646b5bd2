using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using SimpleSOAPClient;
using SimpleSOAPClient.Handlers;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[Serializable()]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlIncludeAttribute(typeof(StateProvProximityType16))]
[XmlIncludeAttribute(typeof(CountryProximityType16))]
[XmlTypeAttribute(TypeName = "LocationProximityType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRootAttribute("LocationProximityType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public partial class LocationProximityType16
{

    private string applicationField;

    private LocationProximityTypeAreaValue16 areaValueField;

    private string uOMField;

    private string refsField;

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
    public LocationProximityTypeAreaValue16 AreaValue
    {
        get
        {
            return this.areaValueField;
        }
        set
        {
            this.areaValueField = value;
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
    [XmlAttributeAttribute(DataType = "IDREFS")]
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
