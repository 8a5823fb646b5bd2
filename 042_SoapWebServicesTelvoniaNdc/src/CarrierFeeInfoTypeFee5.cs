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
public class CarrierFeeInfoTypeFee5
{
    private string typeField;

    private CarrierFeeInfoTypeFeeFeeAmount5[] feeAmountField;

    private CarrierFeeInfoTypeFeeTaxes5 taxesField;

    private PaymentForm5 paymentFormField;

    private CarrierFeeInfoTypeFeeFareComponent5 fareComponentField;

    private CarrierFeeInfoTypeFeeAirlineID5 airlineIDField;

    private string fareClassCodeField;

    private string reportingCodeField;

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

    [XmlElement("FeeAmount")]
    public CarrierFeeInfoTypeFeeFeeAmount5[] FeeAmount
    {
        get
        {
            return feeAmountField;
        }
        set
        {
            feeAmountField = value;
        }
    }

    public CarrierFeeInfoTypeFeeTaxes5 Taxes
    {
        get
        {
            return taxesField;
        }
        set
        {
            taxesField = value;
        }
    }

    public PaymentForm5 PaymentForm
    {
        get
        {
            return paymentFormField;
        }
        set
        {
            paymentFormField = value;
        }
    }

    public CarrierFeeInfoTypeFeeFareComponent5 FareComponent
    {
        get
        {
            return fareComponentField;
        }
        set
        {
            fareComponentField = value;
        }
    }

    public CarrierFeeInfoTypeFeeAirlineID5 AirlineID
    {
        get
        {
            return airlineIDField;
        }
        set
        {
            airlineIDField = value;
        }
    }

    public string FareClassCode
    {
        get
        {
            return fareClassCodeField;
        }
        set
        {
            fareClassCodeField = value;
        }
    }

    public string ReportingCode
    {
        get
        {
            return reportingCodeField;
        }
        set
        {
            reportingCodeField = value;
        }
    }
}
