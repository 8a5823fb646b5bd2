using SimpleSOAPClient.Helpers;
using System;

namespace webservices.amadeus
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketNumberTypeI", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TicketNumberTypeI", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class TicketNumberTypeI9
    {
        public TicketNumberDetailsTypeI_198206C2 documentDetails;
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketNumberDetailsTypeI_198206C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("TicketNumberDetailsTypeI_198206C", Namespace = "http://xml.amadeus.com/PNRACC_21_1_1A", IsNullable = true)]
    public class TicketNumberDetailsTypeI_198206C2
    {
        public string number;
    }
}
