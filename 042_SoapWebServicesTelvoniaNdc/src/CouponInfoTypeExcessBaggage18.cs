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
public class CouponInfoTypeExcessBaggage18
{

    private CurrencyAmountOptType18 amountField;

    private string unitOfMeasureCodeField;

    private decimal quantityField;

    private bool quantityFieldSpecified;

    private string unitOfMeasureField;

    public CurrencyAmountOptType18 Amount
    {
        get => amountField;
        set => amountField = value;
    }

    public string UnitOfMeasureCode
    {
        get => unitOfMeasureCodeField;
        set => unitOfMeasureCodeField = value;
    }

    public decimal Quantity
    {
        get => quantityField;
        set => quantityField = value;
    }

    [XmlIgnore]
    public bool QuantitySpecified
    {
        get => quantityFieldSpecified;
        set => quantityFieldSpecified = value;
    }

    public string UnitOfMeasure
    {
        get => unitOfMeasureField;
        set => unitOfMeasureField = value;
    }
}
