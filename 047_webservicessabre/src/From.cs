using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(Namespace = "http://www.ebxml.org/namespaces/messageHeader", IsNullable = false)]
    [XmlType(AnonymousType = true, Namespace = "http://www.ebxml.org/namespaces/messageHeader")]
    public class From
    {

        [XmlElement("PartyId")]
        public PartyId[] PartyId;
        public string Role;
    }
}
