using System;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(TypeName = "ListOfOfferInstructionsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("ListOfOfferInstructionsType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class ListOfOfferInstructionsType11
    {

        [XmlElement("Instruction")]
        public ListOfOfferInstructionsTypeInstruction11[] Instruction;
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class ListOfOfferInstructionsTypeInstruction11 : OfferInstructionType11
    {

        [XmlAttribute(DataType = "token")]
        public string refs;

        [XmlAttribute(DataType = "token")]
        public string ListKey;
    }
}
