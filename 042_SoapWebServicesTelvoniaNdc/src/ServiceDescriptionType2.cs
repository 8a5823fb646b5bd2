namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceDescriptionType", Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceDescriptionType", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public partial class ServiceDescriptionType2
    {

        private ServiceDescriptionTypeDescription2[] descriptionField;

        private string refsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Description")]
        public ServiceDescriptionTypeDescription2[] Description
        {
            get
            {
                return descriptionField;
            }
            set
            {
                descriptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return refsField;
            }
            set
            {
                refsField = value;
            }
        }
    }
}
