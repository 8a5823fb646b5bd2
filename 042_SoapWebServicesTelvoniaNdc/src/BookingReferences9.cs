using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderViewRS")]
    [XmlRootAttribute("BookingReferences", Namespace = "http://eltatra.com/flx/OrderViewRS", IsNullable = false)]
    public partial class BookingReferences9
    {
        private BookingReferenceType9[] bookingReferenceField;

        [XmlElement("BookingReference")]
        public BookingReferenceType9[] BookingReference
        {
            get { return bookingReferenceField; }
            set { bookingReferenceField = value; }
        }
    }
}
