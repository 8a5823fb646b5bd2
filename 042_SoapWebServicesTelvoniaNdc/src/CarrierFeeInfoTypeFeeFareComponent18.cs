using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public class CarrierFeeInfoTypeFeeFareComponent18
{

    private string numberField;

    private string tariffNumberField;

    private string ruleNumberField;

    private string ruleCodeField;

    [XmlElement(DataType = "integer")]
    public string Number
    {
        get => numberField;
        set => numberField = value;
    }

    public string TariffNumber
    {
        get => tariffNumberField;
        set => tariffNumberField = value;
    }

    public string RuleNumber
    {
        get => ruleNumberField;
        set => ruleNumberField = value;
    }

    public string RuleCode
    {
        get => ruleCodeField;
        set => ruleCodeField = value;
    }
}
