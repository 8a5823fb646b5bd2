using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    /// <remarks/>
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Flight.Misc", Namespace="http://services.sabre.com/STL/v01")]
    [XmlRootAttribute("Flight.Misc", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
    public class FlightMisc1
    {

        /// <remarks/>
        public string CarrierCode;

        /// <remarks/>
        public string FlightNumber;

        /// <remarks/>
        public string ClassOfService;

        /// <remarks/>
        public string DepartureCity;

        /// <remarks/>
        public string ArrivalCity;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime DepartureDate;

        /// <remarks/>
        public string StopOver;
    }
}
