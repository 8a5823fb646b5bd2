using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;

namespace webservices.travelport
{
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingAirPnrElementRsp : BookingBaseRsp {
    }
    
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true,Namespace="http://www.travelport.com/schema/sharedBooking_v53_0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/sharedBooking_v53_0", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class BookingTerminalReq : BookingBaseReq {
        
        public string Command;
    }
}
