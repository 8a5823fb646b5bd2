namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    public class TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionDataFareBasis11 {
        
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences16))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber", typeof(SegmentElementNumber17))]
        public object[] Items;
        
        public FareBasisCode19 FareBasisCode;
    }
}
