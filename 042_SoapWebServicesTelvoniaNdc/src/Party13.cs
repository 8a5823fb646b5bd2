namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Party", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=false)]
    public partial class Party13 {
        
        private MsgPartiesTypeSender13 senderField;
        
        /// <remarks/>
        public MsgPartiesTypeSender13 Sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }
    }
}
