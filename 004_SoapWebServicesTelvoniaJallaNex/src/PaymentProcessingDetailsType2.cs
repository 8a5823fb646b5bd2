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
[XmlType(TypeName = "PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("PaymentProcessingDetailsType", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class PaymentProcessingDetailsType2
{
    public AmountType2 Amount;

    public OfferAssociationType2 OfferAssociation;

    [XmlElement(DataType = "token")]
    public string PaymentCardRefKey;

    public OwnershipTypeCodeType2 PaymentInstrumentOwnershipCode;

    [XmlIgnore]
    public bool PaymentInstrumentOwnershipCodeSpecified;

    public PaymentMethodType22 PaymentMethod;

    [XmlElement(DataType = "token")]
    public string PaymentRefID;

    [XmlElement(DataType = "token")]
    public string TypeCode;
}
