using System.ComponentModel;

namespace webservices.travelport;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("AirRefundQuoteReq", Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public partial class AirRefundQuoteReq : BaseReq1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TicketNumber", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public string[] TicketNumber;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TCRNumber")]
    public string[] TCRNumber;
    
    /// <remarks/>
    public AirRefundModifiers AirRefundModifiers;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("HostToken", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public HostToken1[] HostToken;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ProviderReservationInfo")]
    public AirRefundQuoteReqProviderReservationInfo[] ProviderReservationInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool Ignore;
    
    /// <remarks/>
    public AirRefundQuoteReq() {
        this.Ignore = false;
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
public partial class AirRefundQuoteReqProviderReservationInfo {

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProviderLocatorCode;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SupplierCode;
}
