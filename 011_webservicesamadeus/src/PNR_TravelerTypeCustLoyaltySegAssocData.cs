namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/PNR_Types_v4")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class PNR_TravelerTypeCustLoyaltySegAssocData {
        
        public PNR_TravelerTypeCustLoyaltySegAssocDataRedemptionAndUpgardeInfo RedemptionAndUpgardeInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string[] SegmentRefNbrRPH_List;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InfoType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RPH;
    }
}
