using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/EMDImageRS")]
[System.Xml.Serialization.XmlRootAttribute("CarHotelSupplementalInformationType", Namespace = "http://eltatra.com/flx/EMDImageRS", IsNullable = true)]
public class CarHotelSupplementalInformationType20 {
    
    /// <remarks/>
    public string BookingSource;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
    public string CorporateRateOverride;
    
    /// <remarks/>
    public string CorporateDiscountNumber;
    
    /// <remarks/>
    public CarHotelSupplementalInformationTypePaymentGuarantee20 PaymentGuarantee;
    
    /// <remarks/>
    public CarHotelSupplementalInformationTypeFrequentGuest20 FrequentGuest;
    
    /// <remarks/>
    public CarHotelSupplementalInformationTypeFrequentFlyer20 FrequentFlyer;
    
    /// <remarks/>
    public string AdditionalInformation;
}
