using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "LanguageUsageType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("LanguageUsageType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class LanguageUsageType9
    {
        private string languageCodeField;
        private string languageUsageField;

        public string LanguageCode
        {
            get => languageCodeField;
            set => languageCodeField = value;
        }
        public string LanguageUsage
        {
            get => languageUsageField;
            set => languageUsageField = value;
        }
    }
}
