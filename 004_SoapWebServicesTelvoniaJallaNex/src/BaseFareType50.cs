namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseFareType", Namespace="http://eltatra.com/flx/PNRViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFareType", Namespace="http://eltatra.com/flx/PNRViewRS", IsNullable=true)]
    public partial class BaseFareType50 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        public FiledIn50 FiledIn;
    }
}
