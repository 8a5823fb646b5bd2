using System.ComponentModel;

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class EventTypeEventSite {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactPersonType1[] Contacts;
        
        [System.Xml.Serialization.XmlElementAttribute("RoomBlock")]
        public EventTypeEventSiteRoomBlock[] RoomBlock;
        
        public EventTypeEventSiteEventDays EventDays;
        
        public EventTypeEventSiteShippingReceivingDetails ShippingReceivingDetails;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Comment", IsNullable=false)]
        public ParagraphType1[] Comments;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool PrimaryFacilityIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PrimaryFacilityIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool HeadquarterHotelIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeadquarterHotelIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChainCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCityCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HotelCodeContext;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ChainName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BrandName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AreaID;
    }
}
