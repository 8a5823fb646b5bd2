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
    [XmlTypeAttribute(TypeName="FlightCabin_CoreType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [XmlIncludeAttribute(typeof(SimpleAircraftCabinType9))]
    public class FlightCabin_CoreType9 {
        
        public FlightCabin_CoreTypeCabinDesignator9 CabinDesignator;
        
        public FlightCabin_CoreTypeMarketingName9 MarketingName;
        
        [XmlAttributeAttribute(DataType="token")]
        public string refs;
    }

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    public class FlightCabin_CoreTypeCabinDesignator9 {
        
        [XmlAttributeAttribute()]
        public bool AllCabins;
        
        [XmlIgnoreAttribute()]
        public bool AllCabinsSpecified;
        
        [XmlTextAttribute()]
        public string Value;
    }
}
