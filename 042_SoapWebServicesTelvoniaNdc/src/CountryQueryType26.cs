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
[XmlTypeAttribute(TypeName = "CountryQueryType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRootAttribute("CountryQueryType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public partial class CountryQueryType26
{

    private CountryCode16[] countryCodesField;

    private KeyWord16[] keywordsField;

    private CountryProximityType16[] proximityField;

    private string preferencesLevelField;

    private string preferencesContextField;

    private string refsField;

    /// <remarks/>
    [XmlArrayItemAttribute("CountryCode", IsNullable = false)]
    public CountryCode16[] CountryCodes
    {
        get
        {
            return this.countryCodesField;
        }
        set
        {
            this.countryCodesField = value;
        }
    }

    /// <remarks/>
    [XmlArrayItemAttribute("KeyWord", IsNullable = false)]
    public KeyWord16[] Keywords
    {
        get
        {
            return this.keywordsField;
        }
        set
        {
            this.keywordsField = value;
        }
    }

    /// <remarks/>
    [XmlElementAttribute("Proximity")]
    public CountryProximityType16[] Proximity
    {
        get
        {
            return this.proximityField;
        }
        set
        {
            this.proximityField = value;
        }
    }

    /// <remarks/>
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

    /// <remarks/>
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
