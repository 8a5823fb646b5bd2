using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

namespace SoapWebServices.Telvonia.JallaNex;

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CarLocation", Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
[XmlRoot("CarLocation", Namespace = "http://eltatra.com/flx/RevenueStructureRS", IsNullable = true)]
public class CarLocation76
{

    /// <remarks/>
    [XmlElement("CityCode")]
    public string CityCode;

    /// <remarks/>
    [XmlElement("Category")]
    public string Category;

    /// <remarks/>
    [XmlElement("Number")]
    public string Number;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
[XmlRoot("CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/RevenueStructureRS", IsNullable = true)]
public class CarHotelSupplementalInformationType76
{

    /// <remarks/>
    [XmlElement("BookingSource")]
    public string BookingSource;

    /// <remarks/>
    [XmlElement("CorporateRateOverride", DataType = "integer")]
    public string CorporateRateOverride;

    /// <remarks/>
    [XmlElement("CorporateDiscountNumber")]
    public string CorporateDiscountNumber;

    /// <remarks/>
    [XmlElement("PaymentGuarantee")]
    public CarHotelSupplementalInformationTypePaymentGuarantee76 PaymentGuarantee;

    /// <remarks/>
    [XmlElement("FrequentGuest")]
    public CarHotelSupplementalInformationTypeFrequentGuest76 FrequentGuest;

    /// <remarks/>
    [XmlElement("FrequentFlyer")]
    public CarHotelSupplementalInformationTypeFrequentFlyer76 FrequentFlyer;

    /// <remarks/>
    [XmlElement("AdditionalInformation")]
    public string AdditionalInformation;
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
public class CarHotelSupplementalInformationTypePaymentGuarantee76
{

    /// <remarks/>
    [XmlElement("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard76))]
    [XmlElement("Other", typeof(string))]
    public object Item;

    /// <remarks/>
    [XmlAttribute("Type")]
    [DefaultValue(CarHotelSupplementalInformationTypePaymentGuaranteeType76.G)]
    public CarHotelSupplementalInformationTypePaymentGuaranteeType76 Type;

    /// <remarks/>
    public CarHotelSupplementalInformationTypePaymentGuarantee76()
    {
        this.Type = CarHotelSupplementalInformationTypePaymentGuaranteeType76.G;
    }
}

///<remarks/>
[Serializable()]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[XmlType(TypeName = "BasicCreditCardType", Namespace = "http://eltatra.com/flx/RevenueStructureRS")]
[XmlRoot("BasicCreditCardType", Namespace = "http://eltatra.com/flx/RevenueStructureRS", IsNullable = true)]
public class BasicCreditCardType76
{

    /// <remarks/>
    [XmlElement("CCCode")]
    public string CCCode;

    /// <remarks/>
    [XmlElement("CCNumber")]
    public string CCNumber;

    /// <remarks/>
    [XmlElement("CCExpiration")]
    public BasicCreditCardTypeCCExpiration76 CCExpiration;
}
