using System.Xml.Serialization;

namespace webservices.travelport;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("AirTicketingRsp", Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public partial class AirTicketingRsp : BaseRsp1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AirSolutionChangedInfo", typeof(AirSolutionChangedInfo))]
    [System.Xml.Serialization.XmlElementAttribute("DetailedBillingInformation", typeof(DetailedBillingInformation))]
    [System.Xml.Serialization.XmlElementAttribute("ETR", typeof(ETR))]
    [System.Xml.Serialization.XmlElementAttribute("TicketFailureInfo", typeof(TicketFailureInfo))]
    public object[] Items;
}
