namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public class OfferAssociationsTypeService19
    {
        private string bundleReferenceField;
        private string serviceReferencesField;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
        public string BundleReference
        {
            get
            {
                return bundleReferenceField;
            }
            set
            {
                bundleReferenceField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREFS")]
        public string ServiceReferences
        {
            get
            {
                return serviceReferencesField;
            }
            set
            {
                serviceReferencesField = value;
            }
        }
    }
}
