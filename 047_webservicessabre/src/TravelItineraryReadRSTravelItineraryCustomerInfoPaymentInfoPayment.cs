namespace webservices.sabre;
using System.Xml.Serialization;

[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRSTravelItineraryCustomerInfoPaymentInfoPayment
{
    [XmlElement("CC_Info")]
    public TravelItineraryReadRSTravelItineraryCustomerInfoPaymentInfoPaymentCC_Info[] CC_Info;
    
    [XmlElement("Form")]
    public TravelItineraryReadRSTravelItineraryCustomerInfoPaymentInfoPaymentForm[] Form;
}
