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
    public class PostEventSiteReportTypeRoomBlocksRoomBlock {
        
        [System.Xml.Serialization.XmlElementAttribute("ReservationMethod")]
        public PostEventSiteReportTypeRoomBlocksRoomBlockReservationMethod[] ReservationMethod;
        
        public PostEventSiteReportTypeRoomBlocksRoomBlockStayDays StayDays;
        
        [System.Xml.Serialization.XmlElementAttribute("TotalRoomPickUp")]
        public PostEventSiteReportTypeRoomBlocksRoomBlockTotalRoomPickUp[] TotalRoomPickUp;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long TotalRoomNightQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TotalRoomNightQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long PeakRoomNightQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PeakRoomNightQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string HousingProviderName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvBlockCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long CompRoomQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CompRoomQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long StaffRoomQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StaffRoomQuantitySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ContractedDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CutoffDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CutoffDateExercisedIndicator;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CutoffDateExercisedIndicatorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal RequestedOversellPercentage;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedOversellPercentageSpecified;
    }
}
