using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;

namespace webservices.amadeus
{
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlRootAttribute("FlightNumber", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = false)]
    public partial class FlightNumber3
    {

        /// <remarks/>
        [XmlAttributeAttribute()]
        public string OperationalSuffix;

        /// <remarks/>
        [XmlTextAttribute()]
        public string Value;
    }
}
