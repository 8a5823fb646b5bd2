namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public partial class OrderItemTypeSeatRequest {

        private DescriptionType descriptionField;

        private MediaDataType policyLinkField;

        private string emDAssociationField;

        private string serviceRefField;

        private string segmentRefField;

        private string serviceIdField;

        private OrderItemTypeSeatRequestSeatDefinition seatDefinitionField;

        /// <remarks/>
        public DescriptionType Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        /// <remarks/>
        public MediaDataType PolicyLink {
            get {
                return this.policyLinkField;
            }
            set {
                this.policyLinkField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EMDAssociation {
            get {
                return this.emDAssociationField;
            }
            set {
                this.emDAssociationField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceRef {
            get {
                return this.serviceRefField;
            }
            set {
                this.serviceRefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentRef {
            get {
                return this.segmentRefField;
            }
            set {
                this.segmentRefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceId {
            get {
                return this.serviceIdField;
            }
            set {
                this.serviceIdField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeatDefinition", typeof(OrderItemTypeSeatRequestSeatDefinition))]
        public OrderItemTypeSeatRequestSeatDefinition SeatDefinition {
            get {
                return this.seatDefinitionField;
            }
            set {
                this.seatDefinitionField = value;
            }
        }
    }
}
