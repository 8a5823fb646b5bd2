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
[XmlType(TypeName = "EncSchemeType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("EncSchemeType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public partial class EncSchemeType9
{
    private EncSchemeTypeDetail9 detailField;

    private EncSchemeTypeMetadata9 metadataField;

    private string keyField;

    private string ownerCodeField;

    private string ownerTypeField;

    private string ownerNameField;

    private string schemeTokenField;

    /// <remarks/>
    public EncSchemeTypeDetail9 Detail
    {
        get
        {
            return this.detailField;
        }
        set
        {
            this.detailField = value;
        }
    }

    /// <remarks/>
    public EncSchemeTypeMetadata9 Metadata
    {
        get
        {
            return this.metadataField;
        }
        set
        {
            this.metadataField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "ID")]
    public string Key
    {
        get
        {
            return this.keyField;
        }
        set
        {
            this.keyField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string OwnerCode
    {
        get
        {
            return this.ownerCodeField;
        }
        set
        {
            this.ownerCodeField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string OwnerType
    {
        get
        {
            return this.ownerTypeField;
        }
        set
        {
            this.ownerTypeField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string OwnerName
    {
        get
        {
            return this.ownerNameField;
        }
        set
        {
            this.ownerNameField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string SchemeToken
    {
        get
        {
            return this.schemeTokenField;
        }
        set
        {
            this.schemeTokenField = value;
        }
    }
}

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public partial class EncSchemeTypeDetail9
{
    private EncSchemeTypeDetailSupportedDomain9[] supportedDomainField;

    private string schemeNameField;

    private string schemePurposeField;

    private string scheme_URIField;

    private string schemeVersionField;

    /// <remarks/>
    [XmlElement("SupportedDomain")]
    public EncSchemeTypeDetailSupportedDomain9[] SupportedDomain
    {
        get
        {
            return this.supportedDomainField;
        }
        set
        {
            this.supportedDomainField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string SchemeName
    {
        get
        {
            return this.schemeNameField;
        }
        set
        {
            this.schemeNameField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string SchemePurpose
    {
        get
        {
            return this.schemePurposeField;
        }
        set
        {
            this.schemePurposeField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute(DataType = "anyURI")]
    public string Scheme_URI
    {
        get
        {
            return this.scheme_URIField;
        }
        set
        {
            this.scheme_URIField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string SchemeVersion
    {
        get
        {
            return this.schemeVersionField;
        }
        set
        {
            this.schemeVersionField = value;
        }
    }
}

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public partial class EncSchemeTypeDetailSupportedDomain9
{
    private string nameField;

    private string versionField;

    /// <remarks/>
    [XmlAttribute]
    public string Name
    {
        get
        {
            return this.nameField;
        }
        set
        {
            this.nameField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string Version
    {
        get
        {
            return this.versionField;
        }
        set
        {
            this.versionField = value;
        }
    }
}

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public partial class EncSchemeTypeMetadata9 : MetaBaseType9
{
    private RemarkType9 remarksField;

    private System.DateTime timestampField;

    private bool timestampFieldSpecified;

    /// <remarks/>
    public RemarkType9 Remarks
    {
        get
        {
            return this.remarksField;
        }
        set
        {
            this.remarksField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public System.DateTime Timestamp
    {
        get
        {
            return this.timestampField;
        }
        set
        {
            this.timestampField = value;
        }
    }

    /// <remarks/>
    [XmlIgnore]
    public bool TimestampSpecified
    {
        get
        {
            return this.timestampFieldSpecified;
        }
        set
        {
            this.timestampFieldSpecified = value;
        }
    }
}
