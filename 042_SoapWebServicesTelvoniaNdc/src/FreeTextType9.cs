using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "FreeTextType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlInclude(typeof(ErrorType9))]
[XmlInclude(typeof(WarningType9))]
[XmlRoot("FreeTextType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public partial class FreeTextType9
{
    private string languageField;

    private string valueField;

    /// <remarks/>
    [XmlAttribute(DataType = "language")]
    public string Language
    {
        get
        {
            return this.languageField;
        }
        set
        {
            this.languageField = value;
        }
    }

    /// <remarks/>
    [XmlText]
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

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ErrorType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("ErrorType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public partial class ErrorType9 : FreeTextType9, IErrorType, IFreeTextType
{
    private string typeField;

    private string shortTextField;

    private string codeField;

    private string docURLField;

    private string statusField;

    private string tagField;

    private string recordIDField;

    private string ownerField;

    private string nodeListField;

    /// <remarks/>
    [XmlAttribute]
    public string Type
    {
        get
        {
            return this.typeField;
        }
        set
        {
            this.typeField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string ShortText
    {
        get
        {
            return this.shortTextField;
        }
        set
        {
            this.shortTextField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string Code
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

    /// <remarks/>
    [XmlAttribute(DataType = "anyURI")]
    public string DocURL
    {
        get
        {
            return this.docURLField;
        }
        set
        {
            this.docURLField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string Status
    {
        get
        {
            return this.statusField;
        }
        set
        {
            this.statusField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string Tag
    {
        get
        {
            return this.tagField;
        }
        set
        {
            this.tagField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string RecordID
    {
        get
        {
            return this.recordIDField;
        }
        set
        {
            this.recordIDField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string Owner
    {
        get
        {
            return this.ownerField;
        }
        set
        {
            this.ownerField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string NodeList
    {
        get
        {
            return this.nodeListField;
        }
        set
        {
            this.nodeListField = value;
        }
    }
}
/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "CityCodeType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("CityCodeType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public partial class CityCodeType9
{
    private string refsField;

    private string objectMetaReferencesField;

    private string valueField;

    /// <remarks/>
    [XmlAttribute(DataType = "IDREFS")]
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

    /// <remarks/>
    [XmlAttribute(DataType = "IDREFS")]
    public string ObjectMetaReferences
    {
        get
        {
            return this.objectMetaReferencesField;
        }
        set
        {
            this.objectMetaReferencesField = value;
        }
    }

    /// <remarks/>
    [XmlText]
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

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "PointOfSaleType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("PointOfSaleType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public partial class PointOfSaleType9
{
    private PointOfSaleTypeLocation9 locationField;

    private PointOfSaleTypeRequestTime9 requestTimeField;

    private PointOfSaleTypeTouchPoint9 touchPointField;

    private string idField;

    private string refsField;

    private string agentDutyCodeField;

    /// <remarks/>
    public PointOfSaleTypeLocation9 Location
    {
        get
        {
            return this.locationField;
        }
        set
        {
            this.locationField = value;
        }
    }

    /// <remarks/>
    public PointOfSaleTypeRequestTime9 RequestTime
    {
        get
        {
            return this.requestTimeField;
        }
        set
        {
            this.requestTimeField = value;
        }
    }

    /// <remarks/>
    public PointOfSaleTypeTouchPoint9 TouchPoint
    {
        get
        {
            return this.touchPointField;
        }
        set
        {
            this.touchPointField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "ID")]
    public string id
    {
        get
        {
            return this.idField;
        }
        set
        {
            this.idField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "IDREFS")]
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

    /// <remarks/>
    [XmlAttribute]
    public string AgentDutyCode
    {
        get
        {
            return this.agentDutyCodeField;
        }
        set
        {
            this.agentDutyCodeField = value;
        }
    }
}

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public partial class PointOfSaleTypeLocation9
{
    private CountryCode9 countryCodeField;

    private CityCode9 cityCodeField;

    /// <remarks/>
    public CountryCode9 CountryCode
    {
        get
        {
            return this.countryCodeField;
        }
        set
        {
            this.countryCodeField = value;
        }
    }

    /// <remarks/>
    public CityCode9 CityCode
    {
        get
        {
            return this.cityCodeField;
        }
        set
        {
            this.cityCodeField = value;
        }
    }
}

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("CityCode", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
public partial class CityCode9 : CityCodeType9
{
}

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public partial class PointOfSaleTypeRequestTime9
{
    private string zoneField;

    private System.DateTime valueField;

    /// <remarks/>
    [XmlAttribute]
    public string Zone
    {
        get
        {
            return this.zoneField;
        }
        set
        {
            this.zoneField = value;
        }
    }

    /// <remarks/>
    [XmlText]
    public System.DateTime Value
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

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public partial class PointOfSaleTypeTouchPoint9
{
    private PointOfSaleTypeTouchPointDevice9 deviceField;

    private string eventField;

    /// <remarks/>
    public PointOfSaleTypeTouchPointDevice9 Device
    {
        get
        {
            return this.deviceField;
        }
        set
        {
            this.deviceField = value;
        }
    }

    /// <remarks/>
    public string Event
    {
        get
        {
            return this.eventField;
        }
        set
        {
            this.eventField = value;
        }
    }
}
