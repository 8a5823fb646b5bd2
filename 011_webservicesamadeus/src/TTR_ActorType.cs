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
    [XmlTypeAttribute(Namespace="http://xml.amadeus.com/2010/06/TTR_Types_v3")]
    [XmlRootAttribute(Namespace="http://xml.amadeus.com/2010/06/TTR_Types_v3", IsNullable=true)]
    public class TTR_ActorType : PassengerNameType
    {
        [XmlElementAttribute("nationality")]
        public TTR_ActorTypeNationality[] nationality;

        public TTR_ActorTypeContact contact;

        [XmlElementAttribute("address")]
        public TTR_ActorTypeAddress[] address;

        [XmlElementAttribute("event")]
        public TTR_ActorTypeEvent[] @event;

        [XmlElementAttribute("loyalty")]
        public TTR_ActorTypeLoyalty[] loyalty;

        [XmlElementAttribute("docRef")]
        public TTR_ActorTypeDocRef[] docRef;

        [XmlAttributeAttribute(DataType="NMTOKEN")]
        public string externalID;

        [XmlAttributeAttribute(DataType="NMTOKENS")]
        public string roles;
    }
}
