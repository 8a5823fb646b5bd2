using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough()]
    [XmlType(TypeName="SeatItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1")]
    [XmlRoot("SeatItemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRS_v1", IsNullable=true)]
    [Serializable()]
    public class SeatItemType8
    {
        public GenericPriceType9 Price;

        [XmlArrayItem("Description", IsNullable=false)]
        public Description8[] Descriptions;

        [XmlElement("Location", typeof(SeatLocationType9))]
        [XmlElement("SeatReference", typeof(string), DataType="token")]
        public object[] Items;

        [XmlAttribute(DataType="token")]
        public string refs;
    }
}
