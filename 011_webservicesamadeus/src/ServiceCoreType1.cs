namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlInclude(typeof(ServiceDetailType1))]
[System.Xml.Serialization.XmlType(TypeName="ServiceCoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ServiceCoreType1
{
    public ServiceID1 ServiceID;
    
    public ServiceCoreTypeName1 Name;
    
    public ServiceEncodingType1 Encoding;
    
    public TimeLimits1 TimeLimits;
    
    public ServiceCoreTypeFeeMethod1 FeeMethod;
    
    public ServiceDescriptionType1 Descriptions;
    
    public ServiceCoreTypeSettlement1 Settlement;
    
    [System.Xml.Serialization.XmlElement("Price")]
    public ServicePriceType1[] Price;
    
    public ServiceCoreTypeBookingInstructions1 BookingInstructions;
    
    public string ValidatingCarrier;
    
    [System.Xml.Serialization.XmlElement("Associations")]
    public ServiceCoreTypeAssociations1[] Associations;
    
    public BaggageDeterminingCarrierType1 BaggageDeterminingCarrier;
    
    public string BDC_AnalysisResult;
    
    [System.Xml.Serialization.XmlAttribute(DataType = "token")]
    public string refs;
    
    [System.Xml.Serialization.XmlAttribute(DataType = "token")]
    public string ObjectKey;
}
