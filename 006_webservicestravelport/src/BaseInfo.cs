using System.Xml.Serialization;

namespace webservices.travelport
{
    [System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.travelport.com/schema/uprofile_v37_0", IsNullable = false)]
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class BaseInfo
    {
        [System.Xml.Serialization.XmlElementAttribute("AgencyBaseInfo", typeof(AgencyBaseInfo))]
        [System.Xml.Serialization.XmlElementAttribute("BranchBaseInfo", typeof(BranchBaseInfo))]
        public object Item;
    }
}
