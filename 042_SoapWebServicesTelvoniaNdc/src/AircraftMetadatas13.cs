using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftMetadatas", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    [DesignerCategory("code")]
    public class AircraftMetadatas13
    {
        private AircraftMetadata13[] aircraftMetadataField;
        [System.Xml.Serialization.XmlElementAttribute("AircraftMetadata")]
        public AircraftMetadata13[] AircraftMetadata
        {
            get
            {
                return aircraftMetadataField;
            }
            set
            {
                aircraftMetadataField = value;
            }
        }
    }
}
