using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfServiceBundleType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("ListOfServiceBundleType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public class ListOfServiceBundleType16
{
    private ListOfServiceBundleTypeServiceBundle16[] serviceBundleField;

    [System.Xml.Serialization.XmlElementAttribute("ServiceBundle")]
    public ListOfServiceBundleTypeServiceBundle16[] ServiceBundle
    {
        get
        {
            return serviceBundleField;
        }
        set
        {
            serviceBundleField = value;
        }
    }
}
