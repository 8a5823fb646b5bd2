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
    [XmlRoot("EmailAddress", Namespace = "http://eltatra.com/flx/PNRCreateRQ", IsNullable = false)]
    public partial class EmailAddress3
    {
        [XmlElement("TravelerIDRef")] public TravelerIDRef[]? TravelerIDRef { get; set; }

        public string Email { get; set; } = null!;

        public string? Language { get; set; }

        [XmlAttribute] public EmailAddressType3 Type { get; set; }

        [XmlIgnore] public bool TypeSpecified { get; set; }

        [XmlAttribute] public string OperationalContact { get; set; } = null!;

        [XmlAttribute] public bool ProfileConsentIndicator { get; set; }

        [XmlIgnore] public bool ProfileConsentIndicatorSpecified { get; set; }

        [XmlAttribute] public EmailAddressPurpose1 Purpose { get; set; }

        [XmlIgnore] public bool PurposeSpecified { get; set; }
    }
}
