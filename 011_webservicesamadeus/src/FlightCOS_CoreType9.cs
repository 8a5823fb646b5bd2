using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus {
    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="FlightCOS_CoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class FlightCOS_CoreType9 {
        
        public FlightCOS_CoreTypeCode9 Code;
        
        public FlightCOS_CoreTypeMarketingName9 MarketingName;
        
        public string FareBasisCode;
        
        [XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class FlightCOS_CoreTypeCode9 {
        
        [XmlAttributeAttribute()]
        public int SeatsLeft;
        
        [XmlIgnoreAttribute()]
        public bool SeatsLeftSpecified;
        
        [XmlTextAttribute()]
        public string Value;
    }
}
