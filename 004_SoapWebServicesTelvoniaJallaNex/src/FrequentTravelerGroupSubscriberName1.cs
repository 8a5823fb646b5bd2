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
    public partial class FrequentTravelerGroupSubscriberName1
    {
        public string Surname { get; set; } = null!;

        public string GivenName { get; set; } = null!;

        public string Initial { get; set; } = null!;

        public string Title { get; set; } = null!;
    }
}
