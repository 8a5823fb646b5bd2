using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PrePaidProgramQualifier", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public partial class PrePaidProgramQualifier10 {
        
        private PrePaidProgramQualifierPrepaidProgramDetail10 prepaidProgramDetailField;
        
        private string refsField;
        
        public PrePaidProgramQualifierPrepaidProgramDetail10 PrepaidProgramDetail {
            get {
                return this.prepaidProgramDetailField;
            }
            set {
                this.prepaidProgramDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
