using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4")]
    public class PassengerNameTypeName
    {
        [XmlAttributeAttribute()]
        public string Type;

        [XmlAttributeAttribute()]
        public string IsRef;

        [XmlAttributeAttribute()]
        public string LastName;

        [XmlAttributeAttribute()]
        public string FirstName;

        [XmlAttributeAttribute()]
        public string Title;
    }
}
