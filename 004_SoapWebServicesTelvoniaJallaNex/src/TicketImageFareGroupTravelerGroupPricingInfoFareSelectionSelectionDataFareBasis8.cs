using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
public class TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionDataFareBasis8
{

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences13))]
    [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber", typeof(SegmentElementNumber14))]
    public object[] Items;

    /// <remarks/>
    public FareBasisCode16 FareBasisCode;
}
