namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirSegmentSellFromBSGInventory.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("AirSegmentSellFromBSGInventory.PNRB", Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable = true)]
    public class AirSegmentSellFromBSGInventoryPNRB
    {

        public string BSGPNRRecordLocator;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string NumberInParty;

        public ItinerarySpecialRequestsPNRB SegmentSpecialRequests;

        public LoyaltyPNRB FrequentFlyer;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string id;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string segmentNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperationTypePNRB op;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool opSpecified;
    }
}
