using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="LanguageMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("LanguageMetadataType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public class LanguageMetadataType9 : MetadataObjectBaseType9 {
        private string applicationField;

        private string code_ISOField;

        private string code_NLSField;

        private string nameField;


        /// <remarks/>
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }

        /// <remarks/>
        public string Code_ISO {
            get {
                return this.code_ISOField;
            }
            set {
                this.code_ISOField = value;
            }
        }

        /// <remarks/>
        public string Code_NLS {
            get {
                return this.code_NLSField;
            }
            set {
                this.code_NLSField = value;
            }
        }

        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
    }
}
