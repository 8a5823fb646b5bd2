using System.Xml.Serialization;
namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BookingReferences", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class BookingReferences8 {
        
        private BookingReferenceType8[] bookingReferenceField;
        
        [System.Xml.Serialization.XmlElementAttribute("BookingReference")]
        public BookingReferenceType8[] BookingReference {
            get {
                return this.bookingReferenceField;
            }
            set {
                this.bookingReferenceField = value;
            }
        }
    }
}
