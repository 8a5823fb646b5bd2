using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRRetrieveRQ")]
    [XmlRootAttribute("OperatingCarrierDisclosure", Namespace="http://eltatra.com/flx/PNRRetrieveRQ", IsNullable=false)]
    public partial class OperatingCarrierDisclosure56 {
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        public string AirlineName;
        
        /// <remarks/>
        public FlightNumber56 FlightNumber;
    }
}
