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
    [System.Xml.Serialization.XmlRootAttribute("EquivalentID_Metadatas", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    [DesignerCategory("code")]
    public class EquivalentID_Metadatas13
    {
        private EquivalentID_Metadata13[] equivalentID_MetadataField;
        [System.Xml.Serialization.XmlElementAttribute("EquivalentID_Metadata")]
        public EquivalentID_Metadata13[] EquivalentID_Metadata
        {
            get
            {
                return equivalentID_MetadataField;
            }
            set
            {
                equivalentID_MetadataField = value;
            }
        }
    }
}
