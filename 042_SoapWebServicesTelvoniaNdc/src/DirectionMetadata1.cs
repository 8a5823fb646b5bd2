using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("DirectionMetadata", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = false)]
    public class DirectionMetadata1 : DirectionsMetadataType1
    {
        public DirectionMetadata1()
        {
        }
    }
}
