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
[XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public partial class AlliancePreferencesTypeAlliance16 : CodesetType16
{

    private string geoIndicatorTypeField;

    private string flightHaulLengthField;

    private string preferencesLevelField;

    private string preferencesContextField;

    /// <remarks/>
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

    /// <remarks/>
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

    /// <remarks/>
    [XmlAttribute()]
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
    [XmlAttribute()]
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
