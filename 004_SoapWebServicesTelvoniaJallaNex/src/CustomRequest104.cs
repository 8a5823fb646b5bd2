namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CustomRequest", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class CustomRequest104 {
        
        /// <remarks/>
        public string DialogTitle;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public CustomRequestText52[] Instructions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Control")]
        public Control52[] Control;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Button")]
        public CustomRequestButton52[] Button;
        
        /// <remarks/>
        public MessageStructure52 OrigMsg;
        
        /// <remarks/>
        public MessageStructure52 Reference;
        
        /// <remarks/>
        public string CancelRefKey;
    }
}
