namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRQ")]
    public partial class FareDetailTypePassengerRefs : IFareDetailTypePassengerRefs {
        
        private string valueField;
        
        private string[] passengerIDsField;
        
        /// <remarks/>
        [XmlText(DataType = "IDREFS")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
        
        /// <remarks/>
        public string[] PassengerIDs {
            get {
                return this.passengerIDsField;
            }
            set {
                this.passengerIDsField = value;
            }
        }
    }
}
