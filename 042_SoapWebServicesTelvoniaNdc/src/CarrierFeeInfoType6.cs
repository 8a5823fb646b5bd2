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
[XmlType(TypeName = "CarrierFeeInfoType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRoot("CarrierFeeInfoType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class CarrierFeeInfoType6
{
    private PaymentForm5 paymentFormField;

    private CarrierFeeInfoTypeFee5[] carrierFeesField;

    private CarrierFeeInfoTypeTaxes5 taxesField;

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

    [XmlArrayItem("Fee", IsNullable = false)]
    public CarrierFeeInfoTypeFee5[] CarrierFees
    {
        get
        {
            return carrierFeesField;
        }
        set
        {
            carrierFeesField = value;
        }
    }

    public CarrierFeeInfoTypeTaxes5 Taxes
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
}
