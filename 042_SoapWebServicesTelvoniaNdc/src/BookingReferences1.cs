namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/AirShoppingRS")]
    [System.Xml.Serialization.XmlRootAttribute("BookingReferences", Namespace="http://eltatra.com/flx/AirShoppingRS", IsNullable=false)]
    public partial class BookingReferences1 {
        
        private BookingReferenceType1[] bookingReferenceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BookingReference")]
        public BookingReferenceType1[] BookingReference {
            get {
                return this.bookingReferenceField;
            }
            set {
                this.bookingReferenceField = value;
            }
        }
    }
}
