using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ProgramStatusQualifier", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=false)]
    public partial class ProgramStatusQualifier10 {
        
        private object[] programStatusField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("ProgramStatus")]
        public object[] ProgramStatus {
            get {
                return this.programStatusField;
            }
            set {
                this.programStatusField = value;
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
