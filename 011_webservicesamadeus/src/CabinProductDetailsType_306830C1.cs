using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "CabinProductDetailsType_306830C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("CabinProductDetailsType_306830C", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class CabinProductDetailsType_306830C1
    {
        public string rbd;

        public string bookingModifier;

        public string cabin;

        public string avlStatus;
    }
}
