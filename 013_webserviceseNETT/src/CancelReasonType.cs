using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace webservices.eNETT
{
    [Serializable()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(Namespace = "http://www.enett.com/services/vnett/2010/09")]
    [XmlRootAttribute(Namespace = "http://www.enett.com/services/vnett/2010/09", IsNullable = true)]
    public enum CancelReasonType
    {
        BookingCancelled,
        BookingAmended,
        DuplicateRequest,
        ErrorInOriginalRequest,
    }
}
