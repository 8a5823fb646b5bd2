using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PrePaidProgramQualifier", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class PrePaidProgramQualifier8 {
        
        private PrePaidProgramQualifierPrepaidProgramDetail8 prepaidProgramDetailField;
        
        private string refsField;
        
        /// <remarks/>
        public PrePaidProgramQualifierPrepaidProgramDetail8 PrepaidProgramDetail {
            get {
                return this.prepaidProgramDetailField;
            }
            set {
                this.prepaidProgramDetailField = value;
            }
        }
        
        /// <remarks/>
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
