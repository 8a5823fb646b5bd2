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
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1")]
    [XmlRootAttribute("FlightReferences", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderRetrieveRQ_v1", IsNullable=false)]
    public class FlightReferences9 {
        
        [XmlAttributeAttribute()]
        public string OnPoint;
        
        [XmlAttributeAttribute()]
        public string OffPoint;
        
        [XmlTextAttribute(DataType="token")]
        public string Value;
    }
}
