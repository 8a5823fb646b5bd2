namespace SoapWebServices.Telvonia.Ndc {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    public partial class OrderItemTypeSeatRequestSeatDefinition {

        private Seat832 seatField;

        private SeatDefinitionTypeServiceOptionOD18[] serviceOptionODField;

        /// <remarks/>
        public Seat832 Seat {
            get {
                return this.seatField;
            }
            set {
                this.seatField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceOptionOD")]
        public SeatDefinitionTypeServiceOptionOD18[] ServiceOptionOD {
            get {
                return this.serviceOptionODField;
            }
            set {
                this.serviceOptionODField = value;
            }
        }
    }
}
