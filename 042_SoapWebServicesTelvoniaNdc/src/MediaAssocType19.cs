namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaAssocType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("MediaAssocType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class MediaAssocType19
    {
        private object[] itemsField;
        [System.Xml.Serialization.XmlElementAttribute("MediaGroupreference", typeof(string), DataType = "IDREF")]
        [System.Xml.Serialization.XmlElementAttribute("MediaItems", typeof(MediaAssocTypeMediaItems19))]
        public object[] Items
        {
            get
            {
                return itemsField;
            }
            set
            {
                itemsField = value;
            }
        }
    }
}
