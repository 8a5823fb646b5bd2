using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[System.SerializableAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCreateRQ")]
[System.Xml.Serialization.XmlRootAttribute("BookingReferences", Namespace = "http://eltatra.com/flx/OrderCreateRQ", IsNullable = false)]
public class BookingReferences10
{

    private BookingReferenceType10[] bookingReferenceField;

    [System.Xml.Serialization.XmlElementAttribute("BookingReference")]
    public BookingReferenceType10[] BookingReference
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
