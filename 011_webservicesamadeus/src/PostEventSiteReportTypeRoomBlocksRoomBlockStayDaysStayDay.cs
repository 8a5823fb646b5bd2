using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class PostEventSiteReportTypeRoomBlocksRoomBlockStayDaysStayDay {
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Rate", IsNullable=false)]
        public PostEventSiteReportTypeRoomBlocksRoomBlockStayDaysStayDayRate[] Rates;
        
        [System.Xml.Serialization.XmlElementAttribute("RoomPickUp")]
        public PostEventSiteReportTypeRoomBlocksRoomBlockStayDaysStayDayRoomPickUp[] RoomPickUp;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long DayNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EventDayType DayType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DayTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long GuestQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GuestQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long TotalNumberOfUnits;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalNumberOfUnitsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomTypeCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomTypeName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RoomType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long ContractedRoomBlock;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContractedRoomBlockSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long FinalRoomBlock;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FinalRoomBlockSpecified;
    }
}
