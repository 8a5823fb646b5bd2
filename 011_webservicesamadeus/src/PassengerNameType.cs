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
    [XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4")]
    [XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4", IsNullable=true)]
    [XmlIncludeAttribute(typeof(TTR_ActorType))]
    public class PassengerNameType
    {
        [XmlElementAttribute("Name")]
        public PassengerNameTypeName[] Name;

        [XmlAttributeAttribute()]
        public string PTC;

        [XmlAttributeAttribute()]
        public string StaffType;

        [XmlAttributeAttribute()]
        public string DateOfBirth;

        [XmlAttributeAttribute()]
        public string Age;

        [XmlAttributeAttribute()]
        public string SpecialSeat;

        [XmlAttributeAttribute()]
        public string IdentificationCode;
    }
}
