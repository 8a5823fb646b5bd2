namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherAddressType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class OtherAddressType1 : IOtherAddressType {
        
        private string labelField;
        
        private string otherAddressValueField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        /// <remarks/>
        public string OtherAddressValue {
            get {
                return this.otherAddressValueField;
            }
            set {
                this.otherAddressValueField = value;
            }
        }
    }
}
