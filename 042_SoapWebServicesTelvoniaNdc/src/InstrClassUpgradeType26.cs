using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferClassUpgradeType16))]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="InstrClassUpgradeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("InstrClassUpgradeType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public class InstrClassUpgradeType26
{
    private ClassOfService17[] classesField;

    [System.Xml.Serialization.XmlArrayItemAttribute("ClassOfService", IsNullable=false)]
    public ClassOfService17[] Classes
    {
        get
        {
            return classesField;
        }
        set
        {
            classesField = value;
        }
    }
}
