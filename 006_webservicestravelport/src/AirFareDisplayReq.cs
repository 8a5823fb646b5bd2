using System.ComponentModel;

namespace webservices.travelport;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("AirFareDisplayReq", Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public partial class AirFareDisplayReq : BaseReq1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FareType")]
    public FareType[] FareType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PassengerType")]
    public typePassengerType1[] PassengerType;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("BookingCode")]
    public BookingCode[] BookingCode;
    
    /// <remarks/>
    public IncludeAddlBookingCodeInfo IncludeAddlBookingCodeInfo;
    
    /// <remarks/>
    public FareBasis FareBasis;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Carrier", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public Carrier1[] Carrier;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AccountCode", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public AccountCode1[] AccountCode;
    
    /// <remarks/>
    public ContractCode ContractCode;
    
    /// <remarks/>
    public AirFareDisplayModifiers AirFareDisplayModifiers;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PointOfSale", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public PointOfSale1[] PointOfSale;
    
    /// <remarks/>
    public AirFareDisplayRuleKey AirFareDisplayRuleKey;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Origin;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Destination;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public typeMileOrRouteBasedFare IncludeMileRouteInformation;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IncludeMileRouteInformationSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool UnSaleableFaresOnly;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UnSaleableFaresOnlySpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ChannelId;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NSCC;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ReturnMM;

    
    /// <remarks/>
    public AirFareDisplayReq() {
        this.ReturnMM = false;
    }
}
