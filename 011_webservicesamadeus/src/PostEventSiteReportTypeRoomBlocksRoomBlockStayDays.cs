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
    public class PostEventSiteReportTypeRoomBlocksRoomBlockStayDays {
        
        [System.Xml.Serialization.XmlElementAttribute("StayDay")]
        public PostEventSiteReportTypeRoomBlocksRoomBlockStayDaysStayDay[] StayDay;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DayOfWeekType1 FirstStayDayOfWeek;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FirstStayDayOfWeekSpecified;
    }
}
