using System.ComponentModel;

namespace webservices.travelport;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("AirExchangeReq", Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public partial class AirExchangeReq : BaseReq1 {
    
    /// <remarks/>
    public AirReservationLocatorCode AirReservationLocatorCode;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TicketNumber", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public string[] TicketNumber;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SpecificSeatAssignment")]
    public SpecificSeatAssignment[] SpecificSeatAssignment;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AirPricingSolution")]
    public AirPricingSolution[] AirPricingSolution;
    
    /// <remarks/>
    public AirExchangeModifiers AirExchangeModifiers;
    
    /// <remarks/>
    public AirExchangeBundleTotal AirExchangeBundleTotal;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AirExchangeBundle")]
    public AirExchangeBundle[] AirExchangeBundle;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("HostToken", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public HostToken1[] HostToken;
    
    /// <remarks/>
    public OptionalServices OptionalServices;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public FormOfPayment1 FormOfPayment;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public FormOfPaymentRef1 FormOfPaymentRef;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("SSRInfo", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public SSRInfo1[] SSRInfo;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public AddSvc AddSvc;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    [System.ComponentModel.DefaultValueAttribute(false)]
    public bool ReturnReservation;

    
    /// <remarks/>
    public AirExchangeReq() {
        this.ReturnReservation = false;
    }
}
