using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[XmlType(Namespace = "http://eltatra.com/flx/OrderCancelRS", AnonymousType = true)]
public class PricingParametersNoticeTypeResults7
{
    private bool autoExchangeIndField;

    private bool autoExchangeIndFieldSpecified;

    private bool awardIncludedIndField;

    private bool awardIncludedIndFieldSpecified;

    private bool awardOnlyIndField;

    private bool awardOnlyIndFieldSpecified;

    private bool simpleIndField;

    private bool simpleIndFieldSpecified;

    [XmlAttribute]
    public bool AutoExchangeInd
    {
        get
        {
            return autoExchangeIndField;
        }
        set
        {
            autoExchangeIndField = value;
        }
    }

    [XmlIgnore]
    public bool AutoExchangeIndSpecified
    {
        get
        {
            return autoExchangeIndFieldSpecified;
        }
        set
        {
            autoExchangeIndFieldSpecified = value;
        }
    }

    [XmlAttribute]
    public bool AwardIncludedInd
    {
        get
        {
            return awardIncludedIndField;
        }
        set
        {
            awardIncludedIndField = value;
        }
    }

    [XmlIgnore]
    public bool AwardIncludedIndSpecified
    {
        get
        {
            return awardIncludedIndFieldSpecified;
        }
        set
        {
            awardIncludedIndFieldSpecified = value;
        }
    }

    [XmlAttribute]
    public bool AwardOnlyInd
    {
        get
        {
            return awardOnlyIndField;
        }
        set
        {
            awardOnlyIndField = value;
        }
    }

    [XmlIgnore]
    public bool AwardOnlyIndSpecified
    {
        get
        {
            return awardOnlyIndFieldSpecified;
        }
        set
        {
            awardOnlyIndFieldSpecified = value;
        }
    }

    [XmlAttribute]
    public bool SimpleInd
    {
        get
        {
            return simpleIndField;
        }
        set
        {
            simpleIndField = value;
        }
    }

    [XmlIgnore]
    public bool SimpleIndSpecified
    {
        get
        {
            return simpleIndFieldSpecified;
        }
        set
        {
            simpleIndFieldSpecified = value;
        }
    }
}
