using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfContentSourceType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("ListOfContentSourceType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public class ListOfContentSourceType16
{
    private ListOfContentSourceTypeContentSource16[] contentSourceField;

    [System.Xml.Serialization.XmlElementAttribute("ContentSource")]
    public ListOfContentSourceTypeContentSource16[] ContentSource
    {
        get
        {
            return contentSourceField;
        }
        set
        {
            contentSourceField = value;
        }
    }
}
