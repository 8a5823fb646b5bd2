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
public class CarrierFeeInfoTypeFee18
{
    private string typeField;

    private CarrierFeeInfoTypeFeeFeeAmount18[] feeAmountField;

    private CarrierFeeInfoTypeFeeTaxes18 taxesField;

    private PaymentForm18 paymentFormField;

    private CarrierFeeInfoTypeFeeFareComponent18 fareComponentField;

    private CarrierFeeInfoTypeFeeAirlineID18 airlineIDField;

    private string fareClassCodeField;

    private string reportingCodeField;

    public string Type
    {
        get => typeField;
        set => typeField = value;
    }

    [XmlElement("FeeAmount")]
    public CarrierFeeInfoTypeFeeFeeAmount18[] FeeAmount
    {
        get => feeAmountField;
        set => feeAmountField = value;
    }

    public CarrierFeeInfoTypeFeeTaxes18 Taxes
    {
        get => taxesField;
        set => taxesField = value;
    }

    public PaymentForm18 PaymentForm
    {
        get => paymentFormField;
        set => paymentFormField = value;
    }

    public CarrierFeeInfoTypeFeeFareComponent18 FareComponent
    {
        get => fareComponentField;
        set => fareComponentField = value;
    }

    public CarrierFeeInfoTypeFeeAirlineID18 AirlineID
    {
        get => airlineIDField;
        set => airlineIDField = value;
    }

    public string FareClassCode
    {
        get => fareClassCodeField;
        set => fareClassCodeField = value;
    }

    public string ReportingCode
    {
        get => reportingCodeField;
        set => reportingCodeField = value;
    }
}
