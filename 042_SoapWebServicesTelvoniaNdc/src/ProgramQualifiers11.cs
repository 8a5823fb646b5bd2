namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("ProgramQualifiers", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public partial class ProgramQualifiers11 {
        
        private ProgramQualifierType7[] programQualifierField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("ProgramQualifier")]
        public ProgramQualifierType7[] ProgramQualifier {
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
