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
[XmlTypeAttribute(TypeName="CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/PNRClaimRQ")]
[XmlRootAttribute("CarHotelSupplementalInformationType", Namespace="http://eltatra.com/flx/PNRClaimRQ", IsNullable=true)]
public partial class CarHotelSupplementalInformationType51
{
    public string BookingSource;

    [XmlElementAttribute(DataType="integer")]
    public string CorporateRateOverride;

    public string CorporateDiscountNumber;

    public CarHotelSupplementalInformationTypePaymentGuarantee51 PaymentGuarantee;

    public CarHotelSupplementalInformationTypeFrequentGuest51 FrequentGuest;

    public CarHotelSupplementalInformationTypeFrequentFlyer51 FrequentFlyer;

    public string AdditionalInformation;
}
}
