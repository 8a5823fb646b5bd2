using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus {

    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
    public class PNR_ReplyOriginDestinationDetailsItineraryInfoRailInfoTripDetailsRailLegLegDateTimeDateTime1 {
        
        public string year;
        
        public decimal month;
        
        public decimal day;
        
        public decimal hour;
        
        [XmlIgnoreAttribute()]
        public bool hourSpecified;
        
        public decimal minutes;
        
        [XmlIgnoreAttribute()]
        public bool minutesSpecified;
    }
}
