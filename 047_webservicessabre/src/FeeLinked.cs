using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Fee.Linked", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("Fee.Linked", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class FeeLinked
    {

        /// <remarks/>
        public FeeDetailsMisc1 FeeDetails;

        /// <remarks/>
        public OptionalService1 OptionalService;

        /// <remarks/>
        public Valuation Valuation;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AssociatedFlight")]
        public FlightMisc1[] AssociatedFlight;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxMisc2[] Tax;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirportTax")]
        public AirportTax[] AirportTax;

        /// <remarks/>
        public DocumentNumber AssociatedTicketNumber;

        /// <remarks/>
        public DocumentNumber IssuedDocumentNumber;
    }
}
