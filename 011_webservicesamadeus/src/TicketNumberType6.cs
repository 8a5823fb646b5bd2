using System.Xml.Serialization;

namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketNumberType", Namespace = "http://xml.amadeus.com/TSRIRR_11_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TicketNumberType", Namespace = "http://xml.amadeus.com/TSRIRR_11_1_1A", IsNullable = true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketNumberType6
    {

        public TicketNumberDetailsType4 documentDetails;

        public string status;
    }
}
