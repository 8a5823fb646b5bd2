using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName = "CountryQueryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [XmlRoot("CountryQueryType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable = true)]
    public class CountryQueryType3
    {
        [XmlArrayItem("CountryCode", IsNullable = false)]
        public CountryCode2[] CountryCodes;

        [XmlArrayItem("KeyWord", IsNullable = false)]
        public KeyWord2[] Keywords;

        [XmlElement("Proximity")]
        public CountryProximityType2[] Proximity;

        [XmlAttribute()]
        public string PreferencesLevel;

        [XmlAttribute()]
        public string PreferencesContext;

        [XmlAttribute(DataType = "token")]
        public string refs;
    }
}
