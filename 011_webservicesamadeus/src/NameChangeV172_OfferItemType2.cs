namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NameChangeV172_OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("NameChangeV172_OfferItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class NameChangeV172_OfferItemType2 {
        
        public NameChangeV172_OfferItemTypeTotalPriceDetail4 TotalPriceDetail;
        
        public NameChangeV172_OfferItemTypeService2 Service;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string OfferItemID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MandatoryInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MandatoryIndSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ModificationProhibitedInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModificationProhibitedIndSpecified;
    }
}
