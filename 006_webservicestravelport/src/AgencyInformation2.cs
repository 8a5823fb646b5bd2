using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.travelport
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.travelport.com/schema/common_v33_0")]
    [XmlRoot("AgencyInformation", Namespace = "http://www.travelport.com/schema/common_v33_0", IsNullable = false)]
    public partial class AgencyInformation2
    {
        public typeStructuredAddress2 Address;
        [XmlElement("Email")]
        public Email2[] Email;
        [XmlElement("PhoneNumber")]
        public PhoneNumber2[] PhoneNumber;
    }

}
