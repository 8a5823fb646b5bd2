using System.Xml.Serialization;

namespace webservices.travelport;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseCoreSearchReq", Namespace="http://www.travelport.com/schema/common_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("BaseCoreSearchReq", Namespace="http://www.travelport.com/schema/common_v53_0", IsNullable=true)]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseAirSearchReq))]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseLowFareSearchReq))]
public class BaseCoreSearchReq1 : BaseCoreReq1 {
    [System.Xml.Serialization.XmlElementAttribute("NextResultReference")]
    public NextResultReference1[] NextResultReference;
}
