namespace webservices.travelport;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("AirRefundReq", Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public partial class AirRefundReq : BaseReq1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AirRefundBundle")]
    public AirRefundBundle[] AirRefundBundle;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TCRRefundBundle")]
    public TCRRefundBundle[] TCRRefundBundle;
    
    /// <remarks/>
    public AirRefundModifiers AirRefundModifiers;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Commission", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public Commission1[] Commission;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public FormOfPayment1 FormOfPayment;
    
    /// <remarks/>
    public AirRefundReq() {
    }
}
