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
[XmlType(TypeName = "ProcessingResultType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("ProcessingResultType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public partial class ProcessingResultType9
{
    private MarketingInfoType9 marketingField;

    private string refsField;

    /// <remarks/>
    public MarketingInfoType9 Marketing
    {
        get
        {
            return this.marketingField;
        }
        set
        {
            this.marketingField = value;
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
}

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "MarketingInfoType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("MarketingInfoType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public partial class MarketingInfoType9
{
    private MarketingInfoTypeMessage9[] messageField;

    private string refsField;

    /// <remarks/>
    [XmlElement("Message")]
    public MarketingInfoTypeMessage9[] Message
    {
        get
        {
            return this.messageField;
        }
        set
        {
            this.messageField = value;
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
}

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "MarketMsgAssocType", Namespace = "http://eltatra.com/flx/OrderViewRS")]
[XmlRoot("MarketMsgAssocType", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = true)]
public partial class MarketMsgAssocType9
{
    private MarketMsgAssocTypeAssociation9[] associationField;

    private string refsField;

    /// <remarks/>
    [XmlElement("Association")]
    public MarketMsgAssocTypeAssociation9[] Association
    {
        get
        {
            return this.associationField;
        }
        set
        {
            this.associationField = value;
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
}

/// <remarks/>
[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public partial class MarketMsgAssocTypeAssociation9
{
    private string typeField;

    private string referenceValueField;

    /// <remarks/>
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
    [XmlElement(DataType = "IDREF")]
    public string ReferenceValue
    {
        get
        {
            return this.referenceValueField;
        }
        set
        {
            this.referenceValueField = value;
        }
    }
}
