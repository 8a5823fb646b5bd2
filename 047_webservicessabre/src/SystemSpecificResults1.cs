namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/STL_Payload/v02_01")]
    public partial class SystemSpecificResults1 {

        /// <remarks/>
        public HostCommand11 HostCommand;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Message")]
        public MessageCondition11[] Message;

        /// <remarks/>
        public string ShortText;
    }
}
