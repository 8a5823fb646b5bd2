using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [Serializable()]
    [XmlType(TypeName="PricingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1")]
    [XmlRoot("PricingInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_ServiceListRS_v1", IsNullable=true)]
    public class PricingInfoType15
    {
        [XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        [XmlIgnore()]
        public bool DateSpecified;
        public string Time;
        public string LocationCode;
        public CountryCode14 CountryCode;
    }
}
