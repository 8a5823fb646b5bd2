namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceEncodingType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceEncodingType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class ServiceEncodingType19
    {
        private string rFICField;
        private string typeField;
        private ServiceEncodingTypeCode19 codeField;
        private ServiceEncodingTypeSubCode19 subCodeField;
        private string refsField;
        public string RFIC
        {
            get
            {
                return rFICField;
            }
            set
            {
                rFICField = value;
            }
        }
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
        public ServiceEncodingTypeCode19 Code
        {
            get
            {
                return codeField;
            }
            set
            {
                codeField = value;
            }
        }
        public ServiceEncodingTypeSubCode19 SubCode
        {
            get
            {
                return subCodeField;
            }
            set
            {
                subCodeField = value;
            }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
