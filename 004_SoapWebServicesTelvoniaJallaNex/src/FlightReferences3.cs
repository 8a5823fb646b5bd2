using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;
using System;
using System.Web;

namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType= true, Namespace = "http://eltatra.com/flx/EMDRefundRS")]
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("FlightReferences", Namespace = "http://eltatra.com/flx/EMDRefundRS", IsNullable = false)]
    public class FlightReferences3
    {
        /// <remarks/>
        public string AirlineCode { get; set; }

        /// <remarks/>
        public FlightNumber23 FlightNumber { get; set; }

        /// <remarks/>
        public string ClassOfService { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date" )]
        public System.DateTime Date { get; set; }

        /// <remarks/>
        public string Time { get; set; }

        /// <remarks/>
        public string DepartureCode { get; set; }

        /// <remarks/>
        public string ArrivalCode { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date" )]
        public System.DateTime BookingDate { get; set; }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string BookingTime { get; set; }
    }
}
