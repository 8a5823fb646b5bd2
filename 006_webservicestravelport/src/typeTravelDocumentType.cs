using System;
using System.Xml.Serialization;

namespace webservices.travelport
{
    /// <remarks/>
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlType(Namespace = "http://www.travelport.com/schema/uprofile_v37_0")]
    public enum typeTravelDocumentType
    {
        Visa,
        Passport,
        [XmlEnum("Drivers License")]
        DriversLicense,
        [XmlEnum("Permanent Residence Card")]
        PermanentResidenceCard,
        [XmlEnum("National Identity Card")]
        NationalIdentityCard,
        [XmlEnum("Redress Number")]
        RedressNumber,
        [XmlEnum("Known Traveler Number")]
        KnownTravelerNumber,
        [XmlEnum("Military Card")]
        MilitaryCard,
        Other,
    }
}
