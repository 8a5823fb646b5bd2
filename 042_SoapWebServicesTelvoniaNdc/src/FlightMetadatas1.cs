using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightMetadatas", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = false)]
    public class FlightMetadatas1
    {

        private FlightMetadata1[] flightMetadataField;

        [System.Xml.Serialization.XmlElementAttribute("FlightMetadata")]
        public FlightMetadata1[] FlightMetadata
        {
            get
            {
                return this.flightMetadataField;
            }
            set
            {
                this.flightMetadataField = value;
            }
        }
    }
}
