using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
public class TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionData8
{

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FareBasis")]
    public TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionDataFareBasis8[] FareBasis;

    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PaxType;
}
