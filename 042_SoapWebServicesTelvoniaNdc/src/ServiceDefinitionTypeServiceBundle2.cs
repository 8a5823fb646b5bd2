namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]

    public partial class ServiceDefinitionTypeServiceBundle2
    {

        private ServiceDefinitionTypeServiceBundleServiceDefinitionRef2[] serviceDefinitionRefField;

        private int maximumQuantityField;

        private bool maximumQuantityFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef")]
        public ServiceDefinitionTypeServiceBundleServiceDefinitionRef2[] ServiceDefinitionRef
        {
            get
            {
                return serviceDefinitionRefField;
            }
            set
            {
                serviceDefinitionRefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int MaximumQuantity
        {
            get
            {
                return maximumQuantityField;
            }
            set
            {
                maximumQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaximumQuantitySpecified
        {
            get
            {
                return maximumQuantityFieldSpecified;
            }
            set
            {
                maximumQuantityFieldSpecified = value;
            }
        }
    }
}
