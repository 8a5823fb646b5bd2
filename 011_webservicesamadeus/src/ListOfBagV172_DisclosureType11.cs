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
    [XmlType(TypeName = "ListOfBagV172_DisclosureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("ListOfBagV172_DisclosureType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    public class ListOfBagV172_DisclosureType11
    {

        [XmlElement("BagDisclosure")]
        public ListOfBagV172_DisclosureTypeBagDisclosure11[] BagDisclosure;
    }

    [Serializable]
    [DebuggerStepThrough]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public class ListOfBagV172_DisclosureTypeBagDisclosure11
    {

        public string BagRule;
        [XmlArrayItem("Description", IsNullable = false)]
        public Description11[] Descriptions;

        public BaggageDeterminingCarrierType11 BaggageDeterminingCarrier;

        [XmlAttribute(DataType = "token")]
        public string refs;

        [XmlAttribute(DataType = "token")]
        public string ListKey;

        [XmlAttribute]
        public bool CheckInTFC_ApplicableInd;

        [XmlIgnore]
        public bool CheckInTFC_ApplicableIndSpecified;

        [XmlAttribute]
        public bool DeferralInd;

        [XmlIgnore]
        public bool DeferralIndSpecified;

        [XmlAttribute]
        public string CommercialAgreementID;

        [XmlAttribute]
        public bool FixedPrePaidInd;

        [XmlIgnore]
        public bool FixedPrePaidIndSpecified;
    }
}
