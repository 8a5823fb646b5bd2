namespace SoapWebServices.Telvonia.JallaNex
{
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareSearchRS")]
    [System.Xml.Serialization.XmlRootAttribute("CustomRequest", Namespace="http://eltatra.com/flx/FareSearchRS", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class CustomRequest60
    {
        
        public string DialogTitle;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public CustomRequestText30[] Instructions;
        
        [System.Xml.Serialization.XmlElementAttribute("Control")]
        public Control30[] Control;
        
        [System.Xml.Serialization.XmlElementAttribute("Button")]
        public CustomRequestButton30[] Button;
        
        public MessageStructure30 OrigMsg;
        
        public MessageStructure30 Reference;
        
        public string CancelRefKey;
    }    
}
