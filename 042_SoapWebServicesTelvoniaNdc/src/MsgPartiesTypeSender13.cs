namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class MsgPartiesTypeSender13 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystemSender", typeof(EnabledSystemSender12))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrierSender", typeof(MarketingCarrierSender12))]
        [System.Xml.Serialization.XmlElementAttribute("ORA_Sender", typeof(ORA_Sender12))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrierSender", typeof(OperatingCarrierSender12))]
        [System.Xml.Serialization.XmlElementAttribute("POA_Sender", typeof(POA_Sender12))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartnerSender", typeof(RetailPartnerSender12))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgencySender", typeof(TravelAgencySender12))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
