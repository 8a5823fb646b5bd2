using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/PNRCreateRQ")]
    [XmlRoot("Infant", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class Infant9
    {
        public string Surname { get; set; } = null!;

        public string? GivenName { get; set; }

        [XmlElement(DataType = "date")] public DateTime DateOfBirth { get; set; }

        public Gender54 Gender { get; set; }

        [XmlIgnore] public bool GenderSpecified { get; set; }

        [XmlAttribute(DataType = "ID")] public string? AssociationID { get; set; }

        [XmlAttribute] public string Type { get; set; } = null!;
    }
}
