namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public class BookingInstructionsUserInputUserText18 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InputID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserInstruction;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public BookingInstructionsUserInputUserTextRequired17 Required;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequiredSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
