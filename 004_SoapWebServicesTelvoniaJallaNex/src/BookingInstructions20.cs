namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("BookingInstructions", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=false)]
    public class BookingInstructions20 {
        
        [System.Xml.Serialization.XmlElementAttribute("SSRCode")]
        public string[] SSRCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ZENBEVIAText")]
        public object[] ZENBEVIAText;
        
        public object Method;
        
        public BookingInstructionsUpgradeMethod19 UpgradeMethod;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public BookingInstructionsUserInput18 UserInput;
        
        public Equipment23 Equipment;
    }
}
