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
[XmlType(TypeName = "CarrierFeeInfoType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("CarrierFeeInfoType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class CarrierFeeInfoType28
{

    private PaymentForm18 paymentFormField;

    private CarrierFeeInfoTypeFee18[] carrierFeesField;

    private CarrierFeeInfoTypeTaxes18 taxesField;

    public PaymentForm18 PaymentForm
    {
        get => paymentFormField;
        set => paymentFormField = value;
    }

    [XmlArrayItem("Fee", IsNullable = false)]
    public CarrierFeeInfoTypeFee18[] CarrierFees
    {
        get => carrierFeesField;
        set => carrierFeesField = value;
    }

    public CarrierFeeInfoTypeTaxes18 Taxes
    {
        get => taxesField;
        set => taxesField = value;
    }
}
