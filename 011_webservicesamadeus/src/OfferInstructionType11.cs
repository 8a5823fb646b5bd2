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
    [XmlType(TypeName = "OfferInstructionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("OfferInstructionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class OfferInstructionType11
    {

        [XmlElement("ClassOfServiceUpgrade", typeof(OfferClassUpgradeType11))]
        [XmlElement("FreeFormTextInstruction", typeof(FreeFormInstructionsType11))]
        [XmlElement("SpecialBookingInstruction", typeof(string))]
        public object Item;
    }
}
