using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "LocationProximityType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRootAttribute("LocationProximityType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    [XmlInclude(typeof(StateProvProximityType2))]
    [XmlInclude(typeof(CountryProximityType2))]
    public class LocationProximityType2
    {
        public string Application;

        public LocationProximityTypeAreaValue2 AreaValue;

        public string UOM;

        [XmlAttribute(DataType = "token")]
        public string refs;
    }
}
