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
public class CouponInfoTypeExcessBaggage5
{
    private CurrencyAmountOptType5 amountField;

    private string unitOfMeasureCodeField;

    private decimal quantityField;

    private bool quantityFieldSpecified;

    private string unitOfMeasureField;

    public CurrencyAmountOptType5 Amount
    {
        get
        {
            return amountField;
        }
        set
        {
            amountField = value;
        }
    }

    public string UnitOfMeasureCode
    {
        get
        {
            return unitOfMeasureCodeField;
        }
        set
        {
            unitOfMeasureCodeField = value;
        }
    }

    public decimal Quantity
    {
        get
        {
            return quantityField;
        }
        set
        {
            quantityField = value;
        }
    }

    [XmlIgnore]
    public bool QuantitySpecified
    {
        get
        {
            return quantityFieldSpecified;
        }
        set
        {
            quantityFieldSpecified = value;
        }
    }

    public string UnitOfMeasure
    {
        get
        {
            return unitOfMeasureField;
        }
        set
        {
            unitOfMeasureField = value;
        }
    }
}
