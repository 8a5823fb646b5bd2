using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NamedAssocType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("NamedAssocType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class NamedAssocType3 {
        
        private NamedAssocTypeNamedAssoc3[] namedAssocField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NamedAssoc")]
        public NamedAssocTypeNamedAssoc3[] NamedAssoc {
            get {
                return this.namedAssocField;
            }
            set {
                this.namedAssocField = value;
            }
        }
    }
}
