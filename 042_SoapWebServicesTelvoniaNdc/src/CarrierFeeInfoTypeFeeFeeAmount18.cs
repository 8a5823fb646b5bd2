using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public class CarrierFeeInfoTypeFeeFeeAmount18
{

    private string typeField;

    private CurrencyAmountOptType18 amountField;

    private string currencyCodeField;

    private string applicationCodeField;

    private DepartureCode18 departureCodeField;

    private ArrivalCode18 arrivalCodeField;

    public string Type
    {
        get => typeField;
        set => typeField = value;
    }

    public CurrencyAmountOptType18 Amount
    {
        get => amountField;
        set => amountField = value;
    }

    public string CurrencyCode
    {
        get => currencyCodeField;
        set => currencyCodeField = value;
    }

    public string ApplicationCode
    {
        get => applicationCodeField;
        set => applicationCodeField = value;
    }

    public DepartureCode18 DepartureCode
    {
        get => departureCodeField;
        set => departureCodeField = value;
    }

    public ArrivalCode18 ArrivalCode
    {
        get => arrivalCodeField;
        set => arrivalCodeField = value;
    }
}
