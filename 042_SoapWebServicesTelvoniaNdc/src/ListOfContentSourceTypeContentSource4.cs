namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRQ")]
    public partial class ListOfContentSourceTypeContentSource4 {
        
        private string nodePathField;
        
        private object itemField;
        
        private string refsField;
        
        private string listKeyField;
        
        /// <remarks/>
        public string NodePath {
            get {
                return this.nodePathField;
            }
            set {
                this.nodePathField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirlineID", typeof(AirlineID4))]
        [System.Xml.Serialization.XmlElementAttribute("OtherID", typeof(ListOfContentSourceTypeContentSourceOtherID4))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ListKey {
            get {
                return this.listKeyField;
            }
            set {
                this.listKeyField = value;
            }
        }
    }
}
