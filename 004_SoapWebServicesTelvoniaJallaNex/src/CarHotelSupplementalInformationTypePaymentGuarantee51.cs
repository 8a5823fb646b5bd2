using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex
{

[Serializable]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[DebuggerStepThroughAttribute()]
[DesignerCategoryAttribute("code")]
[XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRClaimRQ")]
public partial class CarHotelSupplementalInformationTypePaymentGuarantee51
{
    [XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard51))]
    [XmlElementAttribute("Other", typeof(string))]
    public object Item;

    [XmlAttributeAttribute()]
    [DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType51.G)]
    public CarHotelSupplementalInformationTypePaymentGuaranteeType51 Type;

public CarHotelSupplementalInformationTypePaymentGuarantee51() {
    this.Type = CarHotelSupplementalInformationTypePaymentGuaranteeType51.G;
}
}
}
