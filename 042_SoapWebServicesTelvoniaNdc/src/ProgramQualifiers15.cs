namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ProgramQualifiers", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class ProgramQualifiers15 {
        
        private ProgramQualifierType11[] programQualifierField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("ProgramQualifier")]
        public ProgramQualifierType11[] ProgramQualifier {
            get {
                return this.programQualifierField;
            }
            set {
                this.programQualifierField = value;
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
