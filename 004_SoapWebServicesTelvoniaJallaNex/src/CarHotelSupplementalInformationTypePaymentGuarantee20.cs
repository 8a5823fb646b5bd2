using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
public class CarHotelSupplementalInformationTypePaymentGuarantee20 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(CarHotelSupplementalInformationTypePaymentGuaranteeCreditCard20))]
    [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
    public object Item;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(CarHotelSupplementalInformationTypePaymentGuaranteeType20.G)]
    public CarHotelSupplementalInformationTypePaymentGuaranteeType20 Type;

    public CarHotelSupplementalInformationTypePaymentGuarantee20() {
        this.Type = CarHotelSupplementalInformationTypePaymentGuaranteeType20.G;
    }
}
