using System;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ListOfDisclosureType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
[System.Xml.Serialization.XmlRootAttribute("ListOfDisclosureType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
public class ListOfDisclosureType16
{
    private ListOfDisclosureTypeDisclosures16[] disclosuresField;

    [System.Xml.Serialization.XmlElementAttribute("Disclosures")]
    public ListOfDisclosureTypeDisclosures16[] Disclosures
    {
        get
        {
            return disclosuresField;
        }
        set
        {
            disclosuresField = value;
        }
    }
}
