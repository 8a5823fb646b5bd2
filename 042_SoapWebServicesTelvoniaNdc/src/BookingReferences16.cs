namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BookingReferences", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = false)]
    public partial class BookingReferences16
    {
        private BookingReferenceType16[] bookingReferenceField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BookingReference")]
        public BookingReferenceType16[] BookingReference
        {
            get
            {
                return this.bookingReferenceField;
            }
            set
            {
                this.bookingReferenceField = value;
            }
        }
    }
}
