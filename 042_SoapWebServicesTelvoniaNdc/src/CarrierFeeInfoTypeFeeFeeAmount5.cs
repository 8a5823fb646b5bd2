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
public class CarrierFeeInfoTypeFeeFeeAmount5
{
    private string typeField;

    private CurrencyAmountOptType5 amountField;

    private string currencyCodeField;

    private string applicationCodeField;

    private DepartureCode5 departureCodeField;

    private ArrivalCode5 arrivalCodeField;

    public string Type
    {
        get
        {
            return typeField;
        }
        set
        {
            typeField = value;
        }
    }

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

    public string CurrencyCode
    {
        get
        {
            return currencyCodeField;
        }
        set
        {
            currencyCodeField = value;
        }
    }

    public string ApplicationCode
    {
        get
        {
            return applicationCodeField;
        }
        set
        {
            applicationCodeField = value;
        }
    }

    public DepartureCode5 DepartureCode
    {
        get
        {
            return departureCodeField;
        }
        set
        {
            departureCodeField = value;
        }
    }

    public ArrivalCode5 ArrivalCode
    {
        get
        {
            return arrivalCodeField;
        }
        set
        {
            arrivalCodeField = value;
        }
    }
}
