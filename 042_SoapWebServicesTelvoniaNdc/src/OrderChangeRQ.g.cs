namespace SoapWebServices.Telvonia.Ndc {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class OrderChangeRQ {
        
        private Document8 documentField;
        
        public Document8 Document {
            get {
                return this.documentField;
            }
            set {
                this.documentField = value;
            }
        }
        
        private Party8 partyField;
        
        public Party8 Party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
        
        private OrderChangeRQQuery queryField;
        
        public OrderChangeRQQuery Query {
            get {
                return this.queryField;
            }
            set {
                this.queryField = value;
            }
        }
        
        private OrderChangeRQDataLists dataListsField;
        
        public OrderChangeRQDataLists DataLists {
            get {
                return this.dataListsField;
            }
            set {
                this.dataListsField = value;
            }
        }
        
        private AugPointSecurePaymentRootType8 augmentationPointField;
        
        public AugPointSecurePaymentRootType8 AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
            }
        }
        
        private string versionField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
        
        private string transactionIdentifierField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier {
            get {
                return this.transactionIdentifierField;
            }
            set {
                this.transactionIdentifierField = value;
            }
        }
    }
}
