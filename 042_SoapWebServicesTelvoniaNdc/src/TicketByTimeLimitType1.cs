namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketByTimeLimitType", Namespace = "http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketByTimeLimitType", Namespace = "http://eltatra.com/flx/AirShoppingRS", IsNullable = true)]
    public class TicketByTimeLimitType1 {
        
        private TicketByTimeLimitTypeTicketBy1 ticketByField;
        
        private string refsField;
        
        /// <remarks/>
        public TicketByTimeLimitTypeTicketBy1 TicketBy {
            get {
                return this.ticketByField;
            }
            set {
                this.ticketByField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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
