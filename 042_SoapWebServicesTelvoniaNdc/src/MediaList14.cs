using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{

    [System.Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/OrderReshopRS", AnonymousType = true)]
    [XmlRoot("MediaList", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = false)]
    public partial class MediaList14 : ListOfMediaType14
    {
    }

}
