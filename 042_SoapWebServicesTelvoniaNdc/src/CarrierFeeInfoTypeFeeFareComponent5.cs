using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(Namespace = "http://eltatra.com/flx/OfferPriceRS", AnonymousType = true)]
public class CarrierFeeInfoTypeFeeFareComponent5
{
    private string numberField;

    private string tariffNumberField;

    private string ruleNumberField;

    private string ruleCodeField;

    [XmlElement(DataType = "integer")]
    public string Number
    {
        get
        {
            return numberField;
        }
        set
        {
            numberField = value;
        }
    }

    public string TariffNumber
    {
        get
        {
            return tariffNumberField;
        }
        set
        {
            tariffNumberField = value;
        }
    }

    public string RuleNumber
    {
        get
        {
            return ruleNumberField;
        }
        set
        {
            ruleNumberField = value;
        }
    }

    public string RuleCode
    {
        get
        {
            return ruleCodeField;
        }
        set
        {
            ruleCodeField = value;
        }
    }
}
