using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfMediaType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("ListOfMediaType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public class ListOfMediaType16
{
    private ListOfMediaTypeMedia16[] mediaField;

    [System.Xml.Serialization.XmlElementAttribute("Media")]
    public ListOfMediaTypeMedia16[] Media
    {
        get
        {
            return mediaField;
        }
        set
        {
            mediaField = value;
        }
    }
}
