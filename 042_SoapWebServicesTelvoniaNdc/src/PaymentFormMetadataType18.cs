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
[XmlType(TypeName = "PaymentFormMetadataType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("PaymentFormMetadataType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class PaymentFormMetadataType18 : MetadataObjectBaseType18
{
    private string customerFileReferenceField;
    private string extendedPaymentCodeField;
    private string textField;
    private string corporateContractCodeField;

    public string CustomerFileReference
    {
        get => customerFileReferenceField;
        set => customerFileReferenceField = value;
    }

    [XmlElement(DataType = "positiveInteger")]
    public string ExtendedPaymentCode
    {
        get => extendedPaymentCodeField;
        set => extendedPaymentCodeField = value;
    }

    public string Text
    {
        get => textField;
        set => textField = value;
    }

    public string CorporateContractCode
    {
        get => corporateContractCodeField;
        set => corporateContractCodeField = value;
    }
}
