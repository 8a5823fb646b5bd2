namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OrderTypeOriginalOrder38 {
        
        private OrderTypeOriginalOrderPriceQuote19[] priceQuotesField;
        
        private string originalOrderIDField;
        
        private string ownerField;
        
        private OrderTypeOriginalOrderOwnerType19 ownerTypeField;
        
        private bool ownerTypeFieldSpecified;
        
        private string webAddressIDField;
        
        private string metadataRefsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PriceQuote", IsNullable=false)]
        public OrderTypeOriginalOrderPriceQuote19[] PriceQuotes {
            get {
                return this.priceQuotesField;
            }
            set {
                this.priceQuotesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string OriginalOrderID {
            get {
                return this.originalOrderIDField;
            }
            set {
                this.originalOrderIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public string Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute()]
        public OrderTypeOriginalOrderOwnerType19 OwnerType {
            get {
                return this.ownerTypeField;
            }
            set {
                this.ownerTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeSpecified {
            get {
                return this.ownerTypeFieldSpecified;
            }
            set {
                this.ownerTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="anyURI")]
        public string WebAddressID {
            get {
                return this.webAddressIDField;
            }
            set {
                this.webAddressIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttribute(DataType="IDREFS")]
        public string MetadataRefs {
            get {
                return this.metadataRefsField;
            }
            set {
                this.metadataRefsField = value;
            }
        }
    }
}
