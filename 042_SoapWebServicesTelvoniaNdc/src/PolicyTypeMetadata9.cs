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
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
public partial class PolicyTypeMetadata9 : MetaBaseType9
{
    private RemarkType9[] remarksField;

    private PolicyTypeMetadataEncodingScheme9 encodingSchemeField;

    private PolicyTypeMetadataValidPeriod9[] validPeriodField;

    private string policyCodeField;

    /// <remarks/>
    [XmlElement("Remarks")]
    public RemarkType9[] Remarks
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
    public PolicyTypeMetadataEncodingScheme9 EncodingScheme
    {
        get
        {
            return this.encodingSchemeField;
        }
        set
        {
            this.encodingSchemeField = value;
        }
    }

    /// <remarks/>
    [XmlElement("ValidPeriod")]
    public PolicyTypeMetadataValidPeriod9[] ValidPeriod
    {
        get
        {
            return this.validPeriodField;
        }
        set
        {
            this.validPeriodField = value;
        }
    }

    /// <remarks/>
    [XmlAttribute]
    public string PolicyCode
    {
        get
        {
            return this.policyCodeField;
        }
        set
        {
            this.policyCodeField = value;
        }
    }
}
