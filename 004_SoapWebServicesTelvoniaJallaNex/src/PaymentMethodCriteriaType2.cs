using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[Serializable]
[XmlType(TypeName = "PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("PaymentMethodCriteriaType", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class PaymentMethodCriteriaType2
{
    public PaymentCardCriteriaType2 PaymentCardCriteria;

    [XmlElement(DataType = "token")]
    public string PaymentCardRefKey;

    public OwnershipTypeCodeType2 PaymentInstrumentOwnershipCode;

    [XmlIgnore]
    public bool PaymentInstrumentOwnershipCodeSpecified;

    [XmlElement(DataType = "token")]
    public string TypeCode;
}
