namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FulfillmentPartnerType26))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PartnerCoreRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PartnerCoreRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class PartnerCoreRepType16 : ActorObjectType16 {
        public PartnerID16 PartnerID { get; set; }
        public string Name { get; set; }
        public string Type { get; set; }
    }
}
