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
[XmlType(TypeName = "CorePeriodGrpType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("CorePeriodGrpType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public partial class CorePeriodGrpType9
{
    private DatePeriodType9 dateField;

    private DateTimePeriodType9 dateTimeField;

    private CorePeriodGrpTypeTimeStamp9 timeStampField;

    /// <remarks/>
    public DatePeriodType9 Date
    {
        get
        {
            return this.dateField;
        }
        set
        {
            this.dateField = value;
        }
    }

    /// <remarks/>
    public DateTimePeriodType9 DateTime
    {
        get
        {
            return this.dateTimeField;
        }
        set
        {
            this.dateTimeField = value;
        }
    }

    /// <remarks/>
    public CorePeriodGrpTypeTimeStamp9 TimeStamp
    {
        get
        {
            return this.timeStampField;
        }
        set
        {
            this.timeStampField = value;
        }
    }
}

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "DatePeriodType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("DatePeriodType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public partial class DatePeriodType9
{
    private System.DateTime effectiveField;

    private bool effectiveFieldSpecified;

    private System.DateTime expirationField;

    private bool expirationFieldSpecified;

    /// <remarks/>
    [XmlAttribute(DataType = "date")]
    public System.DateTime Effective
    {
        get
        {
            return this.effectiveField;
        }
        set
        {
            this.effectiveField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore]
    public bool EffectiveSpecified
    {
        get
        {
            return this.effectiveFieldSpecified;
        }
        set
        {
            this.effectiveFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "date")]
    public System.DateTime Expiration
    {
        get
        {
            return this.expirationField;
        }
        set
        {
            this.expirationField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore]
    public bool ExpirationSpecified
    {
        get
        {
            return this.expirationFieldSpecified;
        }
        set
        {
            this.expirationFieldSpecified = value;
        }
    }
}

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "DateTimePeriodType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("DateTimePeriodType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public partial class DateTimePeriodType9
{
    private System.DateTime effectiveField;

    private bool effectiveFieldSpecified;

    private System.DateTime expirationField;

    private bool expirationFieldSpecified;

    /// <remarks/>
    [XmlAttribute]
    public System.DateTime Effective
    {
        get
        {
            return this.effectiveField;
        }
        set
        {
            this.effectiveField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore]
    public bool EffectiveSpecified
    {
        get
        {
            return this.effectiveFieldSpecified;
        }
        set
        {
            this.effectiveFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public System.DateTime Expiration
    {
        get
        {
            return this.expirationField;
        }
        set
        {
            this.expirationField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore]
    public bool ExpirationSpecified
    {
        get
        {
            return this.expirationFieldSpecified;
        }
        set
        {
            this.expirationFieldSpecified = value;
        }
    }
}

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public partial class CorePeriodGrpTypeTimeStamp9
{
    private System.DateTime effectiveField;

    private bool effectiveFieldSpecified;

    private System.DateTime expirationField;

    private bool expirationFieldSpecified;

    /// <remarks/>
    [XmlAttribute]
    public System.DateTime Effective
    {
        get
        {
            return this.effectiveField;
        }
        set
        {
            this.effectiveField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore]
    public bool EffectiveSpecified
    {
        get
        {
            return this.effectiveFieldSpecified;
        }
        set
        {
            this.effectiveFieldSpecified = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public System.DateTime Expiration
    {
        get
        {
            return this.expirationField;
        }
        set
        {
            this.expirationField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore]
    public bool ExpirationSpecified
    {
        get
        {
            return this.expirationFieldSpecified;
        }
        set
        {
            this.expirationFieldSpecified = value;
        }
    }
}
