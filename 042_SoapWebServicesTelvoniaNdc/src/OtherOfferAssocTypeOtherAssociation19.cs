namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public class OtherOfferAssocTypeOtherAssociation19
    {
        private string typeField;
        private string referenceValueField;
        public string Type
        {
            get
            {
                return typeField;
            }
            set
            {
                typeField = value;
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
        public string ReferenceValue
        {
            get
            {
                return referenceValueField;
            }
            set
            {
                referenceValueField = value;
            }
        }
    }
}
